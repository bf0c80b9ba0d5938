/*
 * Names the embedded Handlebars report templates, keeps a fixed registry of report descriptors,
 * and looks up descriptors, templates and per-report CSS. Template and partial text is loaded
 * through ManifestManager; any load failure is logged and becomes an empty string. Report CSS is
 * found by matching a report ID against the report options, then read from disk after variable
 * expansion. SelectReport asks the UI service for a descriptor and runs it.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ReportManager
    {
        /// <summary>
        /// These are manifest resource names meant for GetResourceContent, so each must match an
        /// embedded resource name exactly; a mismatch does not throw but yields empty text.
        /// </summary>
        public const string ClipboardReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ClipboardDiagnostic.hbs";
        public const string ConnectionExpiredEntryReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ConnectionExpiredEntryReport.hbs";
        public const string ConnectionExpiredPassportReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ConnectionExpiredPassportReport.hbs";
        public const string ConnectionExpiredSoftwareReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ConnectionExpiredSoftwareReport.hbs";
        public const string ConnectionExpiredWarantyReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ConnectionExpiredWarantyReport.hbs";
        public const string ConnectionInformationReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ConnectionInformationReport.hbs";
        public const string ConnectionReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ConnectionReport.hbs";
        public const string ConnectionStatusReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ConnectionStatusReport.hbs";
        public const string ConnectionValidityReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ConnectionValidityReport.hbs";
        public const string CredentialEntryUsageReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.CredentialEntryUsageReport.hbs";
        public const string DashboardTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.Dashboard.hbs";
        public const string DataGridViewTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.DataGridView.hbs";
        public const string EntryOverviewTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.EntryOverview.hbs";
        public const string DataSourceSecurityReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.DataSourceSecurityReport.hbs";
        public const string InventoryReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.InventoryReport.hbs";
        public const string LastUsageLogReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.LastUsageLogReport.hbs";
        public const string NonDefaultPermissionReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.NonDefaultPermissionReport.hbs";
        public const string ReportToolReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.ReportToolReport.hbs";
        public const string RoleReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.RoleReport.hbs";
        public const string SharedConnectionLogReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.SharedConnectionLogReport.hbs";
        public const string SoftwareLicenseReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.SoftwareLicenseReport.hbs";
        public const string SQLPermissionReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.SQLPermissionReport.hbs";
        public const string TemporaryAccessRequestsReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.TemporaryAccessRequestsReport.hbs";
        public const string UserActivityReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.UserActivityReport.hbs";
        public const string UserReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.UserReport.hbs";
        public const string UserRepositoryReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.UserRepositoryReport.hbs";
        public const string VPNEntryUsageReportTemplate = "Daldevel.RemoteDesktopManager.Resources.Reports.VPNEntryUsageReport.hbs";

        /// <summary>
        /// The static constructor fills this list once with three descriptors, and that order is
        /// the order of Reports and CustomizableReports. An ID of any other report is not found by
        /// GetReportDescriptor.
        /// </summary>
        private static readonly List<ReportDescriptor> m_reports = new List<ReportDescriptor>();

        static ReportManager()
        {
            m_reports.Add(new CredentialEntryUsageReportDescriptor());
            m_reports.Add(new VPNEntryUsageReportDescriptor());
            m_reports.Add(new ConnectionReportDescriptor());
        }

        public static bool IsSupported
        {
            // Only reports whether the edition is enterprise; nothing else in this class checks it
            // before returning reports or running one.
            get { return RegistrationManager.IsEnterpriseEdition; }
        }

        public static ReportDescriptor[] Reports
        {
            // ToArray hands out a new array each time, so callers can reorder or change it without
            // touching the registry, though the descriptors inside are the same objects.
            get { return m_reports.ToArray(); }
        }

        public static ReportDescriptor[] CustomizableReports
        {
            // The filter runs again on every read, so the result reflects each descriptor's
            // IsCustomizable at that moment.
            get { return m_reports.Where(pR => pR.IsCustomizable).ToArray(); }
        }

        public static string GetHandlebarPartialTemplateByName(string partialName)
        {
            // For a partialName of "Header" the name becomes
            // "Daldevel.RemoteDesktopManager.Resources.Reports.Partials.Header.hbs"; an unknown
            // partial gives an empty string rather than an error.
            return GetResourceContent("Daldevel.RemoteDesktopManager.Resources.Reports.Partials." + partialName + ".hbs");
        }

        public static string GetOptionReportCSS(Guid reportID)
        {
            // An empty ID returns at once, without scanning the report options.
            if (reportID == Guid.Empty)
            {
                return string.Empty;
            }

            string lReportCSS = null;

            var lOptionsReports = OptionManager.Options.ReportsArray;
            for (int i = 0; i < lOptionsReports.Length; i++)
            {
                var lCurrentReport = lOptionsReports[i];

                // The loop stops at the first option with this ID, so any later option with the
                // same ID is never used.
                if (lCurrentReport.ReportID == reportID)
                {
                    lReportCSS = VariableManager.ExpandVariables(lCurrentReport.CssFilename);

                    break;
                }
            }

            // No matching option, an empty file name after expansion, and a file missing from disk
            // all give an empty string instead of an exception.
            if (string.IsNullOrEmpty(lReportCSS) || !File.Exists(lReportCSS))
            {
                return string.Empty;
            }

            return ManifestManager.PrepareCssText(File.ReadAllText(lReportCSS));
        }

        public static ReportDescriptor GetReportDescriptor(Guid reportID)
        {
            // This is a linear scan over the registry; the first descriptor with the ID is
            // returned, and null means none matched.
            foreach (var lReport in m_reports)
            {
                if (lReport.ReportID == reportID)
                {
                    return lReport;
                }
            }
            return null;
        }

        /// <summary>
        /// Get report text contenant.
        /// </summary>
        public static string GetResourceContent(string resourceName)
        {
            // Every exception is caught and logged at debug level only, so callers cannot tell a
            // missing resource from one whose text is empty.
            try
            {
                return ManifestManager.GetText(resourceName);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);

                return string.Empty;
            }
        }

        public static void SelectReport()
        {
            var lReport = Kernel.UIService.ShowSelectReport();
            // When the UI service returns no descriptor, nothing runs and the method simply
            // returns.
            if (lReport != null)
            {
                lReport.Execute();
            }
        }
    }
}
