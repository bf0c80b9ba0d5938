/*
 * Rates whether vault creation is restricted, with weight 100 - 10 * 2 = 80.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessRestrictedVaultCreation : SecurityWeakness
    {
        /// <summary>
        /// Locked earns 80 of 80 with OK, and unlocked gives 0 with RecommendedInfo, in the default
        /// OnlySecurityStandards category.
        /// </summary>
        public SecurityWeaknessRestrictedVaultCreation(bool vaultLocked) : base(
            SecurityDashboardWeakness.RestrictedVaultCreation,
            vaultLocked ? (SECURITY_DASHBOARD_SCORE_CRITICAL - SECURITY_DASHBOARD_SCORE_RECOMMENDATION * 2) : 0,
            SECURITY_DASHBOARD_SCORE_CRITICAL - SECURITY_DASHBOARD_SCORE_RECOMMENDATION * 2,
            vaultLocked ? SeverityLevel.OK : SeverityLevel.RecommendedInfo,
            MsgResources.SecurityWeakness_RestrictedVaultCreationRecommendation)
        {
        }
    }
}
