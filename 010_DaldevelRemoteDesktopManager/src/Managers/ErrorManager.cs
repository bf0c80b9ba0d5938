/*
 * Static helpers that search an exception's inner and aggregate chain for a given type, turn
 * exceptions into report text, and decide what happens after a data-source connection fails.
 * ProcessConnectionException relies on IsException, AsException and AsDisconnectException to pick
 * one branch: a user-mismatch message, a disconnect with an optional schema retry, an offer or
 * switch to offline mode, or the unable-to-connect dialog. Each branch sets
 * ConnectionManager.IsReady and the data source's UserCancelled flag. GetErrorReportContent and
 * BuildErrorDetails build report text from the current data source, license and runtime state,
 * while the SQL helpers test SqlException numbers or messages.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Services.ServiceStack;
using Daldevel.RemoteDesktopManager.UI.Forms.Message;
using Daldevel.Utils;
using JetBrains.Annotations;
using Microsoft.Identity.Client;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ErrorManager
    {
        #region Methods

        /// <summary>
        /// Fills the MsgResources.MessageReportErrorContent format with fourteen positional
        /// arguments, so the order in the call must match the placeholders in that resource.
        /// Optional details and then the diagnostic report are appended after it, each behind its
        /// own marker tag.
        /// </summary>
        public static string GetErrorReportContent(string content, bool includeDiagnostic, string details = null)
        {
            var dataSourceType = string.Empty;
            var errorMessageInformation = string.Empty;

            // With no data source set, both values stay empty, so the format still gets all its
            // arguments.
            BaseConnectionDataSource dataSource = ConnectionManager.DataSource;
            if ((dataSource != null))
            {
                dataSourceType = ConnectionManager.DataSource.DataSourceType.ToString();
                errorMessageInformation = ConnectionManager.DataSource.GetErrorMessageInformation();
                if ((!string.IsNullOrEmpty(errorMessageInformation)))
                    errorMessageInformation += "";
            }

            var licenseType = string.Empty;
            var licenseSerial = string.Empty;
            var licenseExpiration = string.Empty;

            // License values are filled only for the enterprise edition; otherwise the three empty
            // strings go into the report.
            if ((RegistrationManager.IsEnterpriseEdition))
            {
                licenseType = string.Format(MsgResources.LicenseType, OptionManager.Options.LocalLicenseToken.Name);
                string serial = RegistrationManager.Serial;
                // When the default registration is not used, the real serial is swapped for the
                // RegularSerial resource text before formatting.
                if ((!OptionManager.Options.UseDefaultRegistration))
                    serial = MsgResources.RegularSerial;
                licenseSerial = string.Format(MsgResources.LicenseSerial, serial);

                DateTime? upgradeExpiration = RegistrationManager.UpgradeExpiration;
                // The expiration line is added only when UpgradeExpiration has a value; a null
                // date leaves it empty.
                if ((upgradeExpiration != null))
                    licenseExpiration = string.Format(MsgResources.LicenseExpiration, RegistrationManager.GetExpirationLabel());
            }

            // The terminal-services flag is written as lowercase "true" or "false", and
            // Environment.NewLine is passed as an argument so the resource can place line breaks.
            string report = string.Format(MsgResources.MessageReportErrorContent, dataSourceType, errorMessageInformation,
                licenseType, licenseSerial, licenseExpiration, System.Windows.Forms.Application.CurrentCulture.Name, Kernel.SystemService.OSInfo,
                ApplicationManager.RunningSinceText, ApplicationManager.MemoryUsageText, Kernel.EmbeddedViewService.ConnectionCount,
                SystemUtils.IsRunningInTerminalServices.ToString().ToLower(), content, System.Environment.NewLine, FileManager.ApplicationDirectory);

            // Details come before the diagnostic section, so a report that has both reads content,
            // then details, then diagnostic.
            if ((!string.IsNullOrEmpty(details)))
                report += "<details>" + details;

            if ((includeDiagnostic))
                report += "<diagnostic>" + Kernel.DiagnosticService.CreateDiagnosticReport();

            return report;
        }

        /// <summary>
        /// The checks run in a fixed order, and the first match returns: user mismatch, disconnect,
        /// prompt disabled, offline not allowed, offline handling, user cancel, then the generic
        /// dialog. Whatever branch ran, the finally block gives ThreadManager.Push a callback that
        /// resets UserCancelled on connectionDataSource.
        /// </summary>
        public static void ProcessConnectionException(BaseConnectionDataSource connectionDataSource, Exception e, string message = null)
        {
            try
            {
                // The mismatch exception may sit anywhere in the inner or aggregate chain. The
                // connection is marked not ready and cancelled, and the message is not forced
                // above other windows. No offline handling follows.
                AdalUserMismatchConnectionException adalMismatchException = AsException<AdalUserMismatchConnectionException>(e);
                if (adalMismatchException != null)
                {
                    ConnectionManager.IsReady = false;
                    ConnectionManager.DataSource.UserCancelled = true;
                    UIService.ShowErrorMessage(
                    	string.Format(
                    		MsgResources.ConnectionFailedDueToMismatchOfUsersDuringTheAuthenticationProcess,
                    		adalMismatchException.RequestedUser, adalMismatchException.ReturnedUser),
                    	showAboveOtherWindows: false);

	                return;
                }
                

                // A disconnect also skips every offline branch below, even when the dialog is not
                // shown.
                if (IsException<DisconnectConnectionException>(e))
                {
                    ConnectionManager.IsReady = false;
                    ConnectionManager.DataSource.UserCancelled = true;

                    // AsDisconnectException looks only at e itself or the entries of a flattened
                    // aggregate, not at InnerException. A disconnect wrapped in a plain exception
                    // therefore gives null here, and no schema dialog appears.
                    DisconnectConnectionException disconnectException = AsDisconnectException<DisconnectConnectionException>(e);
                    if (disconnectException != null && disconnectException.DataSourceHasSchema)
                    {
                        // On Retry, the pushed callback clears UserCancelled on
                        // DataSourceManager.DataSource and then refreshes connections.
                        if (UIService.ShowSchemaError(e) == DialogResult.Retry)
                        {
                            ThreadManager.Push(() =>
                            {
                                DataSourceManager.DataSource.UserCancelled = false;
                                ActionService.RefreshConnections();
                            });
                        }
                    }
                    return;
                }

                // With the go-offline prompt disabled, nothing else changes except the reset
                // queued in the finally block.
                if ((UIService.DisablePromptGoOffline))
                    return;

                if (!OfflineManager.AllowOffline(connectionDataSource, OfflineMode.Offline))
                    return;

                // Security is loaded before the offline engine's user is read. The null-safe chain
                // passes null when there is no user, no UserSecurity or no CustomSecurity string.
                OfflineManager.LoadSecurity(connectionDataSource);
                BaseOfflineEngine offlineEngine = DataSourceManager.DataSource.OfflineEngine;
                CustomSecurity customSecurity = null;
                if ((offlineEngine != null))
                {
                    var user = offlineEngine.User;
                    customSecurity = SerializationManager.LoadObjectFromString<CustomSecurity>(
                        user == null ? null : user.UserSecurity == null ? null : user.UserSecurity.CustomSecurity, false);
                }

                // The offline branch runs when there is no custom security, or when its mode is
                // neither None nor Offline. For example, a mode of None skips straight to the
                // cancel check and generic dialog below.
                if ((customSecurity == null || ((customSecurity.OfflineMode != OfflineMode.None) && (customSecurity.OfflineMode != OfflineMode.Offline))))
                {
                    if (((OfflineManager.OfflineModeAvailable(connectionDataSource, true))))
                    {
                        // A plain user cancel, one without TryGoOfflineException in the chain,
                        // returns a data source that was going online to offline mode and marks it
                        // cancelled.
                        if (IsException<UserCancelConnectionException>(e) && !IsException<TryGoOfflineException>(e))
                        {
                            if (connectionDataSource.IsGoingOnline)
                                OfflineManager.GoOffline(connectionDataSource.Engine, true);
                            ConnectionManager.DataSource.UserCancelled = true;
                            return;
                        }

                        GoOfflineException goOfflineException = AsException<GoOfflineException>(e);
                        // The dialog is shown only when no GoOfflineException is present and
                        // neither automatic offline nor KeepOfflineMode is set. Otherwise the else
                        // branch goes offline without asking.
                        if ((goOfflineException == null && !connectionDataSource.AutoGoOffline && !RepositoryManager.KeepOfflineMode))
                        {
                            UIService.RestoreApplication(UIService.FrmMain, false);

                            // The application is restored first, and if that leaves it offline
                            // already, no dialog is shown.
                            if (OfflineManager.IsOffline)
                                return;
                            // OK leaves readiness equal to the login state and marks a cancel. Yes
                            // goes offline and marks ready. Any other result returns with the
                            // flags unchanged.
                            DialogResult result = UIService.ShowUnableToConnectToDataSource(connectionDataSource, e, message, true);
                            switch (result)
                            {
                                case DialogResult.OK:
                                    ConnectionManager.IsReady = connectionDataSource.IsLogged;
                                    ConnectionManager.DataSource.UserCancelled = true;
                                    return;
                                case DialogResult.Yes:
                                    ConnectionManager.IsReady = true;
                                    OfflineManager.GoOffline(connectionDataSource.Engine, true);
                                    return;
                            }

                            return;
                        }
                        else
                        {
                            // A GoOfflineException with DisablePrompt set skips GoOffline, but
                            // IsReady still becomes true.
                            if ((goOfflineException == null || !goOfflineException.DisablePrompt))
                                OfflineManager.GoOffline(connectionDataSource.Engine, true);
                            ConnectionManager.IsReady = true;
                            return;
                        }
                    }
                }

                // Reached when offline mode was not applied; a plain user cancel ends quietly
                // without a dialog.
                if (IsException<UserCancelConnectionException>(e) && !IsException<TryGoOfflineException>(e))
                {
                    ConnectionManager.DataSource.UserCancelled = true;
                    return;
                }

                // This dialog call omits the fourth argument that the offline prompt above passes
                // as true. Afterwards the connection is marked not ready and cancelled.
                UIService.ShowUnableToConnectToDataSource(connectionDataSource, e, message);

                ConnectionManager.IsReady = false;
                ConnectionManager.DataSource.UserCancelled = true;
            }
            finally
            {
                ThreadManager.Push(() =>
                {
                    if ((connectionDataSource != null))
                        connectionDataSource.UserCancelled = false;
                });
            }
        }

        /// <summary>
        /// Depth-first search that returns the first T found: the exception itself, then each entry
        /// of an AggregateException's InnerExceptions in order, or otherwise its InnerException.
        /// With no messages any T matches. Otherwise T's Message must contain at least one
        /// non-empty entry, using an ordinal, case-sensitive Contains.
        /// </summary>
        public static T AsException<T>(Exception exception, params string[] messages) where T : Exception
        {
            while ((exception != null))
            {
                var exceptionAs = exception as T;
                if (exceptionAs != null && ((messages == null || messages.IsNullOrEmpty() || messages.Any(p => !string.IsNullOrEmpty(p) && exceptionAs.Message.Contains(p)))))
                {
                    return exceptionAs;
                }

                // For an aggregate, only its InnerExceptions list is searched, and null is
                // returned when no entry matches.
                var aggregateException = exception as AggregateException;
                if ((aggregateException == null))
                    return AsException<T>(exception.InnerException, messages);

                foreach (Exception innerException in aggregateException.InnerExceptions)
                {
                    T result = AsException<T>(innerException, messages);
                    if ((result != null))
                        return result;
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Builds text recursively. A WebException with a response first adds the request URI. Each
        /// exception then adds its type name, message and stack trace, followed by its
        /// InnerException and, for an aggregate, each inner entry. The extra message appears only
        /// at the top level, because the recursive calls leave it out.
        /// </summary>
        public static string BuildErrorDetails(Exception exception, string extraMessage = null)
        {
            string details = string.Empty;
            var webException = exception as WebException;
            if ((webException != null))
            {
                if ((webException.Response != null))
                {
                    details += MsgResources.Request + ": " + webException.Response.ResponseUri + Environment.NewLine;
                }
            }

            details += string.Format(MsgResources.ErrorDetailsMessage, exception.GetType().Name, exception.Message, exception.StackTrace);
            if ((!string.IsNullOrEmpty(extraMessage)))
                details += string.Format(MsgResources.ExtraDetailsMessage, extraMessage);
            
            if ((exception.InnerException != null))
                details += Environment.NewLine + MsgResources.InnerException + Environment.NewLine + BuildErrorDetails(exception.InnerException);
            
            var aggregateException = exception as AggregateException;
            if ((aggregateException != null))
            {
                foreach (Exception innerException in aggregateException.InnerExceptions)
                    details += Environment.NewLine + Environment.NewLine + BuildErrorDetails(innerException);
            }

            return details;
        }

        /// <summary>
        /// Uses the same search order and message filter as AsException, but returns whether a
        /// match exists.
        /// </summary>
        public static bool IsException<T>(Exception exception, params string[] messages) where T : Exception
        {
            while (exception != null)
            {
                var exceptionAs = exception as T;
                if ((exceptionAs != null && (messages == null || messages.IsNullOrEmpty() || messages.Any(p => !string.IsNullOrEmpty(p) && exceptionAs.Message.Contains(p)))))
                {
                    return true;
                }

                var aggregateException = exception as AggregateException;
                if ((aggregateException != null))
                {
                    foreach (Exception innerException in aggregateException.InnerExceptions)
                    {
                        if ((IsException<T>(innerException, messages)))
                            return true;
                    }

                    return false;
                }

                return IsException<T>(exception.InnerException, messages);
            }

            return false;
        }

        /// <summary>
        /// True when a SqlException anywhere in the chain matches one of the listed message
        /// fragments through IsException.
        /// </summary>
        public static bool IsSqlConnectionTypeException(Exception exception)
        {
            while ((IsException<SqlException>(exception, "A SERVER NAME IN LOGIN INFO IS REQUIRED")) ||
                   (IsException<SqlException>(exception, "26 - Error Locating Server/Instance Specified")) ||
                   (IsException<SqlException>(exception, "Could not open a connection to SQL Server")) ||
                   (IsException<SqlException>(exception, "Invalid connection string argument")) ||
                   (IsException<SqlException>(exception, "Not associated with a trusted SQL Server connection")) ||
                   (IsException<SqlException>(exception, "")) ||
                   (IsException<SqlException>(exception, "")))
                return true;
            return false;
        }

        /// <summary>
        /// Follows InnerException only, not aggregate entries. With no codes, any SqlException
        /// matches. For example, codes 1 and 2 match a SqlException whose Number is 2.
        /// </summary>
        public static bool IsSQLException(Exception exception, params int[] errorCodes)
        {
            while ((exception != null))
            {
                var sqlException = exception as SqlException;
                if ((sqlException != null) && ((errorCodes == null || errorCodes.IsNullOrEmpty() || errorCodes.Any(p => sqlException.Number == p))))
                    return true;
                return IsSQLException(exception.InnerException, errorCodes);
            }

            return false;
        }

        /// <summary>
        /// Returns false at the first link that is not a SqlException, so a SqlException wrapped in
        /// another type is not found. Otherwise it checks each SqlError message for any fragment,
        /// and returns false without going deeper when the Errors collection is empty.
        /// </summary>
        public static bool IsSQLException(Exception exception, params string[] messages)
        {
            while ((exception != null))
            {
                var sqlException = exception as SqlException;
                if ((sqlException == null))
                    return false;
                if (messages.IsNullOrEmpty())
                    return true;
                var errors = sqlException.Errors.Cast<SqlError>().ToArray();
                if (errors.IsNullOrEmpty())
                    return false;
                if (errors.Any(p => messages.Any(p.Message.Contains)))
                    return true;
                return IsSQLException(exception.InnerException, messages);
            }

            return false;
        }

        public static void ProcessSchemaException(BaseConnectionDataSource connectionDataSource, Exception e)
        {
            // The dialog result is discarded here, so no retry follows, unlike the disconnect
            // branch of ProcessConnectionException.
            ThreadManager.Invoke(() => UIService.ShowSchemaError(e));
        }

        /// <summary>
        /// Logs the error; true when it needs no further handling (see LogManager.LogError).
        /// </summary>
        public static bool HandleError(Exception exception)
        {
            return LogManager.LogError(exception);
        }

        public static bool StackContainsApplicationCode(Exception exception)
        {
            while (exception != null)
            {
                // Only the outermost exception's stack trace is checked, since the loop body
                // always returns. The trace is lowercased first, and a null trace gives false.
                string stackTrace = exception.StackTrace != null ? exception.StackTrace.ToLower() : string.Empty;
                return stackTrace.Contains(@"remotedesktopmanager") || stackTrace.Contains(@"remotedesktopmanager.ui");
            }

            return false;
        }

        /// <summary>
        /// For an AggregateException, Handle visits every entry of the flattened exception and
        /// marks each as handled. If several DisconnectConnectionException entries are present,
        /// result keeps the last one seen; if none are present, it stays default.
        /// </summary>
        [CanBeNull]
        private static T AsDisconnectException<T>(Exception exception) where T : Exception
        {
            var aggregateException = exception as AggregateException;
            if (aggregateException != null)
            {
                T result = default(T);
                aggregateException.Flatten().Handle(p =>
                {
                    // The callback returns true for every entry, so Handle marks all of them
                    // handled and does not rethrow.
                    if (p is DisconnectConnectionException)
                        result = p as T;

                    return true;
                });

                return result;
            }

            // A non-aggregate exception is simply cast; its inner exceptions are not searched.
            return exception as T;
        }

        #endregion
    }
}
