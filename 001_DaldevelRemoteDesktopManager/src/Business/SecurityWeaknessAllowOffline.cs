/*
 * Rates the offline setting in the default OnlySecurityStandards category: allowing offline earns
 * 100 of 100 with OK, and disallowing it gives 0 and Critical.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessAllowOffline : SecurityWeakness
    {
        public SecurityWeaknessAllowOffline(bool allowOffline) : base(
            SecurityDashboardWeakness.AllowOffline,
            allowOffline ? SECURITY_DASHBOARD_SCORE_CRITICAL : 0,
            SECURITY_DASHBOARD_SCORE_CRITICAL,
            allowOffline ? SeverityLevel.OK : SeverityLevel.Critical,
            MsgResources.SecurityWeakness_AllowOffline)
        { }
    }
}
