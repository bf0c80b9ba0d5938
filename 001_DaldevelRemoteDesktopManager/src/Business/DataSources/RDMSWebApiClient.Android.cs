/*
 * Adapts a remote data source's web API client to Android by wrapping API calls with login
 * preparation, logging and error mapping. Calls made through Execute go via Update in silent-log
 * mode and always return a result. Calls made through ExecuteAndHandleErrors pause, pump events,
 * drop a stale session, run under a profiler and turn a Canceled result into a cancel exception.
 * LogException turns logged failures into offline or cancel exceptions, depending on DataSource
 * state. Client certificates come from the current user's personal store, and Azure sign-in sets
 * or clears the client's bearer token.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models.DPS;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.ApiWrapper.Models.Gateway;
using Daldevel.Server.Pam.Dto;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {
        /// <summary>
        /// Wraps the action in a WebMethodDelegate and hands it to Update; whatever Update returns
        /// is passed through unchanged unless it is null.
        /// </summary>
        private BaseResultEntity Execute<T>(Func<T> action) where T : BaseResultEntity
        {
            // Runs in LogSilent mode, so LogException handles a failure with the silent
            // error log rather than the debug log.
            BaseResultEntity result = Update(new WebMethodDelegate<T>(action), ExecuteActionLogMode.LogSilent);
            if (result == null)
            {
                LogProfilerNoRdmsMessage(action);
                result = new BaseResultEntity();
                // When Update yields null, log the delegate's name and still return an
                // Error result, so callers of Execute never get null.
                result.Result = SaveResult.Error;
            }

            return result;
        }

        /// <summary>
        /// When DataSource is null, this returns default (null for these entity types) and neither
        /// logs in nor runs the action. Otherwise PrepareLogin runs first, so the action runs
        /// against a prepared login.
        /// </summary>
        private T Prepare<T>(Func<T> action) where T : BaseResultEntity
        {
            if (DataSource != null)
            {
                PrepareLogin();
            }
            else
            {
                return default;
            }

            return action();
        }

        /// <summary>
        /// The mode picks which log call runs, and that call's boolean return decides whether an
        /// exception follows.
        /// </summary>
        private void LogException(Exception ex, ExecuteActionLogMode mode)
        {
            var logError = false;
            if (mode == ExecuteActionLogMode.LogSilent)
            {
                logError = Managers.LogManager.LogSilentErrorWithoutErrorHandling(ex);
            }
            else if (mode == ExecuteActionLogMode.LogDebug)
            {
                logError = Managers.LogManager.LogDebug(ex, true, true);
            }

            // The exception is turned into a connection-ending exception only when the chosen log
            // call returns true. Any mode other than LogSilent or LogDebug never logs and
            // so never throws.
            if (!logError)
            {
                return;
            }

            // An offline data source gets a GoOfflineException with its prompt disabled. Any other
            // data source gets a UserCancelConnectionException carrying the original message.
            if (DataSource.IsOffline)
            {
                throw new GoOfflineException(ex.Message) { DisablePrompt = true };
            }

            throw new UserCancelConnectionException(ex.Message);
        }

        /// <summary>
        /// Does nothing without webClient. None switches to Automatic certificate selection,
        /// CurrentUserStorePersonal switches to Manual and attaches a stored certificate, and any
        /// other value leaves the option untouched.
        /// </summary>
        private void PrepareClientCertificate(ClientCertificateAuthentication certificateStoreType, string thumbprint)
        {
            if (webClient == null)
            {
                return;
            }

            if (certificateStoreType == ClientCertificateAuthentication.None)
            {
                webClient.ClientCertificateOption = ClientCertificateOption.Automatic;
                return;
            }

            if (certificateStoreType != ClientCertificateAuthentication.CurrentUserStorePersonal)
            {
                return;
            }

            webClient.ClientCertificateOption = ClientCertificateOption.Manual;

            // The store is opened read-only and closed in the finally block, even if Find throws.
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            try
            {
                // With validOnly false, expired or untrusted certificates still match. With no
                // match, ClientCertificate keeps its previous value and only an info message is
                // logged. With several matches, the first is used.
                var col = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);
                switch (col.Count)
                {
                    case 0:
                    {
                        Managers.LogManager.LogDebug(Properties.MsgResources.DPSClientAuthNoMatchingCertificateFound, DebugLevel.Info, false);
                        break;
                    }
                    case > 0:
                        webClient.ClientCertificate = col[0];
                        break;
                }
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// methodName starts empty, so a delegate method named Foo yields "RDMS WEB API - .Foo"
        /// when profiling is on and just "RDMS WEB API - " when it is off.
        /// </summary>
        private void LogProfilerNoRdmsMessage<T>(Func<T> action) where T : BaseResultEntity
        {
            var methodName = "";
            if (Managers.DebugStopwatchManager.IsProfilingEnabled)
            {
                methodName = string.Format("{0}.{1}", methodName, Daldevel.Utils.ReflectionUtils.ExtractDelegateMethodName(action));
            }

            Managers.LogManager.LogSilentError(string.Format("RDMS WEB API - {0}", methodName), false);
        }

        /// <summary>
        /// Returns default when the action yields null, or when it throws a NullReferenceException
        /// while webClient is null. Throws UserCancelConnectionException when the thread cannot
        /// prompt or the result is Canceled.
        /// </summary>
        private T ExecuteAndHandleErrors<T>(Func<T> action, string actionMethodName = "") where T : BaseResultEntity
        {
            T result = default;

            // Blocks the calling thread for 100 ms, then pumps pending events, before every
            // action.
            Thread.Sleep(100);

            Managers.ApplicationManager.DoEvents();
            // Only a session already marked as not logged in is logged off before the action
            // runs, so its stale client is dropped and the action logs in afresh; a live login is
            // kept for the action.
            if (!DataSource.IsLogged)
            {
                DataSource.Logoff(false, true);
            }

            // This check comes after any logoff, so a thread that cannot prompt still has its
            // stale session dropped before the throw.
            if (!Managers.ThreadManager.CanPromptFromCurrentThread)
            {
                throw new UserCancelConnectionException(Properties.MsgResources.PromptFailingCantPromptFromCurrentThread);
            }

            using (var p = Managers.DebugStopwatchManager.Create($"{actionMethodName}.ExecuteAndHandleErrors", true, ProfilerLevel.LowLevelCommands))
            {
                try
                {
                    result = action();
                }
                catch (Exception ex)
                {
                    // Only this combination is swallowed; every other exception is rethrown
                    // unchanged.
                    if (Managers.ErrorManager.IsException<NullReferenceException>(ex) && webClient == null)
                    {
                        return default;
                    }

                    throw;
                }

                if (result == null)
                {
                    return default;
                }

                // Results other than Canceled, including Error, are returned to the caller as they
                // are.
                if (result.Result == SaveResult.Canceled)
                {
                    throw new UserCancelConnectionException();
                }
            }

            return result;
        }

        public ConnectionLastUsageEntity[] GetConnectionLastUsageLog()
        {
            // The profiler scope is disposed only after the response's Data has been read.
            using (var p = Managers.DebugStopwatchManager.Create("RDMS WEB API - GetConnectionLastUsageLog()", true, ProfilerLevel.LowLevelCommands))
            {
                return WebClient.GetConnectionLastUsageLog().Data;
            }
        }

        /// <summary>
        /// Returns an empty string when Azure authentication is not valid, null when authentication
        /// throws, and otherwise the token task's result.
        /// </summary>
        public string LoginAzure(string username)
        {
            if (!Business.AzureAD.AzureAuthManager.Valid)
            {
                return string.Empty;
            }

            System.Threading.Tasks.Task<string> t;

            try
            {
                t = Business.AzureAD.AzureAuthManager.Authenticate(username);
                t.Wait();
            }
            catch (Exception ex)
            {
                // Only user-cancel exceptions are logged, and those that are also
                // TryGoOfflineException leave UserCanceled unset. Every other exception returns
                // null without logging.
                if (Managers.ErrorManager.IsException<UserCancelConnectionException>(ex))
                {
                    Managers.BusinessManager.LogService.LogError(ex);
                    if (!Managers.ErrorManager.IsException<TryGoOfflineException>(ex))
                    {
                        UserCanceled = true;
                    }
                }

                return null;
            }
            finally
            {
                // Runs on success and failure alike, before the return below. A non-empty access
                // token becomes the bearer token; otherwise the failure is logged and the bearer
                // token is cleared.
                if (Business.AzureAD.AzureAuthManager.AuthResult != null && !string.IsNullOrEmpty(Business.AzureAD.AzureAuthManager.AuthResult.AccessToken))
                {
                    if (webClient != null)
                    {
                        webClient.BearerToken = Business.AzureAD.AzureAuthManager.AuthResult.AccessToken;
                    }
                }
                else
                {
                    Managers.BusinessManager.LogService.LogError("RDMS WEB API - Unable to authenticate azure", $"Web API Login Azure {username}", LogMessageCategory.Login, null);
                    if (webClient != null)
                    {
                        webClient.BearerToken = null;
                    }
                }
            }

            // Wait has already completed the task, so Result does not block here; a faulted task
            // never reaches this line because Wait threw into the catch.
            return t.Result;
        }

        /// <summary>
        /// Accessors wrapped in Prepare return null when DataSource is null. The others call the
        /// client directly.
        /// </summary>
        private InfoDataEntity<bool> GenerateSendAlternateEmailValidationCode() => Prepare(() => webClient.GenerateSendAlternateEmailValidationCode());

        private InfoMultipleDataEntity<AccessRequestEntity> GetAllAccessRequests() => WebClient.GetAllAccessRequests();

        private InfoDataEntity<DataSourceSettings> GetDataSourceSettings() => WebClient.GetDataSourceSettings(true);

        private InfoDataEntity<bool> GetForcePublicIpValidation() => Prepare(() => webClient.GetForcePublicIPValidation());

        private InfoDataEntity<LoginEntity> GetLoginEntity() => webClient.LoginInfoData();

        private InfoMultipleDataEntity<RoleBaseReference> GetRolesBasic() => WebClient.GetRolesBasic();

        private InfoMultipleDataEntity<string> GetUsernames() => WebClient.GetUserNames();
    }
}
