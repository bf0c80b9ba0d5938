/*
 * Declares a credential resolver for the CyberArk AIM web service that starts in Resolve mode and
 * sets CanUseInsecure to false on construction; nothing else is defined here.
 */
using Daldevel.RemoteDesktopManager.Business.CyberArkAIMService;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <see cref="https://docs.cyberark.com/aam_dap/11.5/en/Content/PASIMP/CSP-Web-Service.htm"/>
    public class CredentialCyberArkAimResolver : CredentialResolver
    {
        #region Constructors

        public CredentialCyberArkAimResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
            this.CanUseInsecure = false;
        }

        #endregion
    }
}
