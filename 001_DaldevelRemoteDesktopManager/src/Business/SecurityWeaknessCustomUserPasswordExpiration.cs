/*
 * Rates whether user passwords expire, with a weight of LOW + 7 = 27.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessCustomUserPasswordExpiration : SecurityWeakness
    {
        /// <summary>
        /// Any positive time earns 27 with OK, while zero or a negative value gives 0 and Low; for
        /// example, 30 scores 27 and 0 scores 0.
        /// </summary>
        public SecurityWeaknessCustomUserPasswordExpiration(int passwordExpirationTime) : base(
            SecurityDashboardWeakness.UserPasswordExpiration,
            passwordExpirationTime > 0 ? SECURITY_DASHBOARD_SCORE_LOW + 7 : 0,
            SECURITY_DASHBOARD_SCORE_LOW + 7,
            passwordExpirationTime > 0 ? SeverityLevel.OK : SeverityLevel.Low,
            MsgResources.SecurityWeakness_CustomUserPasswordExpiration)
        { }
    }
}
