using System;
using System.Linq;
using System.Diagnostics;

using Daldevel.RemoteDesktopManager.Resources;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    public class VPNSonicWallOpener : VPNOpener
    {
        public VPNSonicWallOpener()
        {

        }

        public override VPNApplication Application
        {
            get { return VPNApplication.SonicWall; }
        }

        /// <summary>
        /// Returns true as soon as the process starts. The disconnect itself is not awaited or
        /// checked.
        /// </summary>
        public override bool Close(string vpnName, Connection vpn)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();

            try
            {
                startInfo.FileName = "nxgw.exe";
                startInfo.Arguments = "disconnect";
                startInfo.UseShellExecute = true;

                if (Kernel.OptionService.IsDebugLevel(DebugLevel.Debug))
                {
                    Kernel.LogService.LogInfo(String.Format("{0} {1}", startInfo.FileName, startInfo.Arguments));
                }

                Process p = Process.Start(startInfo);

                return true;
            }
            catch (Exception ex)
            {
                Kernel.LogService.LogInfo(ex.ToString());
                bool ok = Kernel.UIService.ShowErrorMessage(Kernel.LocalizationService.UnableToDisconnectSonicWallVPN);
            }

            return false;
        }

        public override Business.VpnResult Open(Business.Connection vpn, OpenConnectionParameter parameter = null)
        {
            var VPN = vpn.VPN;
            #region Check if the SonicWall client is installed
            // A blank path, or one containing "NXGW.exe" with that exact case, counts as not
            // installed. The path is only checked here; the launch below uses the bare file name.
            string Directory = Kernel.InstallationPathService.GetPath("nxgw.exe", true, true, false);
            //extra safe..
            if (string.IsNullOrWhiteSpace(Directory) || Directory.Contains(@"NXGW.exe"))
            {
                bool ok = Kernel.UIService.ShowErrorMessage(String.Format(Properties.MsgResources.UnableToFindTheXApplicationMakeSureItSInstalled, "nxgw.exe"));
                return null;
            }
            #endregion

            // The result is named after the profile when one is set, otherwise after the server.
            string connectionName = !String.IsNullOrEmpty(VPN.SonicProfile) ? VPN.SonicProfile : VPN.SonicServer;

            string arguments = String.Empty;
            // Each pair starts with a space, and an extra space is added between pairs. With
            // profile P and server S, arguments becomes " profile P  server S".
            if (!String.IsNullOrEmpty(VPN.SonicProfile))
                arguments += " profile " + VPN.SonicProfile;

            if (!String.IsNullOrEmpty(VPN.SonicServer))
            {
                if (!String.IsNullOrEmpty(arguments))
                    arguments += " ";

                arguments += " server " + VPN.SonicServer;
            }
            if (!String.IsNullOrEmpty(VPN.SonicUserName))
            {
                if (!String.IsNullOrEmpty(arguments))
                    arguments += " ";

                arguments += " user " + VPN.SonicUserName;
            }
            if (!String.IsNullOrEmpty(VPN.SonicPassword))
            {
                if (!String.IsNullOrEmpty(arguments))
                    arguments += " ";

                arguments += " pass " + VPN.SonicPassword;
            }
            if (!String.IsNullOrEmpty(VPN.SonicRealm))
            {
                if (!String.IsNullOrEmpty(arguments))
                    arguments += " ";

                arguments += " realm " + VPN.SonicRealm;
            }
            if (!String.IsNullOrEmpty(VPN.SonicDomain))
            {
                if (!String.IsNullOrEmpty(arguments))
                    arguments += " ";

                arguments += " domain " + VPN.SonicDomain;
            }


            // The URI is built outside the try, so an exception from it is not handled by the
            // catch below. The escaped AbsoluteUri form is what nxgw.exe receives.
            Uri uri = new Uri("vpn://sonicwall " + arguments);

            ProcessStartInfo startInfo = new ProcessStartInfo();

            try
            {
                startInfo.FileName = "nxgw.exe";
                startInfo.Arguments = uri.AbsoluteUri;
                startInfo.UseShellExecute = true;

                if (Kernel.OptionService.IsDebugLevel(DebugLevel.Debug))
                {
                    // When a password is set, the logged line is rebuilt with " pass <password>"
                    // replaced by asterisks, so the password does not reach the log.
                    string commandLine = String.Format("{0} {1}", startInfo.FileName, String.IsNullOrEmpty(VPN.SonicPassword) ? startInfo.Arguments : new Uri("vpn://sonicwall " + arguments.Replace(" pass " + VPN.SonicPassword, " pass ********")).AbsoluteUri);
                    Kernel.LogService.LogInfo(commandLine);
                }

                // Success is reported once the process starts. The client's own connection outcome
                // is not waited for.
                Process p = Process.Start(startInfo);

                return new VpnResult(vpn, vpn, connectionName, true, null, Application, ApplicationSubType);
            }
            catch (Exception ex)
            {
                Kernel.LogService.LogInfo(ex.ToString());

                // At debug level, the error message includes the launch arguments. Otherwise a
                // generic localized message is shown.
                if (Kernel.OptionService.IsDebugLevel(DebugLevel.Debug))
                {
                    bool ok = Kernel.UIService.ShowErrorMessage(String.Format(Properties.MsgResources.UnableToConnectToTheSonicWallVPNX, startInfo.Arguments));
                }
                else
                {
                    bool ok = Kernel.UIService.ShowErrorMessage(Kernel.LocalizationService.UnableToConnectSonicWallVPN);
                }
            }

            // Reached only after an exception. It returns a failed result instead of null, unlike
            // the not-installed case.
            return new VpnResult(vpn, vpn, connectionName, false, null, Application, ApplicationSubType);
        }
    }
}
