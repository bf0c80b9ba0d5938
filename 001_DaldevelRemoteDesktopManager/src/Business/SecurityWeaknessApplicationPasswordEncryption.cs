/*
 * Rates application password encryption for the RDMS-only report, weighted with the critical score
 * of 100.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessApplicationPasswordEncryption : SecurityWeakness
    {
        /// <summary>
        /// Enabled earns the full 100 with OK; disabled scores 0 with Critical, which pulls the
        /// dashboard average down.
        /// </summary>
        public SecurityWeaknessApplicationPasswordEncryption(bool applicationPasswordEncrypt) : base(
            SecurityDashboardWeakness.ApplicationPasswordEncryption,
            applicationPasswordEncrypt ? SECURITY_DASHBOARD_SCORE_CRITICAL : 0,
            SECURITY_DASHBOARD_SCORE_CRITICAL,
            applicationPasswordEncrypt ? SeverityLevel.OK : SeverityLevel.Critical,
            MsgResources.SecurityWeakness_ApplicationPasswordEncryption,
            SecurityReportCategory.OnlyRdmsSecurityReport)
        {
        }
    }
}
