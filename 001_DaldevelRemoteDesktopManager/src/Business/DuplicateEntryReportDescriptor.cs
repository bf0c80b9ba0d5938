/*
 * Builds the data for the duplicate-entry report: the constructor fills the base report metadata.
 * GetData takes the current UI engine's connections, including sub-connections, and drops group
 * types. It then sorts the remaining entries for comparison.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuplicateEntryReportDescriptor : ReportDescriptor
    {
        private DuplicateEntryReportComparisonType _comparisonType;

        public DuplicateEntryReportDescriptor()
        {
            ReportID = new Guid("00000000-0000-0000-0000-000000000001");
            Name = BusinessResources.ReportType_DuplicateEntry;
            ReportType = ReportType.DuplicateEntry;
            SvgName = SvgNames.Duplicate;
            Category = ReportCategory.Entry;
        }

        public DuplicateEntryReportComparisonType ComparisonType
        {
            get { return _comparisonType; }
            set { _comparisonType = value; }
        }

        protected override ReportResult Generate(object data, ReportParameterInfo parameter)
        {
            return null;
        }

        protected override object GetData(ReportParameterInfo parameter)
        {
            // Sorting by expanded name first puts entries with the same name next to each other,
            // and the folder only breaks ties. For example, two entries named Web in folders B and
            // A come out as A then B.
            return EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections
                .Where(connection => !ConnectionDefinitionManager.IsGroupType(connection, false))
                .OrderBy(connection => connection.NameExpanded)
                .ThenBy(connection => connection.GroupMain)
                .ToList();
        }
    }
}
