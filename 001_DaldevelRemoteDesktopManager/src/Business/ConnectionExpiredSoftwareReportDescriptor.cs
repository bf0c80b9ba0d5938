/*
 * Builds an HTML report of connections whose software renewal has expired or is expiring. It
 * writes the markup directly through the base class's HTML helper methods, in the order header,
 * title, table, rows and footer. GetData selects the matching connections from the current UI
 * engine, sorted by group and then by expanded name. Generate writes one row for each condition a
 * connection meets.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionExpiredSoftwareReportDescriptor : ReportDescriptor
    {
        /// <summary>
        /// Both flags start true, so GetData uses its combined branch and Generate checks both
        /// kinds of row.
        /// </summary>
        bool _displayExpired = true;
        bool _displayExpiring = true;

        public ConnectionExpiredSoftwareReportDescriptor()
        {
            ReportID = new System.Guid("398b87ab-4572-4130-8c5c-9e95e783b617");
            Category = ReportCategory.Expired;
            Name = BusinessResources.ReportType_ConnectionExpiredSoftware;
            SvgName = SvgNames.Software;
            ReportType = ReportType.ConnectionExpiredSoftware;
        }

        protected override ReportResult Generate(object data, ReportParameterInfo parameter)
        {
            if (data == null) return new ReportResult(this, null, parameter);

            var connections = (List<Connection>)data;
            var html = new StringBuilder();

            HtmlHeader(html, Title, ReportID);

            // The subtitle combines a fixed product name with the application tag.
            HtmlH1(html, Title, "Remote Desktop Manager " + Kernel.ApplicationService.Descriptor.ApplicationTag);

            HtmlTableStart(html);
            HtmlTableHeader(html, new[] { UIResources.lblFolder, UIResources.lblName, UIResources.lblExpiration, UIResources.lblStatus }, "text-left");

            // The expired and expiring checks are independent, so a connection that met both would
            // be written twice.
            foreach (var connection in connections)
            {
                // Expired rows show the plain name, with the expired-renewal notification as the
                // status.
                if (_displayExpired && connection.IsExpiredSoftwareRenewal)
                {
                    HtmlTableRowStart(html);
                    HtmlTableColumn(html, connection.GroupMain);
                    HtmlTableColumn(html, connection.NameExpanded);
                    HtmlTableColumn(html, FormatManager.FormatDate(connection.DataEntry.SoftwareExpiration));
                    HtmlTableColumn(html, MsgResources.NotiticationExpiredRenewal);
                    HtmlTableRowEnd(html);
                }
                if (_displayExpiring && connection.IsExpiringSoftwareRenewal)
                {
                    HtmlTableRowStart(html);
                    HtmlTableColumn(html, connection.GroupMain);
                    // Expiring rows render the name through the URL helper, which receives the
                    // connection itself.
                    HtmlTableColumnURL(html, connection.NameExpanded, connection);
                    HtmlTableColumn(html, FormatManager.FormatDate(connection.DataEntry.SoftwareExpiration));
                    // SoftwareExpiration is nullable, so a missing date falls back to today before
                    // the remaining time is computed.
                    HtmlTableColumn(html, FormatManager.GetRemaining(connection.DataEntry.SoftwareExpiration ?? System.DateTime.Today));
                    HtmlTableRowEnd(html);
                }
            }

            // The table end and the footer close the markup opened by HtmlHeader and
            // HtmlTableStart.
            HtmlTableEnd(html);
            HtmlFooter(html);

            return new ReportResult(this, html.ToString(), parameter);
        }

        protected override object GetData(ReportParameterInfo parameter)
        {
            if (_displayExpired && _displayExpiring)
            {
                // Ordered by group and then by expanded name, which is also the row order in the
                // report because Generate iterates the list as given.
                return EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiredOrExpiringSoftwareRenewal).OrderBy(connection => connection.GroupMain).ThenBy(connection => connection.NameExpanded).ToList();
            }

            if (_displayExpired)
            {
                return EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiredSoftwareRenewal).OrderBy(connection => connection.GroupMain).ThenBy(connection => connection.NameExpanded).ToList();
            }

            if (_displayExpiring)
            {
                return EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiringSoftwareRenewal).OrderBy(connection => connection.GroupMain).ThenBy(connection => connection.NameExpanded).ToList();
            }

            // Reached only when both flags are false, and Generate then returns a result without
            // HTML.
            return null;
        }
    }
}
