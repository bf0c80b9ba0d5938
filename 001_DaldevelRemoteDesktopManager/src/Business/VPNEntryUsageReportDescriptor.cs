using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HandlebarsDotNet;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Lists each VPN entry together with the entries that are linked to it.
    /// </summary>
    public class VPNEntryUsageReportDescriptor : ReportDescriptor
    {
        public VPNEntryUsageReportDescriptor()
        {
            ReportID = new Guid("00000000-0000-0000-0000-000000000004");
            Name = BusinessResources.ReportType_VPNEntryUsage;
            ReportType = ReportType.VPNEntryUsage;
            SvgName = SvgNames.VPN;
            Category = ReportCategory.Entry;
        }

        protected override ReportResult Generate(object data, ReportParameterInfo parameter)
        {
            if (data == null)
                return new ReportResult(this, null, parameter);

            // Data must be a List of Connection, which GetData produces.
            var vpns = (List<Connection>)data;
            var builder = new StringBuilder();

            string css = GetCssText(GetHtmlStyle(), ReportID, true);
            string svgIcon = GetSvgIcon();
            Handlebars.RegisterTemplate("reportStyle", css);
            Handlebars.RegisterTemplate("reportIcon", svgIcon);
            // Runs after the partials are registered and before the template is compiled.
            HandlebarsLookup();

            var template = Handlebars.Compile(Kernel.ReportService.GetResourceContent(Kernel.ReportService.VPNEntryUsageReportTemplate));
            var rows = new List<ArrayList>();

            foreach (var vpn in vpns)
            {
                // Each row holds two cells: the VPN's full name, then an array of icon and
                // full-name pairs for its linked entries.
                var row = new ArrayList();
                var linkedConnections = EngineCurrencyManager.DataSourceEngine.FindVPNLinkedConnections(vpn)
                    .Select(connection => new[] { GetImageFromConnection(connection), connection.NameFull })
                    .ToArray();

                row.Add(vpn.NameFull);
                row.Add(linkedConnections);
                rows.Add(row);
            }

            var model = new
            {
                Title = Title,
                Subtitle = UIResources.mnuReport,
                ApplicationTag = ApplicationInfoManager.Current.ApplicationTag,
                Headers = new[] { string.Empty, UIResources.lblEntry },
                Rows = rows,
                NoDataText = UIResources.lblNoDataToDisplay
            };

            string html = template(model, null);
            builder.Append(html);

            return new ReportResult(this, builder.ToString(), parameter);
        }

        protected override object GetData(ReportParameterInfo parameter)
        {
            // VPNs and sessions used as VPNs can overlap; grouping by ID keeps only the first of
            // each, with VPNs ahead of sessions because they come first in the concatenation, then
            // sorts by main group and expanded name.
            return EngineCurrencyManager.CurrentUIEngine.VPNs
                .Concat(EngineCurrencyManager.CurrentUIEngine.ExistingSessionAsVPNs)
                .GroupBy(connection => connection.ID)
                .Select(group => group.First())
                .OrderBy(connection => connection.GroupMain)
                .ThenBy(connection => connection.NameExpanded)
                .ToList();
        }
    }
}
