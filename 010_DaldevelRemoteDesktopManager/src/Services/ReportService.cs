/*
 * Exposes the report templates and report lookups of the static ReportManager through
 * IReportService. Each template property reads one ReportManager member of the same name. The two
 * credential-usage style names are fixed strings held in this class. The three methods forward a
 * report ID or a resource name. Nothing is cached, so every read returns what ReportManager holds
 * at that moment.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Each template property returns the embedded-resource name that ReportManager holds for the
    /// template (not its content); GetResourceContent reads the template under that name.
    /// </summary>
    public class ReportService : IReportService
    {
        /// <summary>
        /// Every template property is read-only; none can be set through this service.
        /// </summary>
        public string ConnectionExpiredEntryReportTemplate => ReportManager.ConnectionExpiredEntryReportTemplate;

        public string ConnectionExpiredPassportReportTemplate => ReportManager.ConnectionExpiredPassportReportTemplate;

        public string ConnectionExpiredSoftwareReportTemplate => ReportManager.ConnectionExpiredSoftwareReportTemplate;

        /// <summary>
        /// The spelling follows the ReportManager member.
        /// </summary>
        public string ConnectionExpiredWarantyReportTemplate => ReportManager.ConnectionExpiredWarantyReportTemplate;

        public string ConnectionInformationReportTemplate => ReportManager.ConnectionInformationReportTemplate;

        public string ConnectionReportTemplate => ReportManager.ConnectionReportTemplate;

        public string ConnectionStatusReportTemplate => ReportManager.ConnectionStatusReportTemplate;

        public string ConnectionValidityReportTemplate => ReportManager.ConnectionValidityReportTemplate;

        /// <summary>
        /// The style sheets of the credential usage report (dark and light themes), looked up under
        /// the reports' folder.
        /// </summary>
        public string CredentialEntryUsageReportDarkStyle => "CredentialEntryUsageReportDark";

        /// <summary>
        /// These two are literals rather than ReportManager members, so changing a style name means
        /// editing this class.
        /// </summary>
        public string CredentialEntryUsageReportStyle => "CredentialEntryUsageReport";

        /// <summary>
        /// Unlike its two style names, the credential usage template itself comes from
        /// ReportManager.
        /// </summary>
        public string CredentialEntryUsageReportTemplate => ReportManager.CredentialEntryUsageReportTemplate;

        public string DataSourceSecurityReportTemplate => ReportManager.DataSourceSecurityReportTemplate;

        public string LastUsageLogReportTemplate => ReportManager.LastUsageLogReportTemplate;

        public string NonDefaultPermissionReportTemplate => ReportManager.NonDefaultPermissionReportTemplate;

        public string ReportToolReportTemplate => ReportManager.ReportToolReportTemplate;

        public string RoleReportTemplate => ReportManager.RoleReportTemplate;

        public string SharedConnectionLogReportTemplate => ReportManager.SharedConnectionLogReportTemplate;

        public string SoftwareLicenseReportTemplate => ReportManager.SoftwareLicenseReportTemplate;

        public string SQLPermissionReportTemplate => ReportManager.SQLPermissionReportTemplate;

        public string TemporaryAccessRequestsReportTemplate => ReportManager.TemporaryAccessRequestsReportTemplate;

        public string UserActivityReportTemplate => ReportManager.UserActivityReportTemplate;

        public string UserReportTemplate => ReportManager.UserReportTemplate;

        public string UserRepositoryReportTemplate => ReportManager.UserRepositoryReportTemplate;

        public string VPNEntryUsageReportTemplate => ReportManager.VPNEntryUsageReportTemplate;

        public string ServiceName => nameof(ReportService);

        /// <summary>
        /// The CSS string is looked up by report ID in ReportManager; an unknown ID gets whatever
        /// the manager returns.
        /// </summary>
        public string GetOptionReportCSS(Guid reportID)
        {
            return ReportManager.GetOptionReportCSS(reportID);
        }

        /// <summary>
        /// Keyed by the same Guid as GetOptionReportCSS.
        /// </summary>
        public ReportDescriptor GetReportDescriptor(Guid reportID)
        {
            return ReportManager.GetReportDescriptor(reportID);
        }

        public string GetResourceContent(string resourceName)
        {
            // The name passes to ReportManager unchanged; no trimming or case folding happens
            // here.
            return ReportManager.GetResourceContent(resourceName);
        }
    }
}
