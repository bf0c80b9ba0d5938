/*
 * Rates the RDP server authentication level for the RDMS-only report, with weight MEDIUM - 13 =
 * 27.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityWeaknessRDPAuthenticationLevel : SecurityWeakness
    {
        /// <summary>
        /// Only ConnectDontWarnMe earns 27 of 27 with OK; every other level scores 0 with Low.
        /// </summary>
        public SecurityWeaknessRDPAuthenticationLevel(AuthentificationLevel rdpAuthLevel) : base(
            SecurityDashboardWeakness.RDPAuthenticationLevel,
            rdpAuthLevel == AuthentificationLevel.ConnectDontWarnMe || rdpAuthLevel == AuthentificationLevel.ConnectDontWarnMe ? SECURITY_DASHBOARD_SCORE_MEDIUM - 13 : 0,
            SECURITY_DASHBOARD_SCORE_MEDIUM - 13,
            rdpAuthLevel == AuthentificationLevel.ConnectDontWarnMe || rdpAuthLevel == AuthentificationLevel.ConnectDontWarnMe ? SeverityLevel.OK : SeverityLevel.Low,
            MsgResources.SecurityWeakness_RDPAuthenticationLevel,
            SecurityReportCategory.OnlyRdmsSecurityReport)
        { }
    }
}
