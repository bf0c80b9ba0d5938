/*
 * Rates whether the application ignores certificate errors, for the RDMS-only report, with weight
 * MEDIUM + 1 = 41.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessIgnoreAppCertificateErrors : SecurityWeakness
    {
        /// <summary>
        /// The flag counts against the score: ignoring errors gives 0 and Medium, and not ignoring
        /// them earns 41 of 41 with OK.
        /// </summary>
        public SecurityWeaknessIgnoreAppCertificateErrors(bool ignoreAppCertificateErrors) : base(
            SecurityDashboardWeakness.IgnoreApplicationCertificateError,
            ignoreAppCertificateErrors ? 0 : SECURITY_DASHBOARD_SCORE_MEDIUM + 1,
            SECURITY_DASHBOARD_SCORE_MEDIUM + 1,
            ignoreAppCertificateErrors ? SeverityLevel.Medium : SeverityLevel.OK,
            MsgResources.SecurityWeakness_IgnoreAppCertificateErrors,
            SecurityReportCategory.OnlyRdmsSecurityReport
        )
        {
        }
    }
}
