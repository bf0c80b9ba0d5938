/*
 * Wraps the remote desktop module's web client for login, logoff, edit locks, access requests,
 * account saves and attachment saves. Each public method opens a light-level profiling stopwatch,
 * then sends one web client call through the class's Update or UpdateInfoData helpers and returns
 * their result. webClient is created only in PrepareLogin, so the other calls rely on it having
 * run. ResetWebClient drops the client so that the next PrepareLogin builds a new one. Login
 * writes its converted result to DataSource.LoginInfo, which the rest of the data source can see.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business.AzureAD;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources {
    public sealed partial class RDMSWebApiClient {
        public bool IsRepositoryEmpty(Guid repositoryID) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.IsRepositoryEmpty", true, ProfilerLevel.Light)) {
                return UpdateInfoData(() => webClient.IsRepositoryEmpty(repositoryID));
            }
        }

        public void LockAccessRequest(Guid id) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.LockAccessRequest", true, ProfilerLevel.Light)) {
                // Passes ExecuteActionLogMode.None and discards the result, while most calls here
                // omit the log mode and return what Update gives back.
                Update(() => webClient.LockAccessRequest(id), ExecuteActionLogMode.None);
            }
        }

        public BaseResultEntity LockEdit(Guid connectionID) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.LockEdit", true, ProfilerLevel.Light)) {
                return Update(() => webClient.LockEdit(connectionID));
            }
        }

        public RDMSLoginInfo Login(string userName, LoginParameters parameters, CancellationToken? cancellationToken = null) {
            InfoDataEntity<LoginEntity> loginInfo = default(InfoDataEntity<LoginEntity>);
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.Login", true, ProfilerLevel.Light)) {
                var serverInfo = DataSource.ServerInfo;
                // Rethrows the exception stored from the server info check, so the caller sees the
                // original connection failure instead of a login attempt. If Failed is set but no
                // exception was stored, login still goes ahead.
                if (serverInfo.Failed && serverInfo.Exception != null) {
                    throw serverInfo.Exception;
                }
                // Writes into the caller's parameters object, so parameters must not be null, and
                // the caller sees these two values set afterwards.
                parameters.LocalMachineName = EnvironmentUtils.MachineName;
                parameters.LocalUserName = SecurityManager.CurrentWindowsUserName;
                loginInfo = Update(() => webClient.LoginWithPartial(userName, parameters, cancellationToken));
                // A response with no data is reported as Success without converting anything.
                // DataSource.LoginInfo is not touched, so the previous login info stays in place.
                if (loginInfo.Data == null) {
                    return new RDMSLoginInfo() { Result = ServerLoginResult.Success };
                }

                var id = ToRDMSLogin(loginInfo.Data);
                DataSource.LoginInfo = id;
                return id;
            }
        }

        public void LogOff(bool clearAuthContext = true) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.LogOff", true, ProfilerLevel.Light)) {
                // With no client prepared, even the Azure logout is skipped.
                if (webClient == null)
                    return;

                // Exceptions from either logout are logged at debug level and swallowed. If
                // AzureAuthManager.LogOut throws, webClient.LogOut is never reached.
                try {
                    AzureAuthManager.LogOut();
                    if (clearAuthContext)
                        webClient.LogOut();
                } catch (Exception ex) {
                    LogManager.LogDebug(ex, false, true);
                }
            }
        }

        public BaseResultEntity MarkAsClosed(Guid connectionID) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.MarkAsClosed", true, ProfilerLevel.Light)) {
                return Update(() => webClient.MarkAsClosed(connectionID));
            }
        }

        public BaseResultEntity MarkAsClosedRunnings(Guid connectionID) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.MarkAsClosedRunnings", true, ProfilerLevel.Light)) {
                return Update(() => webClient.MarkAsClosedRunnings(connectionID));
            }
        }

        public void PrepareLogin() {
            // While the cancel flag is set, the client is neither created nor reconfigured. Only
            // the end of this method or ResetWebClient clears the flag.
            if (userCanceled)
                return;

            if (webClient == null) {
                // The client is built once and then reused. The server address, Timeout and client
                // identity are fixed at creation, so a change to them only takes effect after
                // ResetWebClient.
                webClient = new RDMSWebClient(DataSource.Server + @"/modules/remotedesktopmanager", Timeout, ApplicationManager.Current.ClientApplication.ToString(), ApplicationManager.Version, ApplicationManager.Current.ClientPlatform.ToString());
            }
            // Certificate, Windows authentication and profiler settings are applied again on every
            // call, so a reused client picks up their current values.
            PrepareClientCertificate(this.ClientCertificateAuthentication, this.ClientCertificateThumbprint);
            webClient.UseWindowsAuthentication = DataSource.UseWindowsAuthentication;
            webClient.ProfilerEnabled = Kernel.ApplicationService.IsProfileEnabled;
            UserCanceled = false;
        }

        public BaseResultEntity ReleaseLockEdit(Guid connectionID) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.ReleaseLockEdit", true, ProfilerLevel.Light)) {
                return Update(() => webClient.ReleaseLockEdit(connectionID));
            }
        }

        public bool ResetPassword(UserEntity user, string newPassword) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.ResetPassword", true, ProfilerLevel.Light)) {
                var result = Update(() => webClient.ResetPassword(user, newPassword));
                // Gives false when the server returns nothing or returns any SaveResult other than
                // Success.
                return result != null && result.Result == SaveResult.Success;
            }
        }

        public void ResetServerCache(ServerCacheElement cacheElement) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.ResetServerCache", true, ProfilerLevel.Light)) {
                // Only clears the data source's local connection cache; no web client call is
                // made.
                DataSource.ResetConnectionCache();
            }
        }

        public void ResetWebClient() {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.ResetWebClient", true, ProfilerLevel.Light)) {
                // Until PrepareLogin runs again, webClient stays null, so LogOff does nothing and
                // calls through webClient have no client to use.
                webClient = null;
                this.UserCanceled = false;
            }
        }

        public void SaveAccessRequest(AccessRequestEntity accessRequest) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.SaveAccessRequest", true, ProfilerLevel.Light)) {
                // Like LockAccessRequest, this uses log mode None and returns nothing to the
                // caller.
                Update(() => webClient.SaveAccessRequest(accessRequest), ExecuteActionLogMode.None);
            }
        }

        public BaseResultEntity SaveAccount(UserProfileModel accountInfo) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.SaveAccount", true, ProfilerLevel.Light)) {
                return Update(() => webClient.SaveAccount(accountInfo));
            }
        }

        public BaseResultEntity SaveAttachment(AttachmentItem attachment, CancellationToken? cancellationToken = null) {
            using (Daldevel.RemoteDesktopManager.Managers.DebugStopwatchManager.Create(@"RDMSWebApiClient.SaveAttachment", true, ProfilerLevel.Light)) {
                // The optional token is handed straight to the web client; null means the caller
                // supplied none.
                return Update(() => webClient.SaveAttachment(attachment, cancellationToken));
            }
        }
    }
}
