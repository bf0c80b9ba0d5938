/*
 * Rates logging of user vault activities with weight 100 - 10 * 2 = 80.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessLogUserVaultActivities : SecurityWeakness
    {
        /// <summary>
        /// Logging on earns 80 of 80 with OK; logging off gives 0 with RecommendedInfo, yet the
        /// lost 80 still counts fully toward the dashboard average.
        /// </summary>
        public SecurityWeaknessLogUserVaultActivities(bool logUserVaultActivities) : base(
            SecurityDashboardWeakness.LogUserVaultActivities,
            logUserVaultActivities ? SECURITY_DASHBOARD_SCORE_CRITICAL - SECURITY_DASHBOARD_SCORE_RECOMMENDATION * 2 : 0,
            SECURITY_DASHBOARD_SCORE_CRITICAL - SECURITY_DASHBOARD_SCORE_RECOMMENDATION * 2,
            logUserVaultActivities ? SeverityLevel.OK : SeverityLevel.RecommendedInfo,
            MsgResources.SecurityWeakness_LogUserVaultActivities)
        { }
    }
}
