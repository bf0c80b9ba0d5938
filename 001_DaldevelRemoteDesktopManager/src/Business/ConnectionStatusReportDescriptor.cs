/*
 * Builds an HTML report of connections whose status is among a chosen set of status descriptors.
 * The constructor fixes that set once, from the saved option IDs or from the default selection.
 * GetData filters the current UI engine's connections and sub-connections against it. Generate
 * turns the resulting list into rows and renders them through a compiled Handlebars template.
 * IsStatusMatch is the single rule deciding whether a connection belongs to a selected status.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using HandlebarsDotNet;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionStatusReportDescriptor : ReportDescriptor
    {
        /// <summary>
        /// Set once in the constructor and read by GetData; an empty array makes every report
        /// empty.
        /// </summary>
        private readonly ConnectionStatusDescriptor[] _selectedStatus;
        private bool _isDefaultSelection = false;
        
        public ConnectionStatusReportDescriptor()
        {
            ReportID = new Guid("e3158f84-0f97-4e31-a09c-d41208ac7f86");
            Name = BusinessResources.ReportType_ConnectionStatus;
            SvgName = SvgNames.Status;
            ReportType = ReportType.ConnectionStatus;
            Category = ReportCategory.Entry;

            // Saved IDs that match no known descriptor are dropped silently. If the option holds
            // {A, B} and only A exists, the selection is [A]. If every saved ID is unknown, the
            // selection is empty rather than falling back to the default.
            if (OptionService.ConnectionStatusReportSelectedStatusIDs.Length > 0)
            {
                _selectedStatus = ConnectionStatusManager.ConnectionStatusDecriptors.Where(x => OptionService.ConnectionStatusReportSelectedStatusIDs.Any(
                    id => x.ID == id)).ToArray();
            }
            else
                _selectedStatus = DefaultStatusSelection;
        }

        /// <summary>
        /// Every descriptor except the default one. Connections with no status only match the
        /// default descriptor in IsStatusMatch, so this selection leaves them out.
        /// </summary>
        public static ConnectionStatusDescriptor[] DefaultStatusSelection
        {
            get
            {
                return
                    ConnectionStatusManager.ConnectionStatusDecriptors.Where(x => x.ID != ConnectionStatusManager.ConnectionStatusDefaultID).ToArray();
            }
        }

        protected override ReportResult Generate(object data, ReportParameterInfo parameter)
        {
            List<Connection> connections = data as List<Connection>;

            // Returns a result with null content rather than null, so callers still receive a
            // ReportResult.
            if (connections == null)
                return new ReportResult(this, null, parameter);

            StringBuilder sb = new StringBuilder();

            string css = GetCssText(GetHtmlStyle(), ReportID, true);
            string svgIcon = GetSvgIcon();
            // These partials and the helper are registered on the global Handlebars environment,
            // so they replace any earlier registrations under the same names. They must be in
            // place before Compile runs.
            HandlebarsDotNet.Handlebars.RegisterTemplate("cssMainTemplate", css);
            HandlebarsDotNet.Handlebars.RegisterTemplate("svgIcon", svgIcon);
            HandlebarsEq();

            var source = Kernel.ReportService.GetResourceContent(Kernel.ReportService.ConnectionStatusReportTemplate);
            var handlebarsTemplate = Handlebars.Compile(source);

            // Both branches build one row per connection. This branch adds the status message
            // field and a matching Message column.
            if (_isDefaultSelection)
            {
                var rows = connections.Select(c =>
                {
                    var imgString = GetImageFromConnection(c);

                    // The first cell holds the connection's image, matching the empty first column
                    // header. Image carries the full path plus the expanded name, which falls back
                    // to the full path when null.
                    return new
                    {
                        Name = imgString,
                        Image = new[] { c.FullPath, c.NameExpanded ?? c.FullPath },
                        Group = @"\" + c.GroupMain,
                        ConnectionType = ConnectionTypeManager.GetTypeName(c),
                        Status = ConnectionStatusManager.GetConnectionStatusText(c.Status),
                        StatusMessage = c.StatusMessage,
                    };
                }).ToArray();

                // dataColumns must stay in the same order and count as the row fields, six here
                // and five in the other branch.
                var viewModel = new
                {
                    title = Title,
                    header = UIResources.mnuReport,
                    subtitle = ApplicationManager.Current.ApplicationTag,
                    dataColumns = new[] { "", UIResources.lblName, UIResources.lblFolder, UIResources.lblType, UIResources.lblStatus, UIResources.lblMessage },
                    data = rows,
                    noDataToDisplayLabel = UIResources.lblNoDataToDisplay
                };


                string reportContent = handlebarsTemplate(viewModel);

                sb.Append(reportContent);
            }
            else
            {
                var rows = connections.Select(c =>
                {
                    var imgString = GetImageFromConnection(c);

                    return new
                    {
                        Name = imgString,
                        Image = new[] { c.FullPath, c.NameExpanded ?? c.FullPath },
                        Group = @"\" + c.GroupMain,
                        ConnectionType = ConnectionTypeManager.GetTypeName(c),
                        Status = ConnectionStatusManager.GetConnectionStatusText(c.Status),
                    };
                }).ToArray();

                var viewModel = new
                {
                    title = Title,   
                    header = UIResources.mnuReport,
                    subtitle = ApplicationManager.Current.ApplicationTag,
                    dataColumns = new[] { "", UIResources.lblName, UIResources.lblFolder, UIResources.lblType, UIResources.lblStatus },
                    data = rows,
                    noDataToDisplayLabel = UIResources.lblNoDataToDisplay
                };


                string reportContent = handlebarsTemplate(viewModel);

                sb.Append(reportContent);
            }

            return new ReportResult(this, sb.ToString(), parameter);
        }

        protected override object GetData(ReportParameterInfo parameter)
        {
            // A connection is kept if it matches any selected status, and it appears once even
            // when several statuses match. Results are sorted by NameFull and then NameExpanded.
            var connections = EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(c => _selectedStatus.Any(status => IsStatusMatch(c, status)))
                .OrderBy(o => o.NameFull)
                .ThenBy(o => o.NameExpanded);

            return connections.ToList();
        }

        private static bool IsStatusMatch(Connection connection, ConnectionStatusDescriptor status)
        {
            if (connection.Status == status.ID)
                return true;

            // A null or empty connection status counts as the default status. This applies only
            // when the default descriptor is in the selection.
            if (status.ID == ConnectionStatusManager.ConnectionStatusDefaultID)
                return string.IsNullOrEmpty(connection.Status);

            return false;
        }
    }
}
