/*
 * Exposes five report templates and a resource lookup, each forwarding to the member of the same
 * name on the Kernel ReportService and returning its string unchanged.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class ReportService
    {
        /// <summary>
        /// Nothing is cached here: each read of a template property goes back to the Kernel, so
        /// every access returns whatever the Kernel gives at that moment.
        /// </summary>
        internal static string ConnectionExpiredEntryReportTemplate
        {
            get
            {
                return Daldevel.RemoteDesktopManager.Kernel.ReportService.ConnectionExpiredEntryReportTemplate;
            }
        }

        internal static string ConnectionExpiredPassportReportTemplate
        {
            get
            {
                return Daldevel.RemoteDesktopManager.Kernel.ReportService.ConnectionExpiredPassportReportTemplate;
            }
        }

        internal static string ConnectionExpiredWarantyReportTemplate
        {
            get
            {
                return Daldevel.RemoteDesktopManager.Kernel.ReportService.ConnectionExpiredWarantyReportTemplate;
            }
        }

        internal static string ConnectionStatusReportTemplate
        {
            get
            {
                return Daldevel.RemoteDesktopManager.Kernel.ReportService.ConnectionStatusReportTemplate;
            }
        }

        internal static string SharedConnectionLogReportTemplate
        {
            get
            {
                return Daldevel.RemoteDesktopManager.Kernel.ReportService.SharedConnectionLogReportTemplate;
            }
        }

        /// <summary>
        /// The resource name is passed on as given, without checks or changes.
        /// </summary>
        internal static string GetResourceContent(string resourceName)
        {
            return Daldevel.RemoteDesktopManager.Kernel.ReportService.GetResourceContent(resourceName);
        }
    }
}
