using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Each template property returns the member's name through nameof, not the template content,
    /// so these are keys that stay in step with ReportManager's member names.
    /// </summary>
    public class ReportService : IReportService
    {
        /// <summary>
        /// Renaming a ReportManager member silently changes the key string returned here, so
        /// anything that stored or matches on the old string no longer finds it.
        /// </summary>
        public string ConnectionExpiredEntryReportTemplate => nameof(ReportManager.ConnectionExpiredEntryReportTemplate);

        public string ConnectionExpiredPassportReportTemplate => nameof(ReportManager.ConnectionExpiredPassportReportTemplate);

        public string ConnectionExpiredSoftwareReportTemplate => nameof(ReportManager.ConnectionExpiredSoftwareReportTemplate);

        /// <summary>
        /// The spelling follows the ReportManager member. Correcting it in one place only would
        /// change the returned key.
        /// </summary>
        public string ConnectionExpiredWarantyReportTemplate => nameof(ReportManager.ConnectionExpiredWarantyReportTemplate);

        public string ConnectionInformationReportTemplate => nameof(ReportManager.ConnectionInformationReportTemplate);

        public string ConnectionReportTemplate => nameof(ReportManager.ConnectionReportTemplate);

        public string ConnectionStatusReportTemplate => nameof(ReportManager.ConnectionStatusReportTemplate);

        public string ConnectionValidityReportTemplate => nameof(ReportManager.ConnectionValidityReportTemplate);

        /// <summary>
        /// The style sheets of the credential usage report (dark and light themes), looked up under
        /// the reports' folder.
        /// </summary>
        public string CredentialEntryUsageReportDarkStyle => "CredentialEntryUsageReportDark";

        public string CredentialEntryUsageReportStyle => "CredentialEntryUsageReport";

        public string CredentialEntryUsageReportTemplate => nameof(ReportManager.CredentialEntryUsageReportTemplate);

        public string DataSourceSecurityReportTemplate => nameof(ReportManager.DataSourceSecurityReportTemplate);

        public string LastUsageLogReportTemplate => nameof(ReportManager.LastUsageLogReportTemplate);

        public string NonDefaultPermissionReportTemplate => nameof(ReportManager.NonDefaultPermissionReportTemplate);

        public string ReportToolReportTemplate => nameof(ReportManager.ReportToolReportTemplate);

        public string RoleReportTemplate => nameof(ReportManager.RoleReportTemplate);

        public string SharedConnectionLogReportTemplate => nameof(ReportManager.SharedConnectionLogReportTemplate);

        public string SoftwareLicenseReportTemplate => nameof(ReportManager.SoftwareLicenseReportTemplate);

        public string SQLPermissionReportTemplate => nameof(ReportManager.SQLPermissionReportTemplate);

        public string TemporaryAccessRequestsReportTemplate => nameof(ReportManager.TemporaryAccessRequestsReportTemplate);

        public string UserActivityReportTemplate => nameof(ReportManager.UserActivityReportTemplate);

        public string UserReportTemplate => nameof(ReportManager.UserReportTemplate);

        public string UserRepositoryReportTemplate => nameof(ReportManager.UserRepositoryReportTemplate);

        public string VPNEntryUsageReportTemplate => nameof(ReportManager.VPNEntryUsageReportTemplate);

        public string ServiceName => nameof(ReportService);

        /// <summary>
        /// The report is looked up by its Guid, and the result for an unknown ID is up to the
        /// manager.
        /// </summary>
        public string GetOptionReportCSS(Guid reportID)
        {
            return ReportManager.GetOptionReportCSS(reportID);
        }

        public ReportDescriptor GetReportDescriptor(Guid reportID)
        {
            return ReportManager.GetReportDescriptor(reportID);
        }

        /// <summary>
        /// The resource name is forwarded as given.
        /// </summary>
        public string GetResourceContent(string resourceName)
        {
            return ReportManager.GetResourceContent(resourceName);
        }
    }
}
