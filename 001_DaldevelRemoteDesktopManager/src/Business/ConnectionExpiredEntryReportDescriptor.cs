/*
 * Builds an HTML report of connections that have expired or will expire soon. GetData takes
 * connections with sub-connections from the current UI engine, filters them by the two flags and
 * sorts them into a list. Generate receives that list, registers the icon and stylesheet partials,
 * compiles the Handlebars template and renders one row per connection. A null list, which GetData
 * returns when both flags are off, gives a result with no content.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using HandlebarsDotNet;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionExpiredEntryReportDescriptor : ReportDescriptor
    {
        /// <summary>
        /// Together with ShowExpiringSoonEntries this picks the filter in GetData. Both are set to
        /// true in the constructor and never changed in this class, so the expired-or-expiring
        /// filter is the one used.
        /// </summary>
        private bool ShowExpiredEntries;

        private bool ShowExpiringSoonEntries;

        public ConnectionExpiredEntryReportDescriptor()
        {
            this.ShowExpiredEntries = true;
            this.ShowExpiringSoonEntries = true;

            ReportID = new Guid("tlteBrgB15mp3Emoeqn0n4a91VNvZXZgpxjGiBteyxgl6i0JBcopf5vNJi0Tsmetfkklw8mKxZrGTzSasa9Qs1q0KbZ8PoSyqlv");
            Category = ReportCategory.Expired;
            Name = BusinessResources.ReportType_ConnectionExpiredEntry;
            SvgName = SvgNames.Calendar;
            this.ReportType = ReportType.ConnectionExpiredEntry;

        }

        protected override ReportResult Generate(object data, ReportParameterInfo parameter)
        {
            List<Connection> connections = (List<Connection>)data;

            // Null data, as GetData returns when both flags are off, gives a result that carries
            // no HTML.
            if (connections == null)
                return  new ReportResult(this, null, parameter);

            StringBuilder sb = new StringBuilder();
            string css, icon;

            icon = GetSvgIcon();
            css = GetCssText(GetHtmlStyle(), ReportID, true);

            // These go onto the static Handlebars environment as the named partials svgIcon and
            // styleSheet, so each run replaces the previous registration.
            Handlebars.RegisterTemplate("svgIcon", icon);
            Handlebars.RegisterTemplate("styleSheet", css);
            ReportDescriptor.HandlebarsEq();

            var template = Handlebars.Compile(Kernel.ReportService.GetResourceContent(Kernel.ReportService.ConnectionExpiredEntryReportTemplate));

            // Each row holds seven values: the connection image, the type name, the display name
            // (the expanded name, else the plain name), the folder prefixed with "/ ", the host
            // with its port, the expiration date in the configured format or empty, and a status
            // cell. The status cell shows the status text for expired entries and the remaining
            // time for the others. A missing expiration counts as today.
            var objectGraph = new
                {
                    title = this.Title,
                    subTitle = UIResources.mnuReport ,
                    version = Kernel.ApplicationService.Descriptor.ApplicationTag,
                    tables = new [] { "", UIResources.lblName, UIResources.lblFolder, UIResources.lblConnectionType, UIResources.lblExpiration, UIResources.lblStatus },
                    entities = connections.Select(connection => new []
                        {
                            ReportDescriptor.GetImageFromConnection(connection),
                            ConnectionTypeManager.GetTypeName(connection),
                            connection.NameExpanded ?? connection.Name,
                            "/ " +connection.GroupMain,
                            ConnectionTypeManager.GetHostWithPort(connection),
                            (connection.MetaInformation.Expiration.HasValue ? connection.MetaInformation.Expiration.Value.ToString(FormatManager.GetDateFormat()) : string.Empty),
                            ConnectionStatusManager.IsExpired(connection) ? ConnectionStatusManager.GetConnectionStatusText(connection.Status) : FormatManager.GetRemaining(connection.MetaInformation.Expiration.GetValueOrDefault(DateTime.Today), true)
                        }
                        ).ToArray(),
                    emptyHtml = UIResources.lblNoDataToDisplay,
                };

            var result = template(objectGraph);

            sb.Append(result);
            return new ReportResult(this, sb.ToString(), parameter);
        }

        protected override object GetData(ReportParameterInfo parameter)
        {
            // With both flags on, the filter keeps expired or expiring connections. With only one
            // flag on, it keeps that group alone. With both off, the result is null and no query
            // runs.
            IEnumerable<Connection> connections = this.ShowExpiredEntries
                    ? (this.ShowExpiringSoonEntries
                        ? EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiredOrExpiringConnection)
                        : EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpired))
                    : (this.ShowExpiringSoonEntries
                        ? EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiring)
                        : null);

            if (connections == null)
                return null;

            // ToList materialises the sorted query so that Generate can cast the data to
            // List<Connection>. Ties on NameFull are broken by NameExpanded.
            return connections
                .OrderBy(c => c.NameFull)
                .ThenBy(c => c.NameExpanded)
                .ToList();
        }
    }
}
