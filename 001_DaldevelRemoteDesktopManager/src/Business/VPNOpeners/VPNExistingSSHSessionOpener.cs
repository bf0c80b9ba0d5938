/*
 * Keeps the inherited existing-session open and close behaviour unchanged and only reports the SSH
 * application kind.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.Connectors;

namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    public class VPNExistingSSHSessionOpener : VPNExistingSessionOpener
    {
        public override VPNApplication Application
        {
            get { return VPNApplication.SSH; }
        }
    }
}
