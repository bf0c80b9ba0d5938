/*
 * Runs an external program to open or close a VPN, using the connection's VPN settings for the
 * program path (after variable expansion) and for separate open and close argument strings. Both
 * paths first check that the expanded path names an existing file and show a warning if it does
 * not; Close then returns false and Open returns null. Open hands off to a private helper that may
 * also show a wait.
 */
using System.IO;

namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    public class VPNCustomOpener : VPNOpener
    {
        public override VPNApplication Application
        {
            get { return VPNApplication.Custom; }
        }

        public override bool Close(string vpnName, Connection vpn)
        {
            VPNConnection profile = vpn.VPN;

            string exe = Kernel.VariableService.ExpandVariables(profile.ExecutableFileName);

            if (!File.Exists(exe))
            {
                Kernel.UIService.ShowWarningMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.UnableToFindExecutable, false);
                return false;
            }

            System.Diagnostics.Process.Start(exe, profile.CloseArguments);

            return true;
        }

        public override VpnResult Open(Connection vpn, OpenConnectionParameter parameter = null)
        {
            return OpenOpenVPN(vpn);
        }


        private VpnResult OpenOpenVPN(Connection vpn)
        {
            VPNConnection profile = vpn.VPN;

            string exe = Kernel.VariableService.ExpandVariables(profile.ExecutableFileName);

            if (!File.Exists(exe))
            {
                Kernel.UIService.ShowWarningMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.UnableToFindExecutable, false);
                return null;
            }

            var p = System.Diagnostics.Process.Start(exe, profile.OpenArguments);

            if (profile.WaitInterval > 0)
            {
                // WaitInterval is in seconds and the wait takes milliseconds, so a value of 5
                // becomes 5000.
                Kernel.VPNService.ShowWaitVPN(profile.WaitInterval * 1000);
            }

            // Reports success with the calling connection in both connection slots and the
            // profile's name, without the started process.
            return new VpnResult(vpn, vpn, profile.Name, true, null, this.Application, this.ApplicationSubType, false);
        }
    }
}
