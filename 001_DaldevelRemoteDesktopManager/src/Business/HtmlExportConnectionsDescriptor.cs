/*
 * Defines the HTML connection export report through metadata alone: the constructor sets its
 * identity, name, export category, CSS name and session icon.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlExportConnectionsDescriptor : ReportDescriptor
    {
        public HtmlExportConnectionsDescriptor()
        {
            ReportID = new Guid("00000000-0000-0000-0000-000000000002");
            Name = BusinessResources.ReportType_HtmlExportConnection;
            Category = ReportCategory.Export;
            CssName = "HtmlExportConnections";
            SvgName = SvgNames.Session;
            ReportType = ReportType.HtmlExportConnection;
        }
    }
}
