/*
 * Wraps calls on the web client so that each goes through one generic retry routine, Update, which
 * reads the result entity and any exception to decide whether to retry, throw or return. The
 * public methods each wrap a webClient call in a lambda and hand it to Update. UpdateInfoData and
 * UpdateInfoMultipleData also take the payload out of the returned entity. Update shares state
 * with the rest of the class: UserCanceled makes it return null without calling the server, and
 * DataSource.IsLogged is cleared after a lost session and set by a two-factor check. An
 * unreachable server or a 500 response reaches callers as TryGoOfflineException.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {
        #region Web methods definition

        public BaseResultEntity UpdateLogEntry(ConnectionLogEntity logEntry)
        {
            // Every public method here opens a stopwatch named after Update, which is disposed
            // when the method returns. The web call is passed as a lambda so that Update can run
            // it again on each retry.
            using var stw = DebugStopwatchManager.Create(typeof(RDMSWebApiClient) + $".{nameof(Update)}", false);

            return this.Update<SaveInfoEntity>(() => webClient.UpdateLogEntry(logEntry));
        }

        public BaseResultEntity UpdateLogEntryEnd(LogConnectionClosedInfo logEntryId, DateTime endDateTime, string closePrompt)
        {
            using var stw = DebugStopwatchManager.Create(typeof(RDMSWebApiClient) + $".{nameof(Update)}", false);

            // The close entity is built from the id object, and its DateTime and ClosePrompt are
            // then overwritten with the arguments, so any values ToEntity put in those two fields
            // are replaced.
            var closeEntity = logEntryId.ToEntity();
            closeEntity.DateTime = endDateTime;
            closeEntity.ClosePrompt = closePrompt;
            return this.Update<SaveInfoEntity>(() => webClient.UpdateLogEntryEnd(closeEntity));
        }

        public BaseResultEntity UpdatePasswordConfiguration(PasswordConfiguration passwordConfiguration)
        {
            using var stw = DebugStopwatchManager.Create(typeof(RDMSWebApiClient) + $".{nameof(Update)}", false);

            return this.Update<SaveInfoEntity>(() => webClient.UpdatePasswordConfiguration(passwordConfiguration));
        }

        public BaseResultEntity UpdateUserName(UserEntity user)
        {
            using var stw = DebugStopwatchManager.Create(typeof(RDMSWebApiClient) + $".{nameof(Update)}", false);

            return this.Update<BaseResultEntity>(() => webClient.UpdateUserName(user));
        }

        public BaseResultEntity UploadAttachmentDocument(Guid attachmentID, byte[] data, CancellationToken? cancellationToken = null)
        {
            using var stw = DebugStopwatchManager.Create(typeof(RDMSWebApiClient) + $".{nameof(Update)}", false);

            // The lambda captures the token, so every retry that Update makes passes the same
            // cancellation token.
            return this.Update<SaveInfoEntity>(() => webClient.UploadAttachmentDocument(attachmentID, data, cancellationToken));
        }

        public bool Validate2fa(TwoFactorInfo twoFactorInfo)
        {
            bool result;

            using var stw = DebugStopwatchManager.Create(typeof(RDMSWebApiClient) + $".{nameof(Update)}", false);

            try
            {
                var resultToken = this.Update<SaveInfoEntity>(() => webClient.Validate2fa(twoFactorInfo));
                // IsLogged is set whenever Update returns without throwing, even when the result
                // is null or not Success; only the return value tells whether validation passed.
                this.DataSource.IsLogged = true;
                result = (resultToken != null && resultToken.Result == SaveResult.Success);
            }
            catch (Exception e)
            {
                // Every failure yields false. A WebException that wraps a user cancel sets
                // UserCanceled, after which Update returns null at once for later calls. Any other
                // WebException is shown to the user, and all remaining exceptions are only logged.
                if (e is WebException we)
                {
                    if (we.InnerException is UserCancelConnectionException)
                    {
                        this.UserCanceled = true;
                    }
                    else
                    {
                        MessageBoxHelper.ShowErrorMessage(we.Message);
                    }
                }
                else
                {
                    LogManager.LogSilentError(e);
                }
                result = false;
            }

            return result;
        }

        #endregion Web methods definition

        #region Handle web client

        /// <summary>
        /// Copies the server-side profiler lines from a login reply into the silent error log, each
        /// with a fixed prefix. It does nothing for a null reply, when profiling is off, or when
        /// ProfilerLogs is null or empty.
        /// </summary>
        private static void ProceedLogEntries(RDMSLoginInfo loginInfo)
        {
            if (loginInfo == null)
            {
                return;
            }

            if (!Kernel.ApplicationService.IsProfileEnabled) 
            {
                return;
            }

            if (ArrayUtils.IsNullOrEmpty(loginInfo.ProfilerLogs))
            {
                return;
            }

            loginInfo.ProfilerLogs.ForEach(log => LogManager.LogSilentError("BRAROVAN Server Side - " + log));
        }

        private void InitializeClient()
        {
            // Does nothing until a web client exists. Otherwise it copies the profiling flag onto
            // the client and prepares the client certificate from this instance's certificate
            // settings.
            if (this.webClient == null) return;
            this.webClient.ProfilerEnabled = Kernel.ApplicationService.IsProfileEnabled;
            PrepareClientCertificate(this.ClientCertificateAuthentication, this.ClientCertificateThumbprint);
        }

        /// <summary>
        /// Runs a web call and retries it after lost sessions, expired keys and 203 responses. A
        /// transport error (a WebException or HttpRequestException) is not retried: it goes to the
        /// caller. Returns null when the user has canceled or the call returned null.
        /// </summary>
        private TU Update<TU>(WebMethodDelegate<TU> webMethodAction, ExecuteActionLogMode logMode = default)
            where TU : BaseResultEntity
        {
            // Once UserCanceled is set, the delegate is never run and the method falls through to
            // return null.
            if (!this.UserCanceled)
            {
                var actionName = "";

                // The delegate's method name is resolved by reflection only while profiling is on,
                // so ordinary calls skip that lookup.
                if (DebugStopwatchManager.IsProfilingEnabled)
                {
                    actionName = ReflectionUtils.ExtractDelegateMethodName(webMethodAction);
                    actionName = $"{nameof(Update)}: {actionName}";
                }

                using var stw = DebugStopwatchManager.Create(actionName, false, ProfilerLevel.Trace);

                try
                {
                    var result = webMethodAction();

                    if (result == null)
                    {
                        return null;
                    }

                    // A lost session is always retried. If DataSource still counts as logged and
                    // the server answered InvalidData, the call is repeated with IsLogged
                    // untouched. In every other NOTLOGGED case IsLogged is cleared first, so that
                    // state is changed before the repeat.
                    if (result.ErrorMessage == "NOTLOGGED") // force new connection if disconnected
                    {
                        if (this.DataSource.IsLogged && result.Result == SaveResult.InvalidData)
                        {
                            return this.Update(webMethodAction, logMode);
                        }

                        this.DataSource.IsLogged = false;
                        return this.Update(webMethodAction, logMode);
                    }

                    // An expired authentication key is handled by running the same delegate again
                    // with the same log mode.
                    if (result.ErrorMessage == AuthenticationKeyExpirationMessage)
                    {
                        return this.Update(webMethodAction, logMode);
                    }

                    // NotFound is read as an unreachable server and raised as
                    // TryGoOfflineException. The exception is a reply whose message is
                    // TwoFactorRequiredException, which is returned to the caller as is.
                    if (result.ErrorMessage != "TwoFactorRequiredException" && result.Result == SaveResult.NotFound)
                    {
                        throw new TryGoOfflineException(MsgResources.BRAROVANIsUnreachableCheckYourConnectionAndMakeSureTheServerIsntOffline);
                    }

                    return result;
                }
                catch (Exception ex)
                {
                    var webExcept = ex as WebException;

                    if (webExcept != null)
                    {
                        var response = webExcept.Response as HttpWebResponse;

                        // Status 203 is retried before logging, so it never reaches
                        // LogException.
                        if (response != null && response.StatusCode == (HttpStatusCode)203)
                        {
                            return this.Update(webMethodAction, logMode);
                        }

                        this.LogException(webExcept, logMode);

                        // A 500 response goes offline. Every other WebException goes to the
                        // caller, unless the user has canceled.
                        if (response != null && response.StatusCode == HttpStatusCode.InternalServerError)
                        {
                            throw new TryGoOfflineException(webExcept.Message);
                        }

                        if (this.UserCanceled)
                        {
                            return null;
                        }

                        throw;
                    }
                    else
                    {
                        // An HttpRequestException is logged and then rethrown, or turned into null
                        // if the user canceled while the request was running.
                        var httpRequestException = ex as HttpRequestException;
                        if (httpRequestException != null)
                        {
                            this.LogException(httpRequestException, logMode);
                            if (this.UserCanceled)
                            {
                                return null;
                            }

                            throw;
                        }
                        else if (ex is UserCancelConnectionException)
                        {
                            // A connection canceled without UserCanceled being set is logged.
                            // After a 200 ms pause the flag is checked again, and if it is still
                            // clear the call is tried once more through Update, which may itself
                            // retry.
                            if (!this.UserCanceled)
                            {
                                LogManager.LogSilentError(ex);
                            }

                            Thread.Sleep(200);

                            if (!this.UserCanceled)
                            {
                                try
                                {
                                    return this.Update(webMethodAction, logMode);
                                }
                                catch (Exception exception)
                                {
                                    // Errors from that retry are mapped the same way as the outer
                                    // ones: a 500 becomes TryGoOfflineException, and a cancel that
                                    // the user asked for becomes null. Everything else is rethrown
                                    // unchanged.
                                    var webException = exception as WebException;
                                    if (webException != null)
                                    {
                                        var response = webException.Response as HttpWebResponse;

                                        if (response != null && response.StatusCode == HttpStatusCode.InternalServerError)
                                        {
                                            throw new TryGoOfflineException(webException.Message);
                                        }
                                    }
                                    else if (exception is UserCancelConnectionException)
                                    {
                                        if (this.UserCanceled)
                                            return null;
                                    }

                                    throw;
                                }
                            }

                            // The user canceled during the pause, so the call ends quietly without
                            // a retry.
                            return null;
                        }
                        else
                        {
                            // Exceptions of any other type, including the TryGoOfflineException
                            // raised in the try block, pass through to the caller untouched.
                            throw;
                        }
                    }
                }
            }

            return null;
        }

        private TU UpdateInfoData<TU>(WebMethodDelegate<InfoDataEntity<TU>> webMethodAction)
        {
            // When Update returns null, because of a user cancel or a null reply, the delegate is
            // logged for the profiler as a Func, and default(TU) is returned instead of Data.
            var savedData = this.Update(webMethodAction);

            if (savedData == null)
            {
                LogProfilerNoRdmsMessage(new Func<InfoDataEntity<TU>>(webMethodAction));
                return default;
            }

            return savedData.Data;
        }

        private TU[] UpdateInfoMultipleData<TU>(WebMethodDelegate<InfoMultipleDataEntity<TU>> webMethodAction)
        {
            // Same as UpdateInfoData, but a null result becomes an empty array rather than null,
            // so callers can enumerate the result without a null check.
            var savedData = this.Update(webMethodAction);

            if (savedData == null)
            {
                LogProfilerNoRdmsMessage(new Func<InfoMultipleDataEntity<TU>>(webMethodAction));
                return Array.Empty<TU>();
            }

            return savedData.Data;
        }

        #endregion

        /// <summary>
        /// A web call that the retry wrapper runs, and runs again after a lost session.
        /// </summary>
        private delegate TU WebMethodDelegate<out TU>() where TU : BaseResultEntity;
    }
}
