/*
 * Rates SQL Server connection encryption at the critical weight in the default category: enabled
 * earns 100 of 100 with OK, and disabled gives 0 with Critical.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessSqlEncryption : SecurityWeakness
    {
        public SecurityWeaknessSqlEncryption(bool sqlEncryptionEnabled) : base(
            SecurityDashboardWeakness.SQLEncryption,
            sqlEncryptionEnabled ? SECURITY_DASHBOARD_SCORE_CRITICAL : 0,
            SECURITY_DASHBOARD_SCORE_CRITICAL,
            sqlEncryptionEnabled ? SeverityLevel.OK : SeverityLevel.Critical,
            MsgResources.SecurityWeakness_EnableSSLForSQLServerRecommendation)
        { }
    }
}
