/*
 * Rates transparent data encryption on the SQL database at the critical weight: enabled earns 100
 * of 100 with OK, and disabled gives 0 with Critical.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessTransparentDataEncryptionEnabled : SecurityWeakness
    {
        public SecurityWeaknessTransparentDataEncryptionEnabled(bool sqlTransparentEncryptionEnabled) : base(
            SecurityDashboardWeakness.TransparentDataEncryptionEnabled,
            sqlTransparentEncryptionEnabled ? SECURITY_DASHBOARD_SCORE_CRITICAL : 0,
            SECURITY_DASHBOARD_SCORE_CRITICAL,
            sqlTransparentEncryptionEnabled ? SeverityLevel.OK : SeverityLevel.Critical,
            MsgResources.SecurityWeakness_EnableSQTDERecommendation)
        { }
    }
}
