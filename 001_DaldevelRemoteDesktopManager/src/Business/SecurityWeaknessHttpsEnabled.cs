/*
 * Rates HTTPS at the high weight of 70: enabled earns 70 of 70 with OK, and disabled gives 0 with
 * severity High.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessHttpsEnabled : SecurityWeakness
    {
        public SecurityWeaknessHttpsEnabled(bool httpsEnabled) : base(
            SecurityDashboardWeakness.HTTPSEnabled,
            httpsEnabled ? SECURITY_DASHBOARD_SCORE_HIGH : 0,
            SECURITY_DASHBOARD_SCORE_HIGH,
            httpsEnabled ? SeverityLevel.OK : SeverityLevel.High,
            MsgResources.SecurityWeakness_EnableHttpsRecommendation)
        { }
    }
}
