/*
 * Rates enforced MFA at the critical weight in the default category: forcing it earns 100 of 100
 * with OK, otherwise it gives 0 with Critical.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessForceMfa : SecurityWeakness
    {
        public SecurityWeaknessForceMfa(bool forceMfa) : base(
            SecurityDashboardWeakness.ForceMFA,
            forceMfa ? SECURITY_DASHBOARD_SCORE_CRITICAL : 0,
            SECURITY_DASHBOARD_SCORE_CRITICAL,
            forceMfa ? SeverityLevel.OK : SeverityLevel.Critical,
            MsgResources.SecurityWeakness_EnforceMfaRecommendation)
        { }
    }
}
