/*
 * Rates whether a master key is configured, with weight MEDIUM + 1 = 41: configured earns 41 of 41
 * with OK, and unconfigured gives 0 with Medium.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessMasterkeyConfigured : SecurityWeakness
    {
        public SecurityWeaknessMasterkeyConfigured(bool masterkeyConfigured) : base(
            SecurityDashboardWeakness.MasterKeyConfigured,
            masterkeyConfigured ? SECURITY_DASHBOARD_SCORE_MEDIUM + 1 : 0,
            SECURITY_DASHBOARD_SCORE_MEDIUM + 1,
            masterkeyConfigured ? SeverityLevel.OK : SeverityLevel.Medium,
            MsgResources.SecurityWeakness_MasterkeyConfigured)
        {
        }
    }
}
