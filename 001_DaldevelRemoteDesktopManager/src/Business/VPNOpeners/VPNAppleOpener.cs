/*
 * Opens and closes macOS VPN connections for the Apple VPN application by starting an external
 * process and reading how it ends. Open and Close branch on the profile's AppleVPNMethod. Terminal
 * runs a helper executable with connect or disconnect words, and any other value builds a
 * /bin/bash command line that uses single-quoted script text. Close paths end in RunStartInfo,
 * which gives a bool, while open paths end in RunStartInfoVpn and OnProcessRedirectErrorOutput,
 * which give a VpnResult. Exceptions raised while starting or waiting are logged and shown to the
 * user rather than rethrown.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using Daldevel.RemoteDesktopManager.Business.VPNConnectors;

namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    /// <summary>
    /// Opener registered for the Apple VPN application; every VpnResult it builds carries this
    /// Application value.
    /// </summary>
    public class VPNAppleOpener : VPNOpener
    {
        public override VPNApplication Application
        {
            get { return VPNApplication.Apple; }
        }

        /// <summary>
        /// The caller supplies the name to disconnect. Terminal goes to the helper path, and every
        /// other AppleVPNMethod value goes to the bash command path.
        /// </summary>
        public override bool Close(string vpnName, Connection vpn)
        {
            if (vpn.VPN.AppleVPNMethod == AppleVPNMethod.Terminal)
            {
                return this.CloseAppleScriptMethod(vpnName, vpn);
            }
            else
            {
                return this.CloseJxaMethod(vpnName, vpn);
            }
        }

        /// <summary>
        /// The parameter argument is not read; both branches take the VPN name from the profile's
        /// AppleVPNName.
        /// </summary>
        public override VpnResult Open(Connection vpn, OpenConnectionParameter parameter = null)
        {
            if (vpn.VPN.AppleVPNMethod == AppleVPNMethod.Terminal)
            {
                return OpenAppleScriptMethod(vpn);
            }
            else
            {
                return OpenJxaMethod(vpn);
            }
        }

        /// <summary>
        /// Builds one argument string for /bin/bash and reports success through RunStartInfo, using
        /// the profile's IgnoreErrorCode.
        /// </summary>
        private bool CloseJxaMethod(string vpnName, Connection vpn)
        {
            var vpnConnection = vpn.VPN;

            StringBuilder arguments = new StringBuilder();
            arguments.Append("-l JavaScript -e ");
            arguments.Append("'Application(");
            arguments.Append(@"\\\""/System/Library/CoreServices/CoreNetworkingHelper.app/Contents/Helpers/NEVPNHelper\\\"")");
            arguments.Append(".clone().fileSystem+\"");
            // The name sits inside a single-quoted span, so its quotes are escaped; for example,
            // O'Hara is written as O'\''Hara.
            arguments.AppendFormat(@"/Contents/Helpers/scnchelper\"" disconnect \""{0}\""'", EscapeInsideSingleQuotes(vpnName));

            arguments.Append(@"");
            arguments.Append(@"");

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "/bin/bash";
            startInfo.Arguments = arguments.ToString();
            startInfo.UseShellExecute = true;

            return this.RunStartInfo(startInfo, vpnConnection.IgnoreErrorCode);
        }


        /// <summary>
        /// Builds the connect command the same way as CloseJxaMethod, and may add a chained
        /// credential-typing step after it.
        /// </summary>
        private VpnResult OpenJxaMethod(Connection vpn)
        {
            var vpnConnection = vpn.VPN;

            var vpnName = vpnConnection.AppleVPNName;

            // AutofillDelay is in milliseconds and is turned into seconds for sleep, so 2500
            // becomes 2.5.
            var autofillDelay = vpnConnection.AutofillDelay / 1000d;
            var username = vpnConnection.UserName;
            var password = vpnConnection.Password;

            StringBuilder arguments = new StringBuilder();
            arguments.Append("-l JavaScript -e ");
            arguments.Append("'Application(");
            arguments.Append(@"\\\""/System/Library/CoreServices/CoreNetworkingHelper.app/Contents/Helpers/NEVPNHelper\\\"")");
            arguments.Append(".clone().fileSystem+\"");
            arguments.AppendFormat(@"/Contents/Helpers/scnchelper\"" connect \""{0}\""'", EscapeInsideSingleQuotes(vpnName));
            
            arguments.Append(@"");
            arguments.Append(@"");

            // Credential typing is added only when the profile asks for credentials to be sent as
            // keystrokes.
            if (vpnConnection.SendCredentialsThroughKeystrokes)
            {
                bool hasUsername = !string.IsNullOrEmpty(username);
                // A username alone makes hasPassword true. With username "bob" and no password,
                // the password step still runs, and QuoteShellWord turns the null into ''.
                bool hasPassword = !string.IsNullOrEmpty(password) || hasUsername;

                if (hasUsername || hasPassword)
                {
                    // The steps are joined with &&, so the sleep must succeed before the first
                    // osascript runs, and the username step must succeed before the password step.
                    arguments.AppendFormat(" sleep {0}", autofillDelay);
                    arguments.Append(@" && '");
                    if (hasUsername)
                    {
                        arguments.AppendFormat(@"osascript -e '{0}'", QuoteShellWord(username));
                        arguments.Append(" && ");
                    }
                    arguments.AppendFormat(@"osascript -e '{0}'", QuoteShellWord(password));
                    arguments.Append(@"' ");
                    arguments.Append(@"");
                }
            }

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "/bin/bash";
            startInfo.Arguments = arguments.ToString();
            startInfo.UseShellExecute = true;

            // ShowConsoleError decides whether the helper captures the process output for the
            // error message.
            return this.RunStartInfoVpn(startInfo, vpnConnection.ShowConsoleError, vpn, vpnConnection, vpnName);
        }

        /// <summary>
        /// A null value becomes empty. Each ' is replaced with '\'', which closes the quote, adds
        /// an escaped quote and reopens it, so a'b becomes a'\''b.
        /// </summary>
        private static string EscapeInsideSingleQuotes(string value)
        {
            return (value ?? string.Empty).Replace("'", @"'\''");
        }

        /// <summary>
        /// Wraps the escaped value in single quotes: a'b becomes 'a'\''b', and null becomes ''.
        /// </summary>
        private static string QuoteShellWord(string value)
        {
            return "'" + EscapeInsideSingleQuotes(value) + "'";
        }

        /// <summary>
        /// At Debug level the log shows both the file name and the full argument string. After a
        /// 200 ms pause the process runs for up to 10 seconds.
        /// </summary>
        private bool RunStartInfo(System.Diagnostics.ProcessStartInfo startInfo, bool ignoreErrorCode)
        {
            try
            {
                if (Kernel.OptionService.IsDebugLevel(DebugLevel.Debug))
                {
                    Kernel.LogService.LogInfo(string.Format("[VPN] Running {0} {1}", startInfo.FileName, startInfo.Arguments));
                }

                bool result = false;

                Kernel.UIService.ShowWaitProgress(Daldevel.RemoteDesktopManager.Properties.MsgResources.ClosingVPNConnection, () =>
                {
                    Kernel.UIService.Sleep(200);

                    Process process = Process.Start(startInfo);

                    // The value WaitForExit returns is replaced below. Reading ExitCode on a
                    // process that is still running after the timeout throws, and control lands in
                    // the catch.
                    result = process.WaitForExit(10000);

                    // When IgnoreErrorCode is set, any run that starts counts as success, whatever
                    // its exit code.
                    if (ignoreErrorCode)
                    {
                        result = true;
                    }
                    else
                    {
                        result = process.ExitCode == 0;
                    }
                });

                // result is assigned inside the delegate given to ShowWaitProgress and is read
                // here afterwards.
                return result;
            }
            catch (Exception ex)
            {
                // Any failure, including a start or ExitCode exception, is logged, shown as an
                // unable-to-disconnect error, and returns false.
                Kernel.LogService.LogInfo(ex.ToString());

                Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.UnableToDisconnectVPN, false);
            }

            return false;
        }

        /// <summary>
        /// Starts the process through StartProcessHelper with a 30-second wait, then turns its
        /// outcome into a VpnResult.
        /// </summary>
        private VpnResult RunStartInfoVpn(System.Diagnostics.ProcessStartInfo startInfo, bool showConsoleError, Connection cons, VPNConnection vpn, string name)
        {
            try
            {
                var startHelper = new StartProcessHelper(startInfo);

                Kernel.UIService.ShowWaitProgress(Daldevel.RemoteDesktopManager.Properties.MsgResources.OpeningVPNConnection, () =>
                {
                    Kernel.UIService.Sleep(200);

                    if (Kernel.OptionService.IsDebugLevel(DebugLevel.Debug))
                    {
                        // Only the file name is logged here, unlike the close path, which also
                        // logs the arguments.
                        Kernel.LogService.LogInfo(string.Format("[VPN] Running {0}", startInfo.FileName));
                    }

                    startHelper.WaitForExit = 30000;

                    startHelper.RedirectOutput = showConsoleError;

                    var process = startHelper.Start();
                });
                VpnResult vpnResult = OnProcessRedirectErrorOutput(cons, vpn, startHelper, name);

                return vpnResult;
            }
            catch (Exception ex)
            {
                Kernel.LogService.LogInfo(ex.ToString());

                // Only at Debug level does the error message include the argument string;
                // otherwise it shows just the file name.
                if (Kernel.OptionService.IsDebugLevel(DebugLevel.Debug))
                {
                    bool bEdit = Kernel.UIService.ShowErrorMessage(string.Format(Daldevel.RemoteDesktopManager.Properties.MsgResources.UnableToConnectToTheVPNWithYX, startInfo.FileName, startInfo.Arguments), false);
                }
                else
                {
                    Kernel.UIService.ShowErrorMessage(string.Format(Daldevel.RemoteDesktopManager.Properties.MsgResources.UnableToConnectVPNWithParameter, startInfo.FileName), false);
                }
            }

            // Reached only after an exception; it returns a failed result for the connection.
            return new VpnResult(cons, cons, name, false, null, Application, ApplicationSubType, false);
        }

        /// <summary>
        /// exitCode stays 0, which counts as success, when IgnoreErrorCode is set, when there is no
        /// process, or when HasExited reports the process still running.
        /// </summary>
        private VpnResult OnProcessRedirectErrorOutput(Connection connection, VPNConnection profile, StartProcessHelper startingManager, string vpnName)
        {
            int exitCode = 0;
            if (!profile.IgnoreErrorCode && startingManager.Process != null)
            {
                if (Daldevel.RemoteDesktopManager.Business.BusinessHelper.HasExited(startingManager.Process))
                {
                    exitCode = startingManager.Process.ExitCode;
                }
            }

            if (exitCode != 0)
            {
                // A nonzero code is shown only if the helper captured a non-empty message; the
                // message is followed by a new line, the lblCode label, a colon and the code.
                if (!string.IsNullOrEmpty(startingManager.Message))
                {
                    Kernel.UIService.ShowErrorMessage(startingManager.Message + "\r\n" + Daldevel.RemoteDesktopManager.Properties.UIResources.lblCode + ":" + exitCode, false);
                }
            }

            // Success is exactly exitCode == 0, so exit code 1 gives a failed result with no
            // dialog when Message is empty.
            return new VpnResult(connection, connection, vpnName, exitCode == 0, null, Application, ApplicationSubType, false);
        }



        /// <summary>
        /// Runs the helper with one argument string, disconnect followed by the name in double
        /// quotes, and reports through RunStartInfo.
        /// </summary>
        private bool CloseAppleScriptMethod(string vpnName, Connection vpn)
        {
            var vpnConnection = vpn.VPN;

            var username = vpnConnection.UserName;
            var password = vpnConnection.Password;
            var privateKey = vpnConnection.Secret;

            string data = @"disconnect """ + vpnName + @"""";

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = @"Terminal.app/Contents/MacOS/scnchelper";
            startInfo.Arguments = data;
            startInfo.UseShellExecute = true;

            return this.RunStartInfo(startInfo, vpnConnection.IgnoreErrorCode);
        }


        /// <summary>
        /// Builds the argument list in a fixed order: connect, the name, then the user, password
        /// and key pairs. Each pair is added only when its value is non-empty.
        /// </summary>
        private VpnResult OpenAppleScriptMethod(Connection vpn)
        {
            var vpnConnection = vpn.VPN;

            var vpnName = vpnConnection.AppleVPNName;
            
            var username = vpnConnection.UserName;
            var password = vpnConnection.Password;
            var privateKey = vpnConnection.Secret;

            // Each word goes as its own argument, so the values reach the helper as they are and
            // Arguments (which the debug error message shows) stays empty of the credentials.
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.ArgumentList.Add("connect");
            // A null name becomes an empty argument, so the name always stays second in the list.
            startInfo.ArgumentList.Add(vpnName ?? string.Empty);

            if (!string.IsNullOrEmpty(username))
            {
                startInfo.ArgumentList.Add("user");
                startInfo.ArgumentList.Add(username);
            }

            if (!string.IsNullOrEmpty(password))
            {
                startInfo.ArgumentList.Add("password");
                startInfo.ArgumentList.Add(password);
            }

            // With user "u", an empty password and key "k", the list is: connect, name, user, u,
            // key, k.
            if (!string.IsNullOrEmpty(privateKey))
            {
                startInfo.ArgumentList.Add("key");
                startInfo.ArgumentList.Add(privateKey);
            }


            // Uses the same relative helper path as CloseAppleScriptMethod, and its result goes
            // through the same open pipeline as the other method.
            startInfo.FileName = @"Terminal.app/Contents/MacOS/scnchelper";
            startInfo.UseShellExecute = true;

            return this.RunStartInfoVpn(startInfo, vpnConnection.ShowConsoleError, vpn, vpnConnection, vpnName);
        }
    }
}
