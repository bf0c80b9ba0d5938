/*
 * Rates whether zip archives use ZipCrypto, for the RDMS-only report.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessAESForZipEncryption : SecurityWeakness
    {
        /// <summary>
        /// The flag counts against the score: true gives 0 of 100 and Critical, and false gives 100
        /// of 100 and OK.
        /// </summary>
        public SecurityWeaknessAESForZipEncryption(bool useZipCrypto) : base(
            SecurityDashboardWeakness.AESForZipEncryption,
            useZipCrypto ? 0 : SECURITY_DASHBOARD_SCORE_CRITICAL,
            SECURITY_DASHBOARD_SCORE_CRITICAL,
            useZipCrypto ? SeverityLevel.Critical : SeverityLevel.OK,
            MsgResources.SecurityWeakness_AESForZipEncryption,
            SecurityReportCategory.OnlyRdmsSecurityReport
        )
        {
        }
    }
}
