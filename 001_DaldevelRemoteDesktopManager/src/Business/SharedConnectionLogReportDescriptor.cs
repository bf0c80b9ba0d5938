/*
 * Produces the shared connection log report as HTML. The constructor sets metadata and flags and
 * creates the log filter whose date kind formats each date cell. IsVisible shows the report only
 * for a connected, online data source with the log-viewing right and security-group support.
 * Generate renders the supplied log list through the compiled template, and its headers line up
 * with the cells BuildRow yields per entry.
 */
using System;
using System.Linq;
using System.Text;
using HandlebarsDotNet;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SharedConnectionLogReportDescriptor : ReportDescriptor
    {
        /// <summary>
        /// Created once in the constructor and read only by BuildRow, which takes its DateKind when
        /// it formats the date columns.
        /// </summary>
        private LogFilter _logFilter;
        private SortableBindingList<ConnectionLogEntity> _dataTable;

        public SharedConnectionLogReportDescriptor()
        {
            _logFilter = new LogFilter();
            ReportID = new Guid("00000000-0000-0000-0000-000000000003");
            ExportInvisibleColumns = true;
            Name = BusinessResources.ReportType_SharedConnectionLog;
            CssName = "SharedConnectionLog";
            SvgName = SvgNames.SharedLog;
            IsSecuritySupported = true;
            ReportType = ReportType.SharedConnectionLog;
            Category = ReportCategory.Logs;
        }

        public SortableBindingList<ConnectionLogEntity> dataTable
        {
            get { return _dataTable; }
            set { _dataTable = value; }
        }

        public override bool IsVisible
        {
            get
            {
                // Each check returns false as soon as it fails, so all must pass. The current data
                // source is read only after the connection, offline and rights checks.
                if (!DataSourceContext.IsConnected)
                    return false;

                if (OfflineManager.IsOffline)
                    return false;

                if (!SecurityRoleManager.HasAccess(SecurityRoleDataSourceRight.ViewLogs))
                    return false;

                var dataSource = DataSourceContext.Current;
                // The null checks guard the Security dereference that follows. A missing or
                // unsupported security object hides the report before group support is asked.
                if (dataSource == null || dataSource.Security == null || !dataSource.Security.IsSupported)
                    return false;

                return dataSource.Security.IsSecurityGroupSupported;
            }
        }

        protected override ReportResult Generate(object data, ReportParameterInfo parameter)
        {
            // A null data object yields a result with no content instead of reaching the cast,
            // where any other type would throw InvalidCastException.
            if (data == null)
                return new ReportResult(this, null, parameter);

            var logs = (SortableBindingList<ConnectionLogEntity>)data;
            var builder = new StringBuilder();

            string css = GetCssText(GetHtmlStyle(), ReportID, true);
            string svgIcon = GetSvgIcon();
            // These partials live on the static Handlebars environment, so each call replaces the
            // style and icon left by an earlier report before this template renders.
            Handlebars.RegisterTemplate("reportStyle", css);
            Handlebars.RegisterTemplate("reportIcon", svgIcon);

            // The template text is loaded from the report service's resources and compiled anew on
            // each call.
            var template = Handlebars.Compile(Kernel.ReportService.GetResourceContent(Kernel.ReportService.SharedConnectionLogReportTemplate));
            string[][] rows = logs.Select(BuildRow).ToArray();

            // Headers must keep the same order as the cells in BuildRow, sixteen of each. The
            // first labels the folder cell and the last the log ID.
            var model = new
            {
                Title = Title,
                Subtitle = UIResources.mnuReport,
                ApplicationTag = Kernel.ApplicationService.Descriptor.ApplicationTag,
                Headers = new[]
                {
                    UIResources.lblFolder,
                    UIResources.lblConnection,
                    UIResources.gbVault,
                    UIResources.lblMessage,
                    UIResources.gbLogDate,
                    UIResources.gbEndDate,
                    UIResources.gbActiveTime,
                    UIResources.gbDuration,
                    UIResources.gbMachineUser,
                    UIResources.gbUser,
                    UIResources.gbTicketNumber,
                    UIResources.gbMachine,
                    UIResources.gbConnectionType,
                    UIResources.gbOnOpenComment,
                    UIResources.gbOnCloseComment,
                    UIResources.gbConnectionLogID
                },
                Rows = rows,
                NoDataText = UIResources.lblNoDataToDisplay
            };

            string html = template(model, null);
            builder.Append(html);

            return new ReportResult(this, builder.ToString(), parameter);
        }

        protected override object GetData(ReportParameterInfo parameter)
        {
            return null;
        }

        /// <summary>
        /// Each cell is the string LogManager returns for the named property of the log entry,
        /// using the filter's date kind. The folder cell is prefixed with the HTML entity
        /// &amp;nbsp;.
        /// </summary>
        private string[] BuildRow(ConnectionLogEntity log)
        {
            var dateKind = _logFilter.DateKind;
            return new[]
            {
                "&nbsp;" + LogManager.GetLogPropertyToString(log, "Group", dateKind),
                LogManager.GetLogPropertyToString(log, "ConnectionName", dateKind),
                LogManager.GetLogPropertyToString(log, "RepositoryName", dateKind),
                LogManager.GetLogPropertyToString(log, "Message", dateKind),
                LogManager.GetLogPropertyToString(log, "StartDateTime", dateKind),
                LogManager.GetLogPropertyToString(log, "EndDateTime", dateKind),
                LogManager.GetLogPropertyToString(log, "ActiveTime", dateKind),
                LogManager.GetLogPropertyToString(log, "Duration", dateKind),
                LogManager.GetLogPropertyToString(log, "MachineUserName", dateKind),
                LogManager.GetLogPropertyToString(log, "UserName", dateKind),
                LogManager.GetLogPropertyToString(log, "TicketNumber", dateKind),
                LogManager.GetLogPropertyToString(log, "MachineName", dateKind),
                LogManager.GetLogPropertyToString(log, "ConnectionType", dateKind),
                LogManager.GetLogPropertyToString(log, "OnOpenComment", dateKind),
                LogManager.GetLogPropertyToString(log, "OnCloseComment", dateKind),
                LogManager.GetLogPropertyToString(log, "ID", dateKind)
            };
        }
    }
}
