/*
 * Builds an HTML report of connections whose passport has expired or is about to expire, and
 * renders it through a Handlebars template. GetData picks the matching connections from the
 * current UI engine's connections and subconnections, sorted by full name and then by expanded
 * name. Generate then keeps only entries that carry a passport item, maps each one to a row object
 * and fills the template with those rows. The two display flags decide which connections are
 * fetched and how the status column is worded. Generate returns a result with no HTML when it
 * receives null data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using HandlebarsDotNet;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionExpiredPassportReportDescriptor : ReportDescriptor
    {
        /// <summary>
        /// When true, expired passports are included and their status cell shows the expired
        /// notification instead of a remaining time.
        /// </summary>
        bool _displayExpired;
        /// <summary>
        /// When true, passports that are close to their expiration date are included in the fetched
        /// data.
        /// </summary>
        bool _displayExpiring;

        public ConnectionExpiredPassportReportDescriptor()
        {
            // Both flags start true, so GetData takes its combined expired-or-expiring branch.
            _displayExpired = true;
            _displayExpiring = true;

            // Fixed identifier for this report, which is also passed to GetCssText when the
            // stylesheet is built.
            ReportID = new System.Guid("d3959c45-1ece-4867-82a8-f8a54a3ad31f");
            Category = ReportCategory.Expired;
            Name = BusinessResources.ReportType_ConnectionExpiredPassport;
            SvgName = SvgNames.Passport;
            ReportType = ReportType.ConnectionExpiredPassport;
        }

        protected override ReportResult Generate(object data, ReportParameterInfo parameter)
        {
            // Null data yields a result with no HTML rather than an empty table.
            if (data == null) return new ReportResult(this, null, parameter);

            var connections = (List<Connection>)data;

            // Filters the incoming list in place, so the caller's list loses every connection
            // whose data entry lacks a passport item.
            connections.RemoveAll(connection => (connection.DataEntry.HasType(DataEntryConnectionType.PassportItem)) == false);

            var html = new StringBuilder();

            var cssText = GetCssText(GetHtmlStyle(), ReportID, true);
            var svgIcon = GetSvgIcon();

            // These are registered as partials so the template can pull in the stylesheet and the
            // icon with the {{> name}} syntax.
            Handlebars.RegisterTemplate("reportStyle", cssText);
            Handlebars.RegisterTemplate("svgIcon", svgIcon);
            HandlebarsEq();

            // Triple-brace fields are inserted unescaped, so the header labels, type icon,
            // expiration, status and empty-data text must already be valid HTML, while name,
            // folder and username are HTML-escaped. When the connections array is empty the if
            // branch fails, and a single row spans all header columns.
            const string ReportTemplate = @"
                <!doctype html>
                <html lang=""en"">
                    <head>
                        <meta charset=""utf-8"">
                        <title>{{ data.title }}</title>
                        <base href=""./"">
                        <style>{{> reportStyle }}</style>
                    </head>
                    <body>
                        <div class=""wrapper"">
                            <div class=""container-fluid"">
                                {{> svgIcon}}
                                <h1 class=""h1 header"">{{ data.title }}</h1>
                                <table class=""table table-bordered text-left"" data-toggle=""table"" data-search=""false"" data-search-highlight=""false"" data-pagination=""false"" data-sortable=""true"" data-resizable=""true"">
                                    <thead>
                                        <tr>
                                            {{#each data.headers}}       
                                                <th data-sortable=""true"">{{{this}}}</th>
                                            {{/each}}  
                                        </tr>
                                    </thead>
                                    <tbody>
                                    {{#if data.connections}}
                                        {{#each data.connections}}
                                            <tr>
                                                <td>{{{this.type}}}</td>
                                                <td>{{this.name}}</td>
                                                <td>{{this.folder}}</td>
                                                <td>{{this.username}}</td>
                                                <td>{{{this.expiration}}}</td>
                                                <td>{{{this.status}}}</td>
                                            </tr>
                                        {{/each}}
                                    {{else}}
                                        <tr>
                                            <td colspan=""{{data.headers.length}}"">{{{data.emptyString}}}</td>
                                        </tr>
                                    {{/if}}
                                    <tbody>
                                </table>
                            </div>
                        </div>
                    </body>
                </html>";

            // The template is compiled on every call, and the partials registered above must be in
            // place before it is rendered.
            var template = Handlebars.Compile(ReportTemplate);

            var connectionsData = connections.Select(connection =>
            {
                var icon = GetImageFromConnection(connection);

                var folder = "Path" + "/" + connection.GroupMain;
                var name = connection.NameExpanded ?? connection.PathWithSeparator;
                // The name is passed as a single display name string.
                var names = name;
                var userName = connection.GetUserName();
                var expiration = connection.DataEntry.PassportExpiration.ToString(FormatManager.GetDateFormat());
                // With _displayExpired true, an expired passport shows the expired notification.
                // Any other connection, such as one expiring in a few days, shows the remaining
                // time computed from its expiration date.
                var status = !_displayExpired || connection.IsExpiredPassport == false ? FormatManager.GetRemaining(connection.DataEntry.PassportExpiration) : MsgResources.NotiticationExpiredPassport;

                // The property names here must match the placeholders in the template's row.
                return new { type = icon, name = names, folder, username = userName, expiration, status };
            }).ToArray();

            var content = new
            {
                title = this.Title,
                description = UIResources.mnuReport,
                applicationName = Kernel.ApplicationService.Descriptor.ApplicationTag,
                headers = new[]
                {
                    string.Empty,
                    UIResources.lblName,
                    UIResources.lblFolder,
                    UIResources.lblConnectionType,
                    UIResources.lblExpiration,
                    UIResources.lblStatus
                },
                connections = connectionsData,
                emptyString = UIResources.lblNoDataToDisplay
            };

            // The content is wrapped under a data key because the template refers to every field
            // as data.something.
            var result = template(new { data = content }, null);

            html.Append(result);

            return new ReportResult(this, html.ToString(), parameter);
        }

        protected override object GetData(ReportParameterInfo parameter)
        {
            if (_displayExpired && _displayExpiring)
            {
                // Sorted by full name and then by expanded name, and the rows appear in this order
                // in the report.
                return EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiredOrExpiringPassport).OrderBy(connection => connection.NameFull).ThenBy(connection => connection.NameExpanded).ToList();
            }

            if (_displayExpired)
            {
                return EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiredPassport).OrderBy(connection => connection.NameFull).ThenBy(connection => connection.NameExpanded).ToList();
            }

            if (_displayExpiring)
            {
                return EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiringPassport).OrderBy(connection => connection.NameFull).ThenBy(connection => connection.NameExpanded).ToList();
            }

            // With both flags off no data is produced, and Generate returns an empty result.
            return null;
        }
    }
}
