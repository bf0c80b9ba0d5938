/*
 * Rates security provider use with weight MEDIUM + 1 = 41, and chooses its message by data source
 * type.
 */
using System;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessSecurityProvider : SecurityWeakness
    {
        /// <summary>
        /// The score depends only on the result flag, giving 41 with OK or 0 with Medium; SQL
        /// Server sources get the not-recommended message formatted with the RDMS data source
        /// label, and all others get the recommended one.
        /// </summary>
        public SecurityWeaknessSecurityProvider(bool securityProviderResult, DataSourceType datasourceType) : base(
            SecurityDashboardWeakness.SecurityProvider,
            securityProviderResult ? SECURITY_DASHBOARD_SCORE_MEDIUM + 1 : 0,
            SECURITY_DASHBOARD_SCORE_MEDIUM + 1,
            securityProviderResult ? SeverityLevel.OK : SeverityLevel.Medium,
            DataSourceType.SQLServer == datasourceType
                ? String.Format(MsgResources.SecurityWeakness_UsingASecurityProviderIsNotRecommendedWithX, BusinessResources.DataSourceType_RDMS)
                : MsgResources.SecurityWeakness_UsingASecurityProviderIsRecommended
        )
        {
        }
    }
}
