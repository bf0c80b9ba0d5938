/*
 * Signs in to a Keeper vault through the KeeperSecurity SDK and turns its password and login
 * records into the application's record objects. GetAccounts runs Login on a pool thread with a
 * KeeperAuthUI and blocks until it finishes. KeeperAuthUI answers the SDK's password, two-factor,
 * device-approval, data-key and SSO prompts by showing dialogs through UIService. The dialog loops
 * run in tasks kept in static properties, and they add unexpected exceptions to a shared static
 * list. After login ends, GetAccounts sets the stage flags, waits briefly on those tasks, and
 * reads and clears the list to decide whether the user cancelled. A successful login syncs the
 * vault, and Transform walks the root folder and every folder to build the record array;
 * conversion helpers map SDK enums to the application's enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class KeeperManager
    {
        /// <summary>
        /// Exceptions raised inside the UI callbacks are collected here instead of being thrown,
        /// because they occur on pool threads the caller does not observe. DialogWasCancelled reads
        /// the list after each login to detect a cancellation, logs the other errors and then
        /// empties it.
        /// </summary>
        private static readonly List<Exception> exceptions = new();

        /// <summary>
        /// Implements the SDK's prompt interfaces by showing modal dialogs. Each Wait method
        /// returns a task whose bool result is false when the user cancels and true otherwise. Most
        /// of them also update the static stage flags and store their task, so GetAccounts can wait
        /// on it.
        /// </summary>
        public class KeeperAuthUI : KeeperSecurity.Authentication.Async.IAuthUI, KeeperSecurity.Authentication.IAuthCallback, KeeperSecurity.Authentication.Async.IAuthSsoUI, KeeperSecurity.Authentication.ISsoLogoutCallback
        {
            /// <summary>
            /// The logout URL is not used, and the callback returns immediately.
            /// </summary>
            public void SsoLogoutUrl(string url)
            {
            }

            /// <summary>
            /// Runs when the SDK needs the data key from another device. The user first picks a
            /// share channel, then waits in a code-or-push dialog.
            /// </summary>
            public System.Threading.Tasks.Task<bool> WaitForDataKey(KeeperSecurity.Authentication.IDataKeyChannelInfo[] channels, System.Threading.CancellationToken token)
            {
                // Reaching this stage marks device approval as passed and resets the data-key flag
                // for this attempt.
                DeviceApprovalDone = true;
                DataKeyReceived = false;

                // The loop has two states. While no channel has been chosen, it shows the channel
                // picker. Once a channel's action has succeeded, it shows the waiting dialog
                // instead.
                DataKeyTask = System.Threading.Tasks.Task.Run(async () =>
                {
                    KeeperSecurity.Authentication.IDataKeyChannelInfo selectedChannel = null;
                    for (;;)
                    {
                        if (selectedChannel == null)
                        {
                            // Any result other than OK in the picker, including Cancel or a closed
                            // window, ends the wait with false.
                            var (dialogResult, channelInfo) = UIService.ShowWaitingForKeeperDataKeyChannelInfo(channels);
                            if (dialogResult != System.Windows.Forms.DialogResult.OK)
                            {
                                return false;
                            }

                            try
                            {
                                // If requesting the key over the chosen channel throws, the
                                // channel stays unselected. The error is recorded, and the picker
                                // is shown again on the next pass.
                                await channelInfo.InvokeGetDataKeyAction.Invoke();
                                selectedChannel = channelInfo;
                            }
                            catch (Exception ex)
                            {
                                exceptions.Add(ex);
                            }
                            continue;
                        }

                        // Any waiting-dialog result other than Cancel counts as success. For
                        // example, OK returns true, and Cancel returns false so the SDK stops the
                        // login.
                        var (waitResult, _) = UIService.ShowWaitingForKeeperCodeOrPush(true, false, true, false, false);
                        return waitResult != System.Windows.Forms.DialogResult.Cancel;
                    }
                });

                // The same task is stored in DataKeyTask, so GetAccounts can wait on it for up to
                // five seconds after login returns.
                return DataKeyTask;
            }

            /// <summary>
            /// Runs when the SDK asks for approval of this device. The user picks a channel, a push
            /// is sent when the channel supports it, and then a waiting dialog either accepts a
            /// one-time code or just waits.
            /// </summary>
            public System.Threading.Tasks.Task<bool> WaitForDeviceApproval(KeeperSecurity.Authentication.IDeviceApprovalChannelInfo[] channels, System.Threading.CancellationToken token)
            {

                // A new approval stage resets all three stage flags, because two-factor and
                // data-key handling may follow it.
                DeviceApprovalDone = false;
                TwoFactorDone = false;
                DataKeyReceived = false;
                DeviceApprovalTask = System.Threading.Tasks.Task.Run(async () =>
                {
                    // badPush turns true after the server rejects an entered code, so the next
                    // waiting dialog can show that the code was wrong.
                    var badPush = false;
                    KeeperSecurity.Authentication.IDeviceApprovalChannelInfo selectedChannel = null;
                    for (;;)
                    {
                        if (selectedChannel == null)
                        {
                            // Only Cancel aborts here, unlike the data-key picker, which aborts on
                            // any result other than OK.
                            var (dialogResult, channelInfo) = UIService.ShowWaitingForKeeperDeviceApprovalChannelInfo(channels);
                            if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                            {
                                return false;
                            }

                            // Only push-capable channels leave the picker state. A channel without
                            // a push action keeps selectedChannel null, and the loop shows the
                            // picker again.
                            if (channelInfo is KeeperSecurity.Authentication.IDeviceApprovalPushInfo pushInfo)
                            {
                                try
                                {
                                    await pushInfo.InvokeDeviceApprovalPushAction.Invoke();
                                    selectedChannel = channelInfo;
                                }
                                catch (Exception ex)
                                {
                                    // A failed push is recorded but still returns true, so the SDK
                                    // continues rather than treating it as a user cancel.
                                    exceptions.Add(ex);
                                    return true;
                                }
                            }
                            continue;
                        }

                        // The third-from-last flag asks the dialog to accept a device-approval
                        // code. badPush tells it whether the previous code was rejected.
                        var (waitResult, otp) = UIService.ShowWaitingForKeeperCodeOrPush(false, badPush, false, true, false);
                        if (waitResult == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return false;
                        }

                        // Results other than OK (for example, the push was approved elsewhere)
                        // return true without sending a code. A code is submitted only when the
                        // chosen channel also exposes a one-time-code action.
                        if (waitResult != System.Windows.Forms.DialogResult.OK || !(selectedChannel is KeeperSecurity.Authentication.IDeviceApprovalOtpInfo otpInfo))
                        {
                            return true;
                        }

                        try
                        {
                            await otpInfo.InvokeDeviceApprovalOtpAction.Invoke(otp);
                        }
                        catch (KeeperSecurity.Authentication.KeeperApiException)
                        {
                            // A rejected code is not fatal. The loop returns to the waiting dialog
                            // with badPush set so the user can try again.
                            badPush = true;
                            continue;
                        }
                        catch (Exception ex)
                        {
                            // Any other error is recorded, and the method still reports success.
                            // DialogWasCancelled decides later whether it was a cancellation.
                            exceptions.Add(ex);
                        }

                        return true;
                    }
                });
                return DeviceApprovalTask;
            }

            /// <summary>
            /// Handles SSO login. The blocking dialog runs on a separate thread and returns the
            /// token the identity provider issued, and the token is then passed to the SDK on a
            /// pool thread.
            /// </summary>
            public System.Threading.Tasks.Task<bool> WaitForSsoToken(KeeperSecurity.Authentication.ISsoTokenActionInfo actionInfo, System.Threading.CancellationToken token)
            {
                // SSO replaces the device approval step, so that stage is marked as done.
                DeviceApprovalDone = true;
                string ssoToken = null;
                // The SSO login dialog runs on its own thread, set to STA where the platform has
                // apartments, because Windows Forms dialogs and browser controls require a
                // single-threaded apartment; elsewhere the thread runs as it is. Join blocks
                // this callback until the user closes the dialog, so ssoToken is final before the
                // task below reads it.
                var thread = new System.Threading.Thread(() =>
                {
                    ssoToken = UIService.ShowKeeperSSOLogin(actionInfo.SsoLoginUrl);
                });

                thread.TrySetApartmentState(System.Threading.ApartmentState.STA);
                thread.Start();
                thread.Join();

                // This runs only after Join, so ssoToken already holds the dialog's final value.
                return System.Threading.Tasks.Task.Run(async () =>
                {
                    // A null or empty token means the dialog was closed without a sign-in, which
                    // is reported to the SDK as a cancel.
                    if (string.IsNullOrEmpty(ssoToken))
                    {
                        return false;
                    }

                    // A failure while sending the token is recorded, and true is returned. The
                    // caller's later checks on the exception list and the vault decide the
                    // outcome.
                    try
                    {
                        await actionInfo.InvokeSsoTokenAction(ssoToken);
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);
                    }
                    return true;
                });
            }

            /// <summary>
            /// Runs when the SDK needs a second factor. The user either enters a code directly or
            /// asks for a push (dialog result Retry) and then waits for it or types the code it
            /// delivers.
            /// </summary>
            public System.Threading.Tasks.Task<bool> WaitForTwoFactorCode(KeeperSecurity.Authentication.ITwoFactorChannelInfo[] channels, System.Threading.CancellationToken token)
            {
                // Two-factor follows device approval, so that flag is set and this stage is reset.
                DeviceApprovalDone = true;
                TwoFactorDone = false;
                TwoFactorTask = System.Threading.Tasks.Task.Run(async () =>
                {
                    KeeperSecurity.Authentication.ITwoFactorChannelInfo selectedChannel = null;
                    var badCode = false;
                    for (;;)
                    {
                        if (selectedChannel == null)
                        {
                            // The dialog result carries the chosen channel, the duration to
                            // remember the device, a push action and any typed code. badCode makes
                            // it mark a rejected attempt.
                            var r = UIService.ShowWaitingForKeeperTwoFactor(badCode, channels);
                            if (r.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                            {
                                return false;
                            }

                            var channelInfo = r.ChannelInfo;
                            // The chosen duration is copied onto the channel before any push or
                            // code action is invoked on it.
                            if (channelInfo is KeeperSecurity.Authentication.ITwoFactorDurationInfo durationInfo)
                            {
                                durationInfo.Duration = r.Duration;
                            }

                            // Retry means the user asked for a push. A channel without push
                            // support ends the stage with true.
                            if (r.DialogResult == System.Windows.Forms.DialogResult.Retry)
                            {
                                if (!(channelInfo is KeeperSecurity.Authentication.ITwoFactorPushInfo pushInfo))
                                {
                                    return true;
                                }

                                try
                                {
                                    // A successful push moves the loop to the waiting dialog. A
                                    // failed push is recorded and the picker is shown again.
                                    await pushInfo.InvokeTwoFactorPushAction.Invoke(r.PushAction);
                                    selectedChannel = channelInfo;
                                }
                                catch (Exception ex)
                                {
                                    exceptions.Add(ex);
                                }
                                continue;
                            }

                            // If no code was typed, or the channel cannot take one, the picker is
                            // shown again with badCode unchanged.
                            if (string.IsNullOrEmpty(r.Code) || !(channelInfo is KeeperSecurity.Authentication.ITwoFactorAppCodeInfo codeInfo))
                            {
                                continue;
                            }

                            try
                            {
                                await codeInfo.InvokeTwoFactorCodeAction.Invoke(r.Code);
                            }
                            catch (KeeperSecurity.Authentication.KeeperApiException)
                            {
                                // The server rejected the code. The picker is shown again with the
                                // rejected-code notice, because selectedChannel is still null.
                                badCode = true;
                                continue;
                            }
                            catch (Exception ex)
                            {
                                exceptions.Add(ex);
                            }
                            return true;
                        }

                        // This runs only after a push was sent. The last flag lets the user type
                        // the pushed code, and badCode shows whether the previous one failed.
                        var (waitResult, code) = UIService.ShowWaitingForKeeperCodeOrPush(false, badCode, false, false, true);
                        if (waitResult == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return false;
                        }

                        // Results other than OK, or a pushed channel that takes no typed code, end
                        // the stage with true and leave the SDK to check whether the push was
                        // approved.
                        if (waitResult != System.Windows.Forms.DialogResult.OK || !(selectedChannel is KeeperSecurity.Authentication.ITwoFactorAppCodeInfo appCodeInfo))
                        {
                            return true;
                        }

                        try
                        {
                            await appCodeInfo.InvokeTwoFactorCodeAction.Invoke(code);
                        }
                        catch (KeeperSecurity.Authentication.KeeperApiException)
                        {
                            // A rejected code loops back to this waiting dialog, not to the
                            // picker, because selectedChannel is already set.
                            badCode = true;
                            continue;
                        }
                        catch (Exception ex)
                        {
                            exceptions.Add(ex);
                        }
                        return true;
                    }
                });
                return TwoFactorTask;
            }

            /// <summary>
            /// Asks for the master password until the SDK accepts one or the user gives up.
            /// </summary>
            public System.Threading.Tasks.Task<bool> WaitForUserPassword(KeeperSecurity.Authentication.IPasswordInfo passwordInfo, System.Threading.CancellationToken token)
            {
                // A password prompt ends every earlier stage, so all three flags are set.
                DeviceApprovalDone = true;
                TwoFactorDone = true;
                DataKeyReceived = true;
                return System.Threading.Tasks.Task.Run(async () =>
                {
                    for (;;)
                    {
                        // An empty or null answer from the prompt means the user cancelled, and
                        // false is returned to the SDK.
                        var password = UIService.ShowLoginPassword(Properties.UIResources.gbKeeperPassword, null,
                            null);
                        if (string.IsNullOrEmpty(password))
                        {
                            return false;
                        }

                        try
                        {
                            // Success leaves the loop with true. KeeperAuthFailed (a wrong
                            // password) falls through to show the prompt again.
                            await passwordInfo.InvokePasswordActionDelegate(password);
                            break;
                        }
                        catch (KeeperSecurity.Authentication.KeeperAuthFailed)
                        {
                            //ignore bad password
                        }
                        catch (Exception ex)
                        {
                            // Other errors are recorded and also leave the loop with true, so only
                            // a user cancel returns false.
                            exceptions.Add(ex);
                            break;
                        }
                    }

                    return true;
                });
            }
        }

        /// <summary>
        /// The protector is registered under ProtectionName, and the cache selects it through
        /// SecurityAlgorithm. Both must use the same name, or the stored settings cannot be read.
        /// </summary>
        private const string ProtectionKey = "CONFIGURATION-PROTECTION-KEY-32C";
        private const string ProtectionName = "protection";

        /// <summary>
        /// The stage flags below are reset by the UI callbacks and all set to true by GetAccounts
        /// once login has finished.
        /// </summary>
        public static bool DataKeyReceived { get; set; }
        /// <summary>
        /// DataKeyTask, DeviceApprovalTask and TwoFactorTask hold the most recent task from their
        /// callbacks, or null if that stage never ran.
        /// </summary>
        public static System.Threading.Tasks.Task<bool> DataKeyTask { get; set; }

        public static bool DeviceApprovalDone { get; set; }
        public static System.Threading.Tasks.Task<bool> DeviceApprovalTask { get; set; }

        /// <summary>
        /// Gets the address that is added to the device name sent to Keeper.
        /// </summary>
        public static string IpEndPoint
        {
            get
            {
                try
                {
                    // Only interfaces whose name equals this exact string are checked. Any other
                    // name yields no interfaces, and the loopback fallback is used.
                    var interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Where(x => x.Name.Equals("Connexion au réseau local")).ToArray();
                    foreach (var @interface in interfaces)
                    {
                        foreach (var ipinfo in @interface.GetIPProperties().UnicastAddresses)
                        {
                            // The first IPv4 unicast address other than loopback wins. IPv6
                            // addresses are skipped.
                            if (ipinfo.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && ipinfo.Address.ToString() != "127.0.0.1")
                            {
                                return ipinfo.Address.ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and do not propagate. The getter never returns null or
                    // empty text, because every path ends in a string.
                    LogManager.LogError(ex);
                }
                return "127.0.0.1";
            }
        }
        /// <summary>
        /// TwoFactorDone and TwoFactorTask are set the same way for the two-factor stage: the task
        /// holds that stage's dialog loop.
        /// </summary>
        public static bool TwoFactorDone { get; set; }
        public static System.Threading.Tasks.Task<bool> TwoFactorTask { get; set; }

        /// <summary>
        /// Only the SDK's TwoFactor value maps to PersistentLogin. Every other channel value maps
        /// to DeviceApproval.
        /// </summary>
        public static KeeperDataKeyShareChannel ConvertDataKeyShareChannel(KeeperSecurity.Authentication.DataKeyShareChannel channel)
        {
            if (channel == KeeperSecurity.Authentication.DataKeyShareChannel.TwoFactor)
            {
                return KeeperDataKeyShareChannel.PersistentLogin;
            }
            return KeeperDataKeyShareChannel.DeviceApproval;
        }

        /// <summary>
        /// Maps the application's approval channel to the SDK's. Any value other than push or
        /// two-factor falls back to Email.
        /// </summary>
        public static KeeperSecurity.Authentication.DeviceApprovalChannel ConvertDeviceApprovalChannel(KeeperDeviceApprovalChannel channel)
        {
            switch (channel)
            {
                case KeeperDeviceApprovalChannel.KeeperPush:
                    return KeeperSecurity.Authentication.DeviceApprovalChannel.KeeperPush;

                case KeeperDeviceApprovalChannel.TwoFactor:
                    return KeeperSecurity.Authentication.DeviceApprovalChannel.TwoFactor;

                default:
                    return KeeperSecurity.Authentication.DeviceApprovalChannel.Email;
            }
        }

        /// <summary>
        /// The reverse mapping, with the same Email fallback. Push and two-factor round-trip
        /// unchanged.
        /// </summary>
        public static KeeperDeviceApprovalChannel ConvertDeviceApprovalChannel(KeeperSecurity.Authentication.DeviceApprovalChannel channel)
        {
            switch (channel)
            {
                case KeeperSecurity.Authentication.DeviceApprovalChannel.KeeperPush:
                    return KeeperDeviceApprovalChannel.KeeperPush;

                case KeeperSecurity.Authentication.DeviceApprovalChannel.TwoFactor:
                    return KeeperDeviceApprovalChannel.TwoFactor;

                default:
                    return KeeperDeviceApprovalChannel.Email;
            }
        }
        /// <summary>
        /// Unknown or per-login durations map to EveryLogin, so an unrecognised value never gives a
        /// longer remembered period.
        /// </summary>
        public static KeeperTwoFactorDuration ConvertDuration(KeeperSecurity.Authentication.TwoFactorDuration duration)
        {
            switch (duration)
            {
                case KeeperSecurity.Authentication.TwoFactorDuration.Every30Days:
                    return KeeperTwoFactorDuration.Every30Days;

                case KeeperSecurity.Authentication.TwoFactorDuration.ForeverDuration:
                    return KeeperTwoFactorDuration.Forever;

                default:
                    return KeeperTwoFactorDuration.EveryLogin;
            }
        }

        /// <summary>
        /// The reverse of the previous mapping. Every30Days and Forever map across, and everything
        /// else becomes EveryLogin.
        /// </summary>
        public static KeeperSecurity.Authentication.TwoFactorDuration ConvertDuration(KeeperTwoFactorDuration duration)
        {
            switch (duration)
            {
                case KeeperTwoFactorDuration.Every30Days:
                    return KeeperSecurity.Authentication.TwoFactorDuration.Every30Days;

                case KeeperTwoFactorDuration.Forever:
                    return KeeperSecurity.Authentication.TwoFactorDuration.ForeverDuration;

                default:
                    return KeeperSecurity.Authentication.TwoFactorDuration.EveryLogin;
            }
        }
        /// <summary>
        /// Maps six named SDK channels one-to-one. Any other value, including a value added to the
        /// SDK later, maps to Email.
        /// </summary>
        public static KeeperTwoFactorChannel ConvertTwoFactorChannel(KeeperSecurity.Authentication.TwoFactorChannel channel)
        {
            switch (channel)
            {
                case KeeperSecurity.Authentication.TwoFactorChannel.Other:
                    {
                        return KeeperTwoFactorChannel.Other;
                    }
                case KeeperSecurity.Authentication.TwoFactorChannel.Authenticator:
                    {
                        return KeeperTwoFactorChannel.Authenticator;
                    }
                case KeeperSecurity.Authentication.TwoFactorChannel.TextMessage:
                    {
                        return KeeperTwoFactorChannel.TextMessage;
                    }
                case KeeperSecurity.Authentication.TwoFactorChannel.DuoSecurity:
                    {
                        return KeeperTwoFactorChannel.DuoSecurity;
                    }
                case KeeperSecurity.Authentication.TwoFactorChannel.RecoveryCode:
                    {
                        return KeeperTwoFactorChannel.RecoveryCode;
                    }
                case KeeperSecurity.Authentication.TwoFactorChannel.KeeperDna:
                    {
                        return KeeperTwoFactorChannel.KeeperDna;
                    }
                default:
                    {
                        return KeeperTwoFactorChannel.Email;
                    }
            }
        }
        // List accounts
        public static (KeeperSecurity.Vault.VaultOnline? vaultOnline, Daldevel.RemoteDesktopManager.Business.IKeeperRecord[]? records) GetAccounts(KeeperLoginType loginType, string username, string password, bool useAlternatePassword, Connection? connection = null)
        {
            // GetAccounts logs in and returns the online vault with its login-capable records, or
            // (null, null) on failure. The exception is captured rather than thrown, so the task's
            // Result never faults from the lambda body.
            System.Exception? exception = null;

            // The login runs on a pool thread while the calling thread blocks on Result. The UI
            // callbacks, which also run on pool threads, show their own modal dialogs.
            var task = System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    var loader = new KeeperJsonConfigurationLoader();
                    var protectionFactory = new KeeperSecurity.Configuration.ConfigurationProtectionFactory();
                    // Each call builds a new protector from the ASCII bytes of the key constant
                    // and registers it under ProtectionName, so stored configuration can be
                    // decrypted on the next call.
                    protectionFactory.RegisterProtection(ProtectionName, new KeeperSecurity.Configuration.KeeperEncryptionAesV2Protector(System.Text.Encoding.ASCII.GetBytes(ProtectionKey)));

                    // SkipSecurity is false, so the cache uses the protector registered above to
                    // read and write the stored configuration.
                    var storage = new KeeperSecurity.Configuration.JsonConfigurationStorage(new KeeperSecurity.Configuration.JsonConfigurationCache(loader)
                    {
                        SkipSecurity = false,
                        ConfigurationProtection = protectionFactory,
                        SecurityAlgorithm = ProtectionName
                    });

                    // useAlternatePassword is passed to the SDK as AlternatePassword before any
                    // login call.
                    var auth = new KeeperSecurity.Authentication.Async.Auth(new KeeperAuthUI(), storage)
                    {
                        AlternatePassword = useAlternatePassword
                    };

                    using (var stopwatch = DebugStopwatchManager.Create("Endpoint", true, ProfilerLevel.Verbose))
                    {
                        // The device name tells the Keeper server which machine, user and
                        // connection requested access.
                        auth.Endpoint.DeviceName = ToString(connection);
                    }

                    // Login returns the synced vault. Any failure, including a user cancel
                    // reported by the SDK, is caught below.
                    return await Login(auth, loginType, username, password);
                }
                catch (Exception e)
                {
                    // The exception is only stored here. It is classified after the UI tasks have
                    // been waited for.
                    exception = e;
                }

                return null;
            });

            KeeperSecurity.Vault.VaultOnline vaultOnline;
            try
            {
                // Result blocks until login and sync finish. The finally block runs even if Result
                // throws.
                vaultOnline = task.Result;
            }
            finally
            {
                // All stage flags are set to true after every attempt, then each stored UI task
                // gets up to 5000 ms to finish. A task still running after that is not awaited
                // further.
                DeviceApprovalDone = true;
                TwoFactorDone = true;
                DataKeyReceived = true;

                if (DeviceApprovalTask != null)
                {
                    DeviceApprovalTask.Wait(5000);
                }

                if (TwoFactorTask != null)
                {
                    TwoFactorTask.Wait(5000);
                }

                if (DataKeyTask != null)
                {
                    DataKeyTask.Wait(5000);
                }
            }

            // DialogWasCancelled is checked first, and it also clears the exception list, so
            // errors from one call never carry into the next.
            if (DialogWasCancelled())
            {
                throw new UserCancelConnectionException();
            }

            // The SDK's KeeperCanceled is turned into the application's cancel exception, so
            // callers handle both kinds of cancel the same way.
            if (exception is KeeperSecurity.Authentication.KeeperCanceled)
            {
                throw new UserCancelConnectionException();
            }

            // Any other failure is logged silently, shown to the user once as a generic message,
            // and reported as (null, null).
            if (exception != null && !(exception is UserCancelConnectionException))
            {
                LogManager.LogSilentError(exception, true);
                MessageBoxHelper.ShowErrorMessage(Properties.MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog, null, null);
                return (null, null);
            }

            // A null vault with no captured exception still gives (null, null), with only a debug
            // log entry.
            if (vaultOnline == null)
            {
                LogManager.LogDebug("[Keeper] exception sent to LogManager error", DebugLevel.Error, false);
                return (null, null);
            }

            // Records come from Transform, in root-folder order followed by each folder in turn.
            return (vaultOnline, Transform(vaultOnline).ToArray());
        }

        /// <summary>
        /// Builds the device name from the machine model, the address, the current user's display
        /// name and the connection's full name. Each part is added only when present, and each part
        /// after the model starts with " (".
        /// </summary>
        private static string ToString(Connection? connection)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            var hostname = System.Net.Dns.GetHostName();

            var machineModel = Daldevel.Utils.EnvironmentUtils.ManufacturerModel;
            if (!string.IsNullOrEmpty(machineModel))
            {
                sb.Append(machineModel);
            }

            // The address is added only when the host name is non-empty. IpEndPoint always returns
            // text, at least loopback.
            if (!string.IsNullOrEmpty(hostname))
            {
                var ip = IpEndPoint;
                if (!string.IsNullOrEmpty(ip))
                {
                    sb.Append($" ({ip})");
                }
            }

            // If the engine has no current user, the user part is skipped.
            var user = EngineCurrencyManager.DataSourceEngine.User?.Display;
            if (!string.IsNullOrEmpty(user))
            {
                sb.Append(" (" + user);
            }

            if (connection != null)
            {
                sb.Append(" (" + connection.NameFull);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Wraps a vault record in the application's type. PasswordRecord always maps, a
        /// TypedRecord maps only when its type name is "login", and anything else or null gives
        /// null.
        /// </summary>
        private static IKeeperRecord? Transform(KeeperSecurity.Vault.KeeperRecord? record)
        {
            switch (record)
            {
                case KeeperSecurity.Vault.PasswordRecord passwordRecord:
                    {
                        return new KeeperPasswordRecord(passwordRecord);
                    }
                case KeeperSecurity.Vault.TypedRecord typedRecord:
                    {
                        return typedRecord.TypeName == "login" ? new KeeperLoginRecord(typedRecord) : default;
                    }
            }
            return default;
        }

        /// <summary>
        /// Applies the same acceptance rule as Transform: password records, and typed records of
        /// type "login".
        /// </summary>
        private static bool IsValid(KeeperSecurity.Vault.KeeperRecord? record)
        {
            switch (record)
            {
                case KeeperSecurity.Vault.PasswordRecord _:
                    {
                        return true;
                    }
                case KeeperSecurity.Vault.TypedRecord typedRecord:
                    {
                        return typedRecord.TypeName == "login";
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Uses SSO or username and password depending on loginType, then checks that the SDK
        /// reports an authenticated session before syncing. The password argument is not used for
        /// SSO.
        /// </summary>
        private static async System.Threading.Tasks.Task<KeeperSecurity.Vault.VaultOnline> Login(KeeperSecurity.Authentication.Async.Auth auth, KeeperLoginType loginType, string username, string password)
        {
            if (loginType == (KeeperLoginType.SSO))
            {
                using (var stopwatch = DebugStopwatchManager.Create("login", true, ProfilerLevel.Verbose))
                {
                    await auth.LoginSso(username, false);
                }
            }
            else
            {
                using (var stopwatch = DebugStopwatchManager.Create("login", true, ProfilerLevel.Verbose))
                {
                    await auth.Login(username, password);
                }
            }

            // If the SDK's login calls return without an authenticated session, an exception is
            // thrown so GetAccounts reports the error instead of syncing.
            if (!KeeperSecurity.Authentication.AuthExtensions.IsAuthenticated(auth))
            {
                throw new System.Exception($"The login information is not correct.");
            }

            using (var stopwatch = DebugStopwatchManager.Create("SyncDown", true, ProfilerLevel.Verbose))
            {
                // SyncDown loads the vault contents, so the KeeperRecords, RootFolder and Folders
                // lists are filled before Transform reads them.
                var output = new KeeperSecurity.Vault.VaultOnline(auth);
                await output.SyncDown();

                return output;
            }
        }

        /// <summary>
        /// Collects supported records from the root folder and then from every folder. A record
        /// listed in two folders produces two entries, each with its own Folder.
        /// </summary>
        private static List<IKeeperRecord> Transform(KeeperSecurity.Vault.VaultOnline onlineVault)
        {
            // Indexing by Uid gives constant-time lookups. ToDictionary throws if two records
            // share a Uid.
            var records = onlineVault.KeeperRecords.ToDictionary(x => x.Uid);
            var output = new List<IKeeperRecord>();
            // Root folder entries whose Uid is not in the record list are skipped, as are
            // unsupported record types.
            foreach (var recordId in onlineVault.RootFolder.Records)
            {
                if (!records.TryGetValue(recordId, out var record))
                {
                    continue;
                }

                if (!IsValid(record))
                {
                    continue;
                }

                var transformedRecord = Transform(record);
                if (transformedRecord == null)
                {
                    continue;
                }
                // Each record is tagged with the folder it was found in, so the same record can
                // appear under several folders.
                transformedRecord.Folder = onlineVault.RootFolder;
                output.Add(transformedRecord);
            }

            // The loop repeats the root-folder steps for each folder.
            foreach (var folder in onlineVault.Folders)
            {
                foreach (var recordId in folder.Records)
                {
                    if (!records.TryGetValue(recordId, out var record))
                    {
                        continue;
                    }

                    if (!IsValid(record))
                    {
                        continue;
                    }

                    var transformedRecord = Transform(record);
                    if (transformedRecord == null)
                    {
                        continue;
                    }
                    transformedRecord.Folder = folder;
                    output.Add(transformedRecord);
                }
            }

            return output;
        }

        /// <summary>
        /// Reports whether any collected exception was, or wrapped, a user cancel or an SDK cancel.
        /// The other exceptions are written to the debug log.
        /// </summary>
        private static bool DialogWasCancelled()
        {
            var cancelled = false;
            // The loop checks every entry, so each non-cancel error is logged even after a cancel
            // has been found.
            foreach (var error in exceptions)
            {
                if (ExceptionHelper.IsOrContains<UserCancelConnectionException>(error, Array.Empty<string>()) || ExceptionHelper.IsOrContains<KeeperSecurity.Authentication.KeeperCanceled>(error, Array.Empty<string>()))
                {
                    cancelled = true;
                }
                else
                {
                    LogManager.LogDebugErrorWithoutErrorHandling(error);
                }
            }

            // The shared list is emptied on every call, so the next login starts with no stale
            // errors.
            exceptions.Clear();

            return cancelled;
        }
    }
}
