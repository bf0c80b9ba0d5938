/*
 * Routes the program's logging to three places: the connection log text file when options select
 * it, the local log (file, local database or both), and the audit log of the current repository or
 * of a given data source. Most connection Log methods follow one path: build a localized message,
 * write it to the connection log file through LogToFileIfSelected, stop unless IsLogEnabled and
 * ConnectionCanNotBeLogged allow it, then pass a typed info object to the repository log. Session
 * records (opened, closed, information, VPN, macro) are wrapped in a try block. Inside it, the
 * record goes to OfflineManager when the program is offline or when the repository call throws.
 * Errors go through HandleError, LogError and HandleException, which raise LogSilentRaised, write
 * the text and decide whether to show it. Initialize must be called to hook unhandled AppDomain
 * exceptions.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Threading; 
using System.ComponentModel;
using System.Data.SqlClient;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// LogManager handle log to the file and to the database
    /// </summary>
    public static partial class LogManager
    {
        public delegate void LogMessageDelegate(string info);

        /// <summary>
        /// Signature for LogSilentRaised handlers; the exception passed is the one HandleError is
        /// about to write, and it arrives before its text reaches the log.
        /// </summary>
        public delegate void LogSilentEventHandler(Exception ex);
        /// <summary>
        /// Raised through RaiseLogSilent for each non-null exception that HandleError does not skip
        /// as offline, whether or not a prompt is then shown. Handlers run on whatever thread
        /// logged the error.
        /// </summary>
        public static event LogSilentEventHandler LogSilentRaised;

        /// <summary>
        /// A static constructor runs once, on the first use of any LogManager member, so the two
        /// event subscriptions below are added exactly once rather than on every call.
        /// </summary>
        static LogManager()
        {
            // Silent-log notifications from the external manager are forwarded to
            // SpiceworksManager_OnLogSilent, which writes them and shows a prompt.
            SpiceworksManagement.SpiceworksManager.OnLogSilent += new SpiceworksManagement.SpiceworksManager.LogEventHandler(SpiceworksManager_OnLogSilent);
            SpiceworksManagement.SpiceworksManager.OnApiError += new SpiceworksManagement.SpiceworksManager.ApiEventHandler(SpiceworksManager_OnApiError);
        }

        /// <summary>
        /// Gate for the repository writes in this class: false while no repository is current,
        /// otherwise whatever the current repository's log reports as supported. File logging
        /// through LogToFileIfSelected runs before this check and is unaffected by it.
        /// </summary>
        private static bool IsLogEnabled
        {
            get
            {
                if (RepositoryManager.CurrentRepoInternal != null)
                    return RepositoryManager.CurrentRepoInternal.Log.IsSupported;

                return false;
            }
        }

        /// <summary>
        /// This method wull backup connection logs to the specified folder path. 
        /// </summary>
        /// <param name="dataSource">Datasource were the logs will be deleted</param>
        /// <param name="filter">Expiration date and entry type of the entry to delete</param>
        /// <param name="backupPath">Path were the logs with be exported</param>
        public static bool BackupConnectionLogs(BaseConnectionDataSource dataSource, DeleteConnectionLogFilter filter, string backupPath)
        {

            // Only administrators may back up. A null data source returns false without touching
            // any log.
            if (dataSource == null
                || SecurityManager.IsAdministrator == false)
                return false;

            try
            {
                return dataSource.Log.BackupLogs(filter, backupPath);
            }
            catch (Exception ex)
            {
                // Any exception from BackupLogs is written and prompted through LogSilentError and
                // turned into false, so callers only ever receive a bool.
                LogSilentError(ex, true);
                return false;
            }
        }

        /// <summary>
        /// This method will delete connection log with the specified filter.
        /// </summary>
        /// <param name="dataSource">Datasource were the logs will be deleted</param>
        /// <param name="filter">Expiration date and entry type of the entry to delete</param>
        public static bool DeleteConnectionLogs(BaseConnectionDataSource dataSource, DeleteConnectionLogFilter filter)
        {
            // Three guards each return false: no data source, a log that reports delete as
            // unsupported, or a non-administrator. Unlike BackupConnectionLogs there is no try
            // block, so a failure inside DeleteLogs propagates to the caller.
            if (dataSource == null
                || dataSource.Log.IsDeleteLogSupported == false
                || SecurityManager.IsAdministrator == false)
                return false;

            return dataSource.Log.DeleteLogs(filter);
        }

        /// <summary>
        /// Picks one of three start stamps by dateKind; UtcToLocalTime converts StartDateTimeUTC
        /// through DateUtils. DateTime.ToString with a format provider uses that culture's general
        /// pattern, short date plus long time. An unknown kind or a missing value yields an empty
        /// string rather than an exception, and FormatEndDateTime mirrors this for the end stamps.
        /// </summary>
        public static string FormatStartDateTime(ConnectionLogEntity connectionLog, ConnectionLogGridDateKind dateKind)
        {
            DateTime? dateTime;
            // The provider comes from OriginalCultureInfo, so grid dates take that culture's
            // pattern whatever the thread culture is.
            var format = Kernel.LocalizationService.OriginalCultureInfo.DateTimeFormat;

            switch (dateKind)
            {
                case ConnectionLogGridDateKind.OriginalTime:
                    dateTime = connectionLog.StartDateTime;
                    break;
                case ConnectionLogGridDateKind.UtcToLocalTime:
                    dateTime = DateUtils.ConvertUtcToLocalTime(connectionLog.StartDateTimeUTC);
                    break;
                case ConnectionLogGridDateKind.Utc:
                    dateTime = connectionLog.StartDateTimeUTC;
                    break;
                default:
                    // Any dateKind other than the three handled values gives an empty cell.
                    return string.Empty;
            }

            // A null stamp gives an empty cell instead of throwing on Value.
            if (dateTime.HasValue)
                return dateTime.Value.ToString(format);

            return string.Empty;
        }
        
        /// <summary>
        /// This method will format a property of the ConnectionLogEntity
        /// </summary>
        /// <param name="row">ConnectionLog to format</param>
        /// <param name="dataPropertyName">Data entity property name to format</param>
        /// <param name="dateKind">Format's datekind</param>
        public static string GetLogPropertyToString(ConnectionLogEntity row, string dataPropertyName, ConnectionLogGridDateKind dateKind)
        {
            // When the value ReflectionUtils reads for dataPropertyName is null, the cell is empty
            // before any name check. For example, a row whose StartDateTime is null but whose
            // StartDateTimeUTC is set shows an empty start cell even for the Utc kind.
            var value = ReflectionUtils.GetPropertyValue(row, dataPropertyName);
            if (value == null)
                return string.Empty;

            // The four special columns are matched by exact, case-sensitive name. Date columns get
            // dedicated formatting per dateKind, while ActiveTime and Duration use the entity's
            // prepared text instead of the raw value.
            if (dataPropertyName == "StartDateTime")
            {
                return FormatStartDateTime(row, dateKind);
            }

            if (dataPropertyName == "EndDateTime")
            {
                return FormatEndDateTime(row, dateKind);
            }

            if (dataPropertyName == "ActiveTime")
            {
                return row.ActiveTimeText;
            }

            if (dataPropertyName == "Duration")
            {
                return row.DurationText;
            }

            // Every other column is converted with ToString, its line feeds are replaced, and the
            // result is HTML-encoded, so markup characters in stored values come out as entities.
            return System.Web.HttpUtility.HtmlEncode(value.ToString().Replace("\n", "<br />"));
        }
        
        /// <summary>
        /// This method will log that the check in activity log has been cleared
        /// </summary>
        public static void LogActivityLogCleared(DeleteConnectionLogFilter connectionLogFilter)
        {
            // A null filter logs nothing. The message pairs the cleared-log text with the filter
            // date in short form. It is written to the current repository with no IsLogEnabled or
            // DisableLogOthers check, so a current repository is required.
            if (connectionLogFilter == null) { return; }

            var message = string.Format("{0} {1}",
                BusinessResources.ConnectionLogMessage_ActivityLogCleared,
                FormatManager.FormatDate(connectionLogFilter.Date, false)
                );

            // Audited as ActivityLogCleared, with an empty name and the built text as the message.
            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.ActivityLogCleared, string.Empty, message);

            RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }
        
        /// <summary>
        /// This method will log connection edited with the field Attachments
        /// </summary>
        /// <param name="connection"></param>
        public static void LogAttachmentAdded(Connection connection, string attachmentName)
        {
            // The four attachment methods differ only in the ConnectionLogMessage passed. The
            // attachment name fills the field slot of the message that LogConnectionEditedDefault
            // builds.
            LogConnectionEditedDefault(ConnectionLogMessage.AttachmentAdded, connection, attachmentName);
        }

        /// <summary>
        /// This method will log connection edited with the field Attachments
        /// </summary>
        /// <param name="connection"></param>
        public static void LogAttachmentDeleted(Connection connection, string attachmentName)
        {
            LogConnectionEditedDefault(ConnectionLogMessage.AttachmentDeleted, connection, attachmentName);
        }
        
        /// <summary>
        /// This method will log connection edited with the field Attachments
        /// </summary>
        /// <param name="connection"></param>
        public static void LogAttachmentDocumentUpdated(Connection connection,string attachmentName)
        {
            LogConnectionEditedDefault(ConnectionLogMessage.UpdatedAttachment, connection,attachmentName);
        }

        /// <summary>
        /// This method will log connection edited with the field Attachments
        /// </summary>
        /// <param name="connection"></param>
        public static void LogAttachmentEdited(Connection connection, string attachmentName)
        {
            LogConnectionEditedDefault(ConnectionLogMessage.AttachmentEdited, connection,attachmentName);
        }

        /// <summary>
        /// This method will log that a connection as been added
        /// </summary>
        public static void LogConnectionAdded(Connection connection)
        {
            // A null connection logs nothing anywhere. The message is the resource text, the
            // connection's ToString and its type name in parentheses, for example '<added text>
            // Server01 (<type name>)'.
            if (connection == null) { return; }

            var message = string.Format(
                "{0} {1} ({2})",
                BusinessResources.ConnectionLogMessage_AddConnection,
                connection.ToString(),
                GetConnectionTypeName(connection)
                );

            LogToFileIfSelected(message);

            // An added entry with an Undefined type also gets a Low-level debug line that carries
            // the current stack trace. Because force is false, that line is written only when Low
            // debugging is enabled.
            if (connection.ConnectionType == ConnectionType.Undefined)
                LogDebug(string.Concat("Undefined connection type added", Environment.NewLine, Environment.StackTrace), DebugLevel.Low, false);

            // Repository logging is skipped when the repository log is unsupported, for dynamic
            // entries that are not quick connects, and for private entries when the data source
            // excludes private vault logs. The file line above is written in every case.
            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            // The info carries ConnectionManager's data source ID and the entry's own repository
            // ID. There is no try block and no offline fallback here, so a repository failure
            // propagates.
            RepositoryManager.CurrentRepoInternal.Log.LogConnectionAdded(new LogConnectionAddedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID));
        }

        /// <summary>
        /// This method will log that a connection as been checked in
        /// </summary>
        public static void LogConnectionCheckedIn(Connection connection)
        {
            if (connection == null) { return; }

            var message = string.Format(
                "{0} {1} ({2})",
                BusinessResources.LogMessage_EntryCheckedIn,
                connection.ToString(),
                GetConnectionTypeName(connection)
                );

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            // Check-in, like check-out, add, edit and delete, has no offline fallback, unlike the
            // opened and closed session records.
            RepositoryManager.CurrentRepoInternal.Log.LogConnectionCheckedIn(new LogConnectionCheckedInInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID));
        }

        public static void LogInvalidLicense(Connection connection, ProductLicense.ProductTypes productType)
        {
            if (connection == null)
                return;

            // The warning text comes from RegistrationManager for the product type. It is recorded
            // as connection information without consulting IsLogEnabled or
            // ConnectionCanNotBeLogged, so dynamic and private entries are recorded too.
            var message = RegistrationManager.GetNotLicensedWarningMessage(productType, ProductLicense.ProductNames.RDM);

            // This instance is used only for the online write; the offline branch and the catch
            // each build an equal info object of their own.
            var logInfo = new LogConnectionInformationInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, message);

            try
            {
                // Offline, the record goes straight to OfflineManager. Online, it goes to the
                // current repository, and any exception there sends it to OfflineManager instead.
                // An exception thrown by OfflineManager in the offline branch is caught as well
                // and leads to a second OfflineManager call.
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogConnectionInformation(new LogConnectionInformationInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, message));
                }
                else
                {
                    RepositoryManager.CurrentRepoInternal.Log.LogConnectionInformation(logInfo);
                }
            }
            catch
            {
                OfflineManager.LogConnectionInformation(new LogConnectionInformationInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, message));
            }
        }

        /// <summary>
        /// This method will log that a connection as been checked out
        /// </summary>
        /// <param name="connection"></param>
        public static void LogConnectionCheckedOut(Connection connection, string comment, DateTime? expirationDate)
        {
            if (connection == null) { return; }

            var message = string.Format(
                "{0} {1} ({2})",
                BusinessResources.LogMessage_EntryCheckedOut,
                connection.ToString(),
                GetConnectionTypeName(connection)
                );

            LogToFileIfSelected(message);


            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            // Prompt holds the caller's comment and may be null.
            var log = new LogConnectionCheckedOutInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID);
           
            log.Prompt = comment;

            // The expiration is stored unchanged as the UTC end and converted with ToLocalTime for
            // the local end. ToLocalTime treats an Unspecified kind as UTC and leaves a Local kind
            // untouched, so callers must pass a UTC value. For example, 12:00 UTC in a UTC+2 zone
            // becomes 14:00 local.
            if (expirationDate.HasValue)
            {
                log.EndDateTimeUtc = expirationDate;
                log.EndDateTime = expirationDate.Value.ToLocalTime();
            }
            RepositoryManager.CurrentRepoInternal.Log.LogConnectionCheckedOut(log);
        }

        /// <summary>
        /// This method will log that a connection as been closed
        /// </summary>
        public static void LogConnectionClosed(LogConnectionClosedInfo logConnectionClosedInfo, bool forceLog = false)
        {
            // logConnectionClosedInfo must not be null, but its connection may be, as when
            // LogConnectionClosedManual cannot find the entry. Then the file line and jump message
            // are skipped, yet the repository write still runs, because ConnectionCanNotBeLogged
            // returns false for null.
            var connection = logConnectionClosedInfo.Connection;

            if (connection != null)
            {
                var message = string.Format(
                               "{0} {1} ({2})",
                               BusinessResources.LogMessage_Disconnected,
                               connection.NameExpanded,
                               GetConnectionTypeName(connection));

                LogToFileIfSelected(message);

                // For a jump session, unless forceLog is set, the close is also written to
                // Jump.json as a Log-type JumpMessage. It carries the jump ID, the local UTC time
                // stored on the jump command, and the current UTC time as the server time.
                // forceLog only suppresses this write; the repository write below happens either
                // way.
                if (forceLog == false
                    && connection.JumpCommand.IsJump
                    && Kernel.ApplicationService.Descriptor.JumpSupported)
                {
                    var jumpRemoteSessionClosed = new JumpMessage
                    {
                        Type = JumpMessageType.Log,
                        LogInfo = logConnectionClosedInfo.ToJumpMessageLogInformation(),
                        JumpID = connection.JumpCommand.ID,
                        LocalDateTimeUtc = connection.JumpCommand.LocalDateTimeUtc,
                        ServerUtcDateTime = DateTime.UtcNow
                    };
                    JumpSyncObject.WriteToFile("Jump.json", jumpRemoteSessionClosed);
                }
            }

            if (IsLogEnabled == false
                || ConnectionCanNotBeLogged(connection))
                return;

            // The target is the data source named by the info, not necessarily the current
            // repository. DataSourceID must be GUID text, because the Guid constructor throws on
            // anything else before the try block is reached. When no data source matches, nothing
            // is recorded, not even offline.
            var dataSource = Kernel.DataSourceService.FindDataSource(new Guid(logConnectionClosedInfo.DataSourceID));

            if (dataSource != null)
            {
                try
                {
                    // Same fallback as the other session writes: offline, or on any exception from
                    // the data source log, the close goes to OfflineManager.
                    if (OfflineManager.IsOffline)
                        OfflineManager.LogConnectionClosed(logConnectionClosedInfo);
                    else
                        dataSource.Log.LogConnectionClosed(logConnectionClosedInfo);
                }
                catch
                {
                    OfflineManager.LogConnectionClosed(logConnectionClosedInfo);
                }
            }
        }

        public static void LogConnectionClosedManual(Guid connectionLogID)
        {
            // Looks up the open session by its log ID in the current repository. Only the first
            // entry returned is closed, and a null or empty result does nothing.
            var connectionLog = RepositoryManager.CurrentRepoInternal.Log.GetOpenedConnectionInfo(connectionLogID);
            if (connectionLog != null && connectionLog.Length > 0)
            {
                LogConnectionClosedManual(connectionLog[0]);
            }
        }

        public static void LogConnectionClosedManual(ConnectionLogEntity connectionLog)
        {
            // Without a connection ID there is nothing to resolve, so the call is ignored.
            if (connectionLog == null || connectionLog.ConnectionID.HasValue == false)
                return;

            var connectionID = connectionLog.ConnectionID.ToString();

            LogConnectionClosedInfo logConnectionClosedInfo;

            // The entry is resolved by its ID text through the data source engine; the entry may
            // no longer exist.
            var connection = EngineCurrencyManager.DataSourceEngine.FindConnection(connectionID);

            // Both forms use the log entry's ID and the current repository's ID as the data source
            // ID. Only the found form supplies a repository ID and the connection, so for a
            // missing entry the close is still recorded but no file line or jump message is
            // written.
            if (connection != null)
                logConnectionClosedInfo = new LogConnectionClosedInfo(connectionLog.ID.ToString(), RepositoryManager.CurrentRepoInternal.ID.ToString(), connection.RepositoryID, connection, null, false, null);
            else
                logConnectionClosedInfo = new LogConnectionClosedInfo(connectionLog.ID.ToString(), RepositoryManager.CurrentRepoInternal.ID.ToString(), null, null, null, false, null);

            // The mode is set before entering the shared path, so the record written there carries
            // ClosingOpenedSession.
            logConnectionClosedInfo.CloseMode = LogConnectionClosedMode.ClosingOpenedSession;


            // With forceLog false, a found jump entry also produces the Jump.json message.
            LogConnectionClosed(logConnectionClosedInfo, false);
        }

        /// <summary>
        /// This method will log that a connection as been copied
        /// </summary>
        public static void LogConnectionCopied(Connection connection)
        {
            if (connection == null) { return; }

            // Copy, export and shortcut messages end with ' - ' and the main group, for example
            // '<copied text> Server01 (<type name>) - Servers'.
            var message = string.Format(
                            "{0} {1} ({2}) - {3}",
                            BusinessResources.ConnectionLogMessage_ConnectionCopied,
                            connection.ToString(),
                            GetConnectionTypeName(connection), connection.GroupMain);

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            RepositoryManager.CurrentRepoInternal.Log.LogConnectionCopied(new LogConnectionCopiedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID));
        }

        /// <summary>
        /// This method will log that a connection as been deleted
        /// </summary>
        public static void LogConnectionDeleted(Connection connection)
        {
            if (connection == null) { return; }
            var message = string.Format("{0} {1} ({2})",
                BusinessResources.LogMessage_EntryDeleted,
                connection.NameExpanded,
                GetConnectionTypeName(connection));

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            RepositoryManager.CurrentRepoInternal.Log.LogConnectionDeleted(new LogConnectionDeletedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID));
        }

        /// <summary>
        /// This method will log that a connection as been changed
        /// </summary>
        public static void LogConnectionEdited(Connection connection)
        {
            if (connection == null) return;
            var message = string.Format("{0} {1} ({2})",
                BusinessResources.LogMessage_EntryEdited,
                connection.NameExpanded,
                GetConnectionTypeName(connection));

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            // Several kinds of record share LogConnectionEdited: EditConnection here, and
            // PermissionChanged, ViewedConnection and UpdatedDocument in the methods below. The
            // ConnectionLogMessage argument is what tells them apart.
            RepositoryManager.CurrentRepoInternal.Log.LogConnectionEdited(new LogConnectionEditedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID),
                ConnectionLogMessage.EditConnection
                );
        }

        /// <summary>
        /// This method will log that a connection as been exported
        /// </summary>
        public static void LogConnectionExported(Connection connection, LogConnectionExportedFormat format)
        {
            if (connection == null)
                return;
            var message = string.Format(
                            "{0} {1} ({2}) - {3}",
                            BusinessResources.LogMessage_ExportedEntry,
                            connection.ToString(),
                            GetConnectionTypeName(connection), connection.GroupMain);

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            RepositoryManager.CurrentRepoInternal.Log.LogConnectionExported(new LogConnectionExportedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, format));
        }

        /// <summary>
        /// This method will log that the connection history was reset by an administrator
        /// </summary>
        public static void LogConnectionHistoryVersionReset()
        {
            // The resource text fills the name slot and the message is null. The write targets
            // ConnectionService.DataSource rather than the current repository and is skipped when
            // DisableLogOthers is set, with no IsLogEnabled check.
            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.ConnectionHistoryVersionReset, BusinessResources.ConnectionLogMessage_ConnectionHistoryVersionReset, null);

            if (RepositoryManager.DisableLogOthers == false)
                ConnectionService.DataSource.Log.LogAdministrationAudit(log);
        }

        /// <summary>
        /// This method will log connection information
        /// </summary>
        public static void LogConnectionInformation(LogConnectionInformationInfo logConnectionInformationInfo, bool handleException = true)
        {
            // A null info, or an info without a connection, returns before any logging.
            var connection = logConnectionInformationInfo != null ? logConnectionInformationInfo.Connection : null;

            if (connection == null)
                return;

            var message = string.Format("{0} {1}: {2}",
                BusinessResources.ConnectionLogMessage_Information,
                logConnectionInformationInfo.Connection.NameExpanded,
                logConnectionInformationInfo.Message);

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(logConnectionInformationInfo.Connection))
                return;

            try
            {
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogConnectionInformation(logConnectionInformationInfo);
                }
                else
                {
                    // The caller's handleException flag applies only to the online write. The
                    // catch below forces it to true before passing the info to OfflineManager, and
                    // the offline branch keeps whatever value the info already held.
                    logConnectionInformationInfo.HandleException = handleException;
                    RepositoryManager.CurrentRepoInternal.Log.LogConnectionInformation(logConnectionInformationInfo);
                }
            }
            catch
            {
                logConnectionInformationInfo.HandleException = true;
                OfflineManager.LogConnectionInformation(logConnectionInformationInfo);
            }
        }

        /// <summary>
        /// This method will log that a connection as been opened
        /// </summary>
        public static void LogConnectionOpened(LogConnectionOpenedInfo logConnectionOpenedInfo, bool forceLog = false)
        {
            // logConnectionOpenedInfo must not be null, though its connection may be; then only
            // the gated repository write below runs, mirroring LogConnectionClosed.
            var connection = logConnectionOpenedInfo.Connection;

            if (connection != null)
            {
                var message = string.Format("{0} {1} ({2})", 
                    BusinessResources.LogMessage_Connecting,
                    connection.NameExpanded,
                    GetConnectionTypeName(connection));
                
                LogToFileIfSelected(message);

                // As in LogConnectionClosed, a jump session also writes its open to Jump.json
                // unless forceLog is set.
                if (forceLog == false
                    && connection.JumpCommand.IsJump
                    && Kernel.ApplicationService.Descriptor.JumpSupported)
                {
                    var jumpRemoteSessionOpened = new JumpMessage
                    {
                        Type = JumpMessageType.Log,
                        LogInfo = logConnectionOpenedInfo.ToJumpMessageLogInformation(),
                        JumpID = connection.JumpCommand.ID,
                        LocalDateTimeUtc = connection.JumpCommand.LocalDateTimeUtc,
                        ServerUtcDateTime = DateTime.UtcNow
                    };
                    JumpSyncObject.WriteToFile("Jump.json", jumpRemoteSessionOpened);
                }
            }

            // A null connection passes this gate, because ConnectionCanNotBeLogged returns false
            // for null.
            if (IsLogEnabled == false ||
                ConnectionCanNotBeLogged(connection))
                return;

            try
            {
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogConnectionOpened(logConnectionOpenedInfo);
                }
                else
                {
                    RepositoryManager.CurrentRepoInternal.Log.LogConnectionOpened(logConnectionOpenedInfo);
                }
            }
            catch
            {
                OfflineManager.LogConnectionOpened(logConnectionOpenedInfo);
            }
        }

        /// <summary>
        /// This method will log that a password was changed
        /// </summary>
        public static void LogConnectionPasswordChanged(Connection connection)
        {
            if (connection == null) { return; }

            var message = string.Format("{0} {1} ({2})",
                BusinessResources.ConnectionLogMessage_PasswordChanged,
                connection.NameExpanded,
                GetConnectionTypeName(connection));

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            RepositoryManager.CurrentRepoInternal.Log.LogConnectionPasswordChanged(new LogConnectionPasswordChangedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID));
        }

        /// <summary>
        /// This method will log that a password history was cleared
        /// </summary>
        public static void LogConnectionPasswordHistoryCleared(Connection connection)
        {
            if (connection == null)
                return;

            var message = string.Format("{0} {1} ({2})",
                BusinessResources.ConnectionLogMessage_PasswordHistoryCleared,
                connection.NameExpanded,
                GetConnectionTypeName(connection));

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            RepositoryManager.CurrentRepoInternal.Log.LogConnectionPasswordHistoryCleared(new LogConnectionPasswordHistoryClearedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID));
        }

        /// <summary>
        /// This method will log that a permission was modified for a specific entry
        /// </summary>
        public static void LogConnectionPermissionsChanged(Connection connection)
        {
            if (connection == null) { return; }

            var message = string.Format("{0} {1} ({2})",
                BusinessResources.LogMessage_EntryPermissionsChanged,
                connection.NameExpanded,
                GetConnectionTypeName(connection));

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            RepositoryManager.CurrentRepoInternal.Log.LogConnectionEdited(new LogConnectionPermissionsChangedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID), ConnectionLogMessage.PermissionChanged);
        }
        
        /// <summary>
        /// This method will log that the connection's properties where displayed
        /// </summary>
        public static void LogConnectionPropertiesViewed(Connection connection)
        {
            if (connection == null)
                return;

            var message = string.Format("{0} {1} ({2})",
                BusinessResources.LogMessage_ViewedEntry,
                connection.NameExpanded,
                GetConnectionTypeName(connection));

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            RepositoryManager.CurrentRepoInternal.Log.LogConnectionEdited(new LogConnectionPropertiesViewedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID), ConnectionLogMessage.ViewedConnection);
        }

        /// <summary>
        /// This method will log that a shortcut as been added
        /// </summary>
        public static void LogConnectionShortcutAdded(Connection connection)
        {
            if (connection == null) { return; }
            var message = string.Format("{0} {1} ({2}) - {3}",
                    BusinessResources.LogMessage_EntryShortcutAdded,
                    connection.ToString(),
                    GetConnectionTypeName(connection), connection.GroupMain);

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            RepositoryManager.CurrentRepoInternal.Log.LogConnectionShortcutAdded(new LogConnectionShortcutAddedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID));
        }

        /// <summary>
        /// This method will log that a shortcut as been deleted
        /// </summary>
        public static void LogConnectionShortcutDeleted(Connection connection)
        {
            if (connection == null) { return; }
            var message = string.Format("{0} {1} ({2}) - {3}",
                BusinessResources.LogMessage_EntryShortcutDeleted,
                connection.NameExpanded,
                GetConnectionTypeName(connection), connection.GroupMain);

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            RepositoryManager.CurrentRepoInternal.Log.LogConnectionShortcutDeleted(new LogConnectionShortcutDeletedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID));
        }

        /// <summary>
        /// This method will log that the connection was viewed
        /// </summary>
        public static void LogConnectionViewed(Connection connection, string message, OpenSessionComment prompt, ConnectionLogMessage connectionLogMessage)
        {
            if (connection == null)
                return;

            // The file line starts with the localized text of connectionLogMessage rather than a
            // fixed resource, so one method serves several kinds of view.
            var logmessage = string.Format("{0} {1} ({2})",
                LocalizationManager.GetEnumText(connectionLogMessage),
                connection.NameExpanded,
                GetConnectionTypeName(connection));

            LogToFileIfSelected(logmessage);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            // A missing prompt gives an empty comment and ticket number, never null.
            var comment = prompt != null ? prompt.Comment : string.Empty;
            var ticketNumber = prompt != null ? prompt.TicketNumber : string.Empty;

            // A view is recorded as an opened-session record with a new GUID, SupportClose set to
            // false and the caller's ConnectionLogMessage.
            var logInfo = new LogConnectionOpenedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, message, string.Empty, Guid.NewGuid(), "GetDecryptedBytesFromCryptedString(connection.CryptedBytesConnectionInfo")
            {
                SupportClose = false,
                ConnectionLogMessage = connectionLogMessage,
                Prompt = comment,
                TicketNumber = ticketNumber
            };

            try
            {
                // Offline, the method ends once OfflineManager has the record, so the linked
                // credential entry is never logged while offline. When the online write throws,
                // the catch falls back to OfflineManager and execution continues to the credential
                // step.
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogConnectionOpened(logInfo);
                    return;
                }

                RepositoryManager.CurrentRepoInternal.Log.LogConnectionOpened(logInfo);
            }
            catch
            {
                OfflineManager.LogConnectionOpened(logInfo);
            }

            // The credential entry is resolved by up to three rules, and each later match replaces
            // an earlier one. The rules are the entry's CredentialConnectionID, then the data
            // entry credential for Host entries, then a private vault search by name. For example,
            // a host with a Default data entry and a vault search string ends up with the vault
            // match.
            Connection credentialConnection = null;

            // Resolve user name and password data connection if any
            if (string.IsNullOrEmpty(connection.CredentialConnectionID) == false)
            {
                credentialConnection =
                    EngineCurrencyManager.DataSourceEngine.FindConnection(connection.CredentialConnectionID);
            }

            if (connection.ConnectionType == ConnectionType.Host)
            {
                // A data entry type of Default takes precedence over ApplicationSendKey when a host has both.
                if (connection.DataEntry.ConnectionTypeInfos.Any(x => x.DataEntryConnectionType == DataEntryConnectionType.Default))
                {
                    credentialConnection =
                        EngineCurrencyManager.DataSourceEngine.FindConnection(connection.DataEntry.CredentialConnectionID);
                }
                else if (connection.DataEntry.ConnectionTypeInfos.Any(x => x.DataEntryConnectionType == DataEntryConnectionType.ApplicationSendKey))
                {
                    credentialConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.DataEntry.SendKeyCredentialConnectionID);
                }
            }

            // A non-empty search string looks up a Credential-type entry by name in the private
            // vault. If nothing matches, FindConnection receives null through the ?. operator, and
            // its result still replaces any earlier credential.
            if (string.IsNullOrEmpty(connection.CredentialPrivateVaultSearchString) == false)
            {
                var result =
                    PrivateConnectionService.FindConnectionIDByName(connection.CredentialPrivateVaultSearchString,
                    ConnectionType.Credential);
                credentialConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(result?.GetConnectionID(false));
            }
            
            if (connection.ConnectionType == ConnectionType.Credential)
            {
                //we do nothing here this is the log of the private connection we want to display
            }
            else if (credentialConnection != null)
            {
                // The linked credential entry gets its own opened record only when its comment
                // prompt option is on. That record reuses the message, user name, comment and
                // ticket, takes a new GUID, and carries the viewed entry's repository ID.
                if (credentialConnection.Events.OpenCommentPrompt == true)
                {
                    var connectionLogCredential = new LogConnectionOpenedInfo(credentialConnection, ConnectionManager.DataSourceID, connection.RepositoryID, logInfo.Message, logInfo.ConnectionUserName, Guid.NewGuid(), string.Empty) { Prompt = comment, TicketNumber = ticketNumber };
                    try
                    {
                        if (OfflineManager.IsOffline)
                        {
                            OfflineManager.LogConnectionOpened(connectionLogCredential);
                        }
                        else
                        {
                            RepositoryManager.CurrentRepoInternal.Log.LogConnectionOpened(connectionLogCredential);
                        }
                    }
                    catch
                    {
                        OfflineManager.LogConnectionOpened(connectionLogCredential);
                    }
                }
            }
        }

        /// <summary>
        /// This method will log that credentials where sent to a remote plugin
        /// </summary>
        public static void LogCredentialsSentToPlugin(Connection connection, bool handleException = true)
        {
            if (connection == null) { return; }

            var message = string.Format("{0} {1} ({2})", 
                BusinessResources.LogMessage_CredentialsSentToPlugin,
                connection.NameExpanded,
                GetConnectionTypeName(connection));


            LogToFileIfSelected(message);

            // When Medium debugging is enabled, the same message also goes to the debug file.
            if (OptionService.Options.IsDebugLevel(DebugLevel.Medium))
                LogDebug(message, DebugLevel.Medium, false);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            // HandleException comes from the caller for both the online and the fallback writes,
            // unlike LogConnectionInformation, which forces true on fallback.
            var log = new LogCredentialsSentToPluginInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID) { HandleException = handleException };
            try
            {
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogCredentialsSentToPlugin(log);
                }
                else
                {
                    RepositoryManager.CurrentRepoInternal.Log.LogCredentialsSentToPlugin(log);
                }
            }
            catch
            {
                OfflineManager.LogCredentialsSentToPlugin(log);
            }
        }

        /// <summary>
        /// A debug message built from a format and its arguments, under the name of its category.
        /// </summary>
        public static void LogDebug(string format, string category, DebugLevel level, params object[] args)
        {
            // Prefixes the category and passes the result on with force false. For example, format
            // 'Retry {0}', category 'Net' and argument 3 give 'Net: Retry 3'. A placeholder with
            // no matching argument makes string.Format throw a FormatException.
            LogDebug(string.Format("{0}: {1}", category, string.Format(format, args)), level);
        }

        /// <summary>
        /// This method will log a debug message
        /// </summary>
        public static void LogDebug(string text, DebugLevel level = DebugLevel.Low, bool force = false)

        {
            // The debug file gets a dated, timed line only when the requested level is enabled or
            // force is set; a visible viewer also receives the text through its LogDebug in that
            // case.
            if (OptionService.Options.IsDebugLevel(level) || force)
            {
                // The line reads '(<date> <time>): text'. WriteToFile adds no line break and
                // swallows IO errors.
                WriteToFile(FileService.LogDebugFileName, string.Format("({0} {1}): {2}", FormatManager.FormatDate(DateTime.Now, false), FormatManager.FormatTime(DateTime.Now, true), text));

                if (ProfileService.Viewer != null && ProfileService.Viewer.Visible == true)
                {
                    ProfileService.Viewer.LogDebug(text);
                }
            }

            // The rest runs whatever the debug level, but only while the viewer is visible.
            // Profiler text goes to LogProfiler when profiling includes the debug window, and High
            // text always does. So a High message with debugging enabled reaches the viewer twice,
            // through LogDebug and through LogProfiler.
            if (ProfileService.Viewer == null || ProfileService.Viewer.Visible == false)
                return;

            if (level == DebugLevel.Profiler && ProfileService.IsProfilerLevel(ProfilerLevel.GeneralWithDebugWindow))
            {
                ProfileService.Viewer.LogProfiler(text);
                return;
            }

            if (level == DebugLevel.High)
            {
                ProfileService.Viewer.LogProfiler(text);
            }
        }

        /// <summary>
        /// The ErrorStopAnnoyingMessage option overrides showPrompt. When Low debugging or the
        /// profiler is on, this returns HandleError's verdict: true only for an offline exception
        /// with handleError false. Otherwise the exception is only printed to the console on a
        /// development computer, and false is returned.
        /// </summary>
        public static bool LogDebug(Exception exception, bool handleError = false, bool showPrompt = true)
        {
            showPrompt = showPrompt && OptionManager.Options.ErrorStopAnnoyingMessage == false;

            if (OptionService.Options.IsDebugLevel(DebugLevel.Low) || ProfileService.IsEnabled)
            {
                return HandleError(exception, handleError, showPrompt);
            }
            if (SystemService.IsDevelopmentComputer)
                System.Console.WriteLine(exception.ToString());

            return false;
        }

        public static bool LogDebugErrorWithoutErrorHandling(Exception e)
        {
            // Passes handleError false and no prompt, so while debug logging is active an offline
            // exception returns true without being written.
            return LogDebug(e, false, false);
        }
        
        public static void LogDeletedEntryCleared(BaseConnectionDataSource dataSource, DateTime date)
        {
            if (dataSource == null) { return; }

            // Writes to the data source given, not to the current repository, with no IsLogEnabled
            // or DisableLogOthers check. The message reads '<text> : <short date>.', and
            // LogEntryHistoryCleared below has the same shape.
            var message = BusinessResources.ConnectionLogMessage_DeletedEntryCleared + " : " + FormatManager.FormatDate(date, false) + ".";
            dataSource.Log.LogAdministrationAudit(new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.DeletedEntryCleared, string.Empty, message));
        }
        
        public static void LogDocumentUpdated(Connection connection)
        {
            if (connection == null) { return; }

            var message = string.Format("{0} {1} ({2})",
                BusinessResources.LogMessage_DocumentUpdated,
                connection.NameExpanded,
                GetConnectionTypeName(connection));

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            // Recorded as an edit with UpdatedDocument as the message type and no offline
            // fallback.
            RepositoryManager.CurrentRepoInternal.Log.LogConnectionEdited(new LogConnectionDocumentUpdatedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID), ConnectionLogMessage.UpdatedDocument);
        }

        public static void LogEntryHistoryCleared(BaseConnectionDataSource dataSource, DateTime date)
        {
            if (dataSource == null) { return; }

            var message = BusinessResources.ConnectionLogMessage_EntryHistoryCleared + " : " + FormatManager.FormatDate(date, false) + ".";
            dataSource.Log.LogAdministrationAudit(new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.EntryHistoryCleared, string.Empty, message));
        }
        
        public static void LogEntryResurrectionFailed(Connection connection, string reason)
        {
            // Unlike most connection methods, nothing goes to the connection log file. The failure
            // becomes an administration audit entry such as '<failed text> Server01. Reason:
            // <reason>', written only when the repository log is enabled and the entry may be
            // logged.
            if (connection == null || IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            var message = string.Format("{0} {1}. Reason: {2}",
                BusinessResources.ConnectionLogMessage_EntryResurrectionFailed,
                connection.NameExpanded,
                reason);

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.EntryResurrectionFailed, string.Empty, message);

            RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        /// <summary>
        /// This method will log an error in the database and in a file if log is activate
        /// </summary>
        /// <param name="e">Errors</param>
        /// <returns>if true we want to stop the error handling because it has already been handled</returns>
        public static bool LogError(Exception e)
        {
            // The bool tells callers to stop further handling. A null exception returns true, so
            // nothing is shown. A user cancel, as ExceptionUtils detects it, is never written and
            // returns only whether it also counts as offline.
            if (e == null)
                return true;

            if (ExceptionUtils.IsExceptionOfType<Business.UserCancelConnectionException>(e))
                return ExceptionUtils.IsOfflineException(e);

            // Starts from ToString, which includes type, message, inner exceptions and stack,
            // followed by a line break.
            var message = new StringBuilder(e.ToString());
            message.AppendLine();

            var dbException = e as SqlException;
            var separator = new string(' ', 8);

            // For a SqlException, each SqlError adds an indented block of eight spaces: a 78-dash
            // rule, 'Error <message>', and 'Procedure <name>' when a procedure is set. Two errors
            // add two such blocks.
            if (dbException != null)
            {
                var sepBloc = new string('-', 78);

                foreach (SqlError sqlError in dbException.Errors)
                {
                    message.AppendFormat("{0}{1}", separator, sepBloc);
                    message.AppendLine();
                    message.AppendFormat("{0}Error {1}", separator, sqlError.Message); 
                    message.AppendLine();
                    if (string.IsNullOrEmpty(sqlError.Procedure) == false)
                    {
                        message.AppendFormat("{0}Procedure {1}", separator, sqlError.Procedure);
                        message.AppendLine();
                    }
                }
            }

            string logMessage;

            // With DisableStackTrace set, only e.Message is logged, so the SQL blocks built above
            // are dropped too.
            if (OptionService.Options.DisableStackTrace == false)
                logMessage = message.ToString();
            else
                logMessage = e.Message;

            // This method has its own handling of the exceptions so we call it directly
            LogError(logMessage);

            // True only for an offline exception; HandleException and UIService_UIThreadException
            // then stop before going offline or showing a dialog.
            return ExceptionUtils.IsOfflineException(e);
        }

        /// <summary>
        /// This method will log an error in the database and in a file if log is activate
        /// </summary>
        /// <param name="error">Errors</param>
        public static void LogError(string error)
        {
            // Empty or null text is ignored.
            if (string.IsNullOrEmpty(error)) { return; }

            var remoteGatewayNover64 = string.Empty;
            // In a 32-bit process the line ends with '<br />' and the running architecture; in a
            // 64-bit process that suffix is empty.
            if (!Kernel.ApplicationService.Is64Bit)
            {
                remoteGatewayNover64 = "<br />" + SystemService.RunningArchitectureBit;
            }
            // For example, error 'boom' gives '<date> <time> ERROR:boom', then CRLF, then 'v' with
            // the application version and the suffix. Only the bare error text goes to the local
            // database.
            string logMessage = string.Format("{0} {1} ERROR:{2}\r\nv{3} {4}", FormatManager.FormatDate(DateTime.Now, false), FormatManager.FormatTime(DateTime.Now, true), error, Kernel.ApplicationService.Version, remoteGatewayNover64);

            try
            {
                // LocalLogRecord Both means writing to both the file and the local database. File
                // and Database each select only one of them.
                if (OptionService.Options.LocalLogRecord == LocalLogRecordType.Both || OptionService.Options.LocalLogRecord == LocalLogRecordType.File)
                {
                    WriteToFile(FileService.LogFileName, logMessage);
                }

                if (OptionService.Options.LocalLogRecord == LocalLogRecordType.Both || OptionService.Options.LocalLogRecord == LocalLogRecordType.Database)
                {
                    LocalLogManager.InsertLog(LocalLogType.Error, error);
                }
            }
            catch (Exception e)
            {
                // Write failures are swallowed, except on a development computer, where they are
                // shown, so error logging does not throw into its callers.
                if (SystemService.IsDevelopmentComputer)
                    UIService.ShowErrorMessage(e.ToString(), false);
            }
        }

        public static void LogExportAll(bool includeCredentials, bool masterKeyPotected, LogConnectionExportedFormat format)
        {
            // Optional suffixes list the protections. With both flags true the message reads
            // '<export text> <format>, <master key label>, <credentials label>'; a false flag
            // drops its part.
            var key = masterKeyPotected ? @", " + UIResources.lblMasterKey : string.Empty;
            var cred = includeCredentials ? @", " + UIResources.lblCredentials : string.Empty;
            var message = string.Format("{0} {1}{2}{3}", BusinessResources.ConnectionLogMessage_ExportedAllConnections, format, key, cred);
            // The repository name fills the name slot. The write goes to the current repository
            // with no DisableLogOthers check.
            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.OPENEXPORTALLFILE, RepositoryManager.RepositoryName, message);

            RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogExportedDocuments()
        {
            string message = BusinessResources.LogMessage_ExportedAllDocuments;
            LogAdministrationAuditInfo log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.ExportedDocuments, string.Empty, message);

            // Exported documents, group additions and history resets go to
            // ConnectionService.DataSource, while group deletions and edits go to the current
            // repository.
            if (RepositoryManager.DisableLogOthers == false)
                ConnectionService.DataSource.Log.LogAdministrationAudit(log);
        }

        public static void LogGroupAdded(GroupInfoEntity groupInfo)
        {
            if (groupInfo == null) { return; }

            // The group name is the audited name and the message is null.
            LogAdministrationAuditInfo log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.GroupAdded, groupInfo.Name, null);

            if (RepositoryManager.DisableLogOthers == false)
                ConnectionService.DataSource.Log.LogAdministrationAudit(log);
        }

        public static void LogGroupDeleted(GroupInfoEntity groupInfo)
        {
            if (groupInfo == null) { return; }

            LogAdministrationAuditInfo log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.GroupDeleted, groupInfo.Name, null);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogGroupEdited(GroupInfoEntity groupInfo)
        {
            if (groupInfo == null) { return; }

            LogAdministrationAuditInfo log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.GroupEdited, groupInfo.Name, null);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogInfo(string message, params object[] args)
        {
            // Formats first, so a brace with no matching argument in message makes string.Format
            // throw.
            LogInfo(string.Format(message, args));
        }

        public static void LogInfo(string message)
        {
            if (string.IsNullOrEmpty(message)) { return; }

            // Same routing as LogError(string) without the version suffix: the stamped line goes
            // to the log file and the bare message goes to the local database as Info. There is no
            // try block, so an exception from LocalLogManager.InsertLog reaches the caller, while
            // file errors are swallowed by WriteToFile.
            string logMessage = string.Format("{0} {1} {2}", FormatManager.FormatDate(DateTime.Now, false), FormatManager.FormatTime(DateTime.Now, true), message);
            if (OptionService.Options.LocalLogRecord == LocalLogRecordType.Both ||
                OptionService.Options.LocalLogRecord == LocalLogRecordType.File)
            {
                WriteToFile(FileService.LogFileName, logMessage);
            }

            if (OptionService.Options.LocalLogRecord == LocalLogRecordType.Both ||
                OptionService.Options.LocalLogRecord == LocalLogRecordType.Database)
            {
                LocalLogManager.InsertLog(LocalLogType.Info, message);
            }
        }

        public static void LogKeyAgentKeyUsed(string message)
        {
            // Written to the current repository whatever DisableLogOthers or IsLogEnabled say.
            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.KeyAgentKeyUsed, string.Empty, message);
            RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogLastWin32Exception(DebugLevel level = DebugLevel.Low)
        {
            if (OptionService.Options.IsDebugLevel(level))
            {
                // A parameterless Win32Exception reads Marshal.GetLastWin32Error, so this must run
                // right after the failing native call, before another call resets the code.
                var win32Exception = new Win32Exception();
                LogDebug(win32Exception.Message, level, false);
            }
        }
        
        public static void LogLicenseAdded(DataSourceLicense license)
        {
            // The three license methods all go through LogLicenseDefault, which audits the license
            // serial and honours DisableLogOthers.
            LogLicenseDefault(license, ConnectionLogMessage.LicenseAdded);
        }

        public static void LogLicenseDeleted(DataSourceLicense license)
        {
            LogLicenseDefault(license, ConnectionLogMessage.LicenseDeleted);
        }

        public static void LogLicenseEdited(DataSourceLicense license)
        {
            LogLicenseDefault(license, ConnectionLogMessage.LicenseEdited);
        }

        public static void LogMacroScriptToolExecution(Connection connection, Connection scriptConnection, bool viaAgent = false)
        {
            if (connection == null)
                return;

            if (scriptConnection == null)
                return;

            // viaAgent only chooses the resource format. The script entry's expanded name fills
            // its placeholder, and the file line appends the target's formatted name.
            string messageFormat = viaAgent ? BusinessResources.LogMessage_MacroScriptToolXExecutedViaRDMAgent : BusinessResources.LogMessage_MacroScriptToolXExecuted;
            string message = string.Format(messageFormat, scriptConnection.NameExpanded);

            LogToFileIfSelected(string.Format("{0} {1}", message, connection.NameFormatted));

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            // The comment is null. The record goes through the overload below for the offline
            // fallback.
            LogMacroScriptToolExecution(new LogMacroScriptToolExecutionInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, message, null));
        }

        public static void LogMacroScriptToolExecution(LogMacroScriptToolExecutionInfo logMacroScriptToolExecutionInfo)
        {
            // This overload runs no gates of its own, so callers passing an info directly bypass
            // IsLogEnabled and ConnectionCanNotBeLogged.
            if (logMacroScriptToolExecutionInfo == null)
                return;

            try
            {
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogMacroScriptToolExecution(logMacroScriptToolExecutionInfo);
                }
                else
                {
                    RepositoryManager.CurrentRepoInternal.Log.LogMacroScriptToolExecution(logMacroScriptToolExecutionInfo);
                }
            }
            catch 
            {
                OfflineManager.LogMacroScriptToolExecution(logMacroScriptToolExecutionInfo);
            }
        }
        
        public static void LogMacroScriptToolExecution(Connection connection, string message, string comment)
        {
            if (connection == null) { return; }

            // Here message is the caller's text rather than a resource, and comment is stored on
            // the info.
            LogToFileIfSelected(string.Format("{0} {1}: {2}", BusinessResources.LogMessage_MacroScriptTool, connection.NameFormatted, message));

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            LogMacroScriptToolExecutionInfo logMacroScriptToolExecutionInfo = new LogMacroScriptToolExecutionInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, message, comment);
            try
            {
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogMacroScriptToolExecution(logMacroScriptToolExecutionInfo);
                }
                else
                {
                    RepositoryManager.CurrentRepoInternal.Log.LogMacroScriptToolExecution(logMacroScriptToolExecutionInfo);
                }
            }
            catch
            {
                OfflineManager.LogMacroScriptToolExecution(logMacroScriptToolExecutionInfo);
            }
        }

        public static void LogPwnedCheckFailed(Connection connection)
        {
            if (connection == null) { return; }

            var message = string.Format("{0} {1} ({2})", 
                BusinessResources.LogMessage_PwnedPasswordCheckTimedOut,
                connection.NameExpanded,
                GetConnectionTypeName(connection));


            LogToFileIfSelected(message);

            if (OptionService.Options.IsDebugLevel(DebugLevel.Medium))
                LogDebug(message, DebugLevel.Medium, false);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            try
            {
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogConnectionInformation(new LogConnectionInformationInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, BusinessResources.LogMessage_PwnedPasswordCheckTimedOut));
                }
                else
                {
                    // Only the online write sets HandleException to true; the offline and fallback
                    // infos are built without it.
                    RepositoryManager.CurrentRepoInternal.Log.LogConnectionInformation(new LogConnectionInformationInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, BusinessResources.LogMessage_PwnedPasswordCheckTimedOut) { HandleException = true });
                }
            }
            catch
            {
                OfflineManager.LogConnectionInformation(new LogConnectionInformationInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, BusinessResources.LogMessage_PwnedPasswordCheckTimedOut));
            }
        }

        public static void LogRemoteRecordingInterrupted(Connection connection)
        {
            if (connection == null) { return; }

            var message = string.Format("{0} {1} ({2})",
                BusinessResources.ConnectionLogMessage_RecordingInterrupted,
                connection.ToString(),
                GetConnectionTypeName(connection));

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            var log = new LogRemoteRecordingInterruptedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID);
            // No try block here, so a repository failure propagates and nothing goes offline.
            RepositoryManager.CurrentRepoInternal.Log.LogRemoteRecordingInterrupted(log);
        }

        /// <summary>
        /// This method will log that a report was opened
        /// </summary>
        public static void LogReportOpened(ReportDescriptor descriptor)
        {
            // descriptor is not checked for null, and its name fills the resource's placeholder.
            string message = string.Format(BusinessResources.LogMessage_ReportOpenedX, descriptor.Name);
            LogAdministrationAuditInfo log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.ReportOpened, string.Empty, message);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }
        
        public static void LogRepositoryAdded(RepositoryEntity repository)
        {
            LogRepositoryDefault(repository, ConnectionLogMessage.RepositoryAdded);
        }

        public static void LogRepositoryDeleted(RepositoryEntity repository)
        {
            LogRepositoryDefault(repository, ConnectionLogMessage.RepositoryDeleted);
        }

        public static void LogRepositoryEdited(RepositoryEntity repository)
        {
            LogRepositoryDefault(repository, ConnectionLogMessage.RepositoryEdited);
        }

        public static void LogRoleAdded(RoleEntity role)
        {
            if (role == null) { return; }

            // The role's security name is audited. Role, user, group, license and repository
            // audits all skip the write when DisableLogOthers is set.
            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.RoleAdded, role.UserSecurity.Name, null);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogRoleDeleted(RoleEntity role)
        {
            if (role == null) { return; }

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.RoleDeleted, role.UserSecurity.Name, null);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogRoleEdited(RoleEntity role)
        {
            if (role == null) { return; }

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.RoleEdited, role.UserSecurity.Name, null);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        /// <summary>
        /// This method will log any error that occurs in the application
        /// </summary>
        public static bool LogSilentError(Exception e, bool showPrompt = true)
        {
            return HandleError(e, true, showPrompt);
        }

        /// <summary>
        /// Writes the error text to the error log and, with showPrompt, shows it without stopping
        /// the user.
        /// </summary>
        public static void LogSilentError(string message, bool showPrompt = true)
        {
            LogError(message);

            if (showPrompt)
                ShowSilentError(message);
        }

        public static bool LogSilentErrorWithoutErrorHandling(Exception e)
        {
            return HandleError(e, false, false);
        }
        
        public static void LogTemporaryAccessRequestApproved(AccessRequestEntity request)
        {
            if (request == null || IsLogEnabled == false)
                return;

            // The access request messages are multi-line: the headline, then labelled entry,
            // action and duration lines joined by CRLF. Approve, deny and send add a trailing
            // free-text line, while cancel ends at the duration. Approve shows the authorized
            // duration, the others the requested one.
            var message = string.Concat(BusinessResources.ConnectionLogMessage_TemporaryAccessRequestApproved,
                "\r\n",
                UIResources.lblEntry, ": ", request.ConnectionName,
                "\r\n",
                UIResources.lblAction, ": ", LocalizationManager.GetEnumText(request.RequestedAction),
                "\r\n",
                UIResources.lblAuthorizedDuration, ": ", request.AuthorizedDurationDisplay,
                "\r\n",
                request.AuthorizationMessage);

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.TemporaryAccessRequestApproved, string.Empty, message);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogTemporaryAccessRequestCancelled(AccessRequestEntity request)
        {
            if (request == null || IsLogEnabled == false)
                return;

            var message = string.Concat(BusinessResources.ConnectionLogMessage_TemporaryAccessRequestCancelled,
                "\r\n",
                UIResources.lblEntry, ": ", request.ConnectionName,
                "\r\n",
                UIResources.lblAction, ": ", LocalizationManager.GetEnumText(request.RequestedAction),
                "\r\n",
                UIResources.lblRequestedDuration, ": ", request.RequestedDurationDisplay);

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.TemporaryAccessRequestCancelled, string.Empty, message);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogTemporaryAccessRequestDenied(AccessRequestEntity request)
        {
            if (request == null || IsLogEnabled == false)
                return;

            var message = string.Concat(BusinessResources.ConnectionLogMessage_TemporaryAccessRequestDenied,
                "\r\n",
                UIResources.lblEntry, ": ", request.ConnectionName,
                "\r\n",
                UIResources.lblAction, ": ", LocalizationManager.GetEnumText(request.RequestedAction),
                "\r\n",
                UIResources.lblRequestedDuration, ": ", request.RequestedDurationDisplay,
                "\r\n",
                request.AuthorizationMessage);

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.TemporaryAccessRequestDenied, string.Empty, message);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogTemporaryAccessRequestSent(AccessRequestEntity request)
        {
            if (request == null || IsLogEnabled == false)
                return;

            var message = string.Concat(BusinessResources.ConnectionLogMessage_TemporaryAccessRequestSent,
                "\r\n",
                UIResources.lblEntry, ": ", request.ConnectionName,
                "\r\n",
                UIResources.lblAction, ": ", LocalizationManager.GetEnumText(request.RequestedAction),
                "\r\n",
                UIResources.lblRequestedDuration, ": ", request.RequestedDurationDisplay,
                "\r\n",
                request.RequestMessage);

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.TemporaryAccessRequestSent, string.Empty, message);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }
        
        public static void LogTerminalScriptExecution(Connection connection, TerminalScriptType terminalScriptType, string logInfo)
        {
            if (connection == null)
                return;

            // Without logInfo the message reads '<text> <script type> - <name>'; with it, '<text>:
            // <logInfo> - <script type> - <name>'. The enum prints by its name.
            var message = string.IsNullOrEmpty(logInfo) ?
                                string.Format("{0} {1} - {2}", BusinessResources.LogMessage_TerminalScriptExecuted, terminalScriptType, connection.NameFormatted)
                                :
                                string.Format("{0}: {1} - {2} - {3}", BusinessResources.LogMessage_TerminalScriptExecuted, logInfo, terminalScriptType, connection.NameFormatted);

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            // The gate controls only this write to the local info log; the repository receives
            // nothing from this method.
            LogInfo(message);
        }

        public static void LogToFile(string path, string message)
        {
            // A path with no directory part, such as a bare file name, gives an empty directory
            // name, and nothing is written.
            string directoryName = Path.GetDirectoryName(path);
            if (string.IsNullOrEmpty(directoryName))
                return;

            // Missing directories are created, and the method gives up quietly if the directory
            // still does not exist after a second check.
            if (Directory.Exists(directoryName) == false)
            {
                Directory.CreateDirectory(directoryName);

                if (Directory.Exists(directoryName) == false && Directory.CreateDirectory(directoryName).Exists == false)
                    return;
            }

            // The file is first created empty, then opened for append. The message is written with
            // no trailing line break, and IO exceptions are not caught here, unlike in
            // WriteToFile.
            if (File.Exists(path) == false)
            {
                using (FileStream fs = File.Create(path))
                {
                    fs.Close();
                }

                if (File.Exists(path) == false)
                {
                    return;
                }
            }

            using (StreamWriter sw = File.AppendText(path))
            {
                sw.Write(message);
                sw.Close();
            }
        }

        /// <summary>
        /// This method will log that a user as been added
        /// </summary>
        public static void LogUserAdded(UserEntity user, string details = null)
        {
            if (user == null) { return; }

            // details, when given, becomes the audit message; the other user audits pass null.
            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.UserAdded, user.UserSecurity.Name, details);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        /// <summary>
        /// This method will log that a user as been deleted
        /// </summary>
        public static void LogUserDeleted(UserEntity user)
        {
            if (user == null) { return; }

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.UserDeleted, user.UserSecurity.Name, null);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        /// <summary>
        /// This method will log that a user as been updated
        /// </summary>
        public static void LogUserEdited(UserEntity user)
        {
            if (user == null) { return; }

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.UserEdited, user.UserSecurity.Name, null);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        /// <summary>
        /// This method will log that the selected user's password was changed
        /// </summary>
        public static void LogUserResetPassword(UserEntity user)
        {
            if (user == null) { return; }

            // Password resets and vault master password changes are audited regardless of
            // DisableLogOthers.
            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.ResetPassword, user.UserSecurity.Name, null);

            RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        public static void LogValidationError(ValidationLogMessage logMessage)
        {
            // Validation errors go to the server log as Error category, Validation type, keyed by
            // the message's ID. logMessage is not checked for null.
            RepositoryManager.CurrentRepoInternal.Log.LogToServer(
                new LogServerInfo(logMessage.GetTitle(), logMessage.GetMessage(), LogMessageCategory.Error, LogMessageType.Validation, logMessage.ID)
                );
        }

        /// <summary>
        /// This method will log that the selected repository's password was changed
        /// </summary>
        public static void LogVaultMasterPasswordChanged(RepositoryEntity repository)
        {
            if (repository == null) { return; }

            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, ConnectionLogMessage.VaultMasterPasswordChanged, repository.Name, null);

            RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        /// <summary>
        /// This method will log that a VPN was close
        /// </summary>
        public static void LogVPNClosed(Connection owner, Connection vpnConnection)
        {
            // owner may be null. When present, its expanded name is prefixed with '- ' for the
            // file line.
            string ownerName = string.Empty;

            if (owner != null)
            {
                ownerName = string.Format("- {0}", owner.NameExpanded);
            }

            // This file line is built inline rather than through LogToFileIfSelected, with the
            // same date and time prefix and the VPN name taken from vpnConnection.
            if (OptionService.Options.LogConnection == LogConnectionType.File)
            {
                string vpnName = string.Empty;

                if (vpnConnection != null)
                {
                    vpnName = vpnConnection.VPNName;
                }

                string path = string.Format("{0} {1} {2} {3} {4}", FormatManager.FormatDate(DateTime.Now, false), FormatManager.FormatTime(DateTime.Now, true), BusinessResources.ConnectionLogMessage_CloseVPN, vpnName, ownerName);
                WriteToFile(FileService.ConnectionLogFileName, path);
            }

            // A null owner passes ConnectionCanNotBeLogged, so the close is still recorded under
            // the VPN connection's repository ID.
            if (IsLogEnabled == false || ConnectionCanNotBeLogged(owner))
                return;

            string repositoryID = null;

            if (owner != null)
            {
                repositoryID = owner.RepositoryID;
            }
            else if (vpnConnection != null)
            {
                repositoryID = vpnConnection.RepositoryID;
            }

            // The info still carries owner, possibly null; the overload below adds the offline
            // fallback.
            LogVPNClosed(new LogVPNClosedInfo(owner, ConnectionManager.DataSourceID, repositoryID));
        }

        public static void LogVPNClosed(LogVPNClosedInfo logVPNClosedInfo)
        {
            if (logVPNClosedInfo == null)
                return;

            try
            {
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogVPNClosed(logVPNClosedInfo);
                }
                else
                {
                    RepositoryManager.CurrentRepoInternal.Log.LogVPNClosed(logVPNClosedInfo);
                }
            }
            catch
            {
                OfflineManager.LogVPNClosed(logVPNClosedInfo);
            }
        }

        public static void LogVPNOpened(Connection connection)
        {
            // connection and its VPN are used without checks, so both must be non-null.
            if (OptionService.Options.LogConnection == LogConnectionType.File)
            {
                string path = string.Format("{0} {1} {2} - {3} ({4})", FormatManager.FormatDate(DateTime.Now, false), FormatManager.FormatTime(DateTime.Now, true), BusinessResources.ConnectionLogMessage_OpenVPN, connection.NameExpanded, connection.VPN.VPNName);
                WriteToFile(FileService.ConnectionLogFileName, path);
            }

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
                return;

            LogVPNOpened(new LogVPNOpenedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID));
        }
        
        public static void LogVPNOpened(LogVPNOpenedInfo logVpnOpenedInfo)
        {
            // Unlike LogVPNClosed(info), a null info is passed on unchecked.
            try
            {
                if (OfflineManager.IsOffline)
                {
                    OfflineManager.LogVPNOpened(logVpnOpenedInfo);
                }
                else
                {
                    RepositoryManager.CurrentRepoInternal.Log.LogVPNOpened(logVpnOpenedInfo);
                }
            }
            catch
            {
                OfflineManager.LogVPNOpened(logVpnOpenedInfo);
            }
        }

        public static void WriteToFile(string fileName, string text)
        {
            try
            {
                // AppendAllText creates the file if needed and adds no line break. Every exception
                // is swallowed, so logging never fails its caller, and a lost line leaves no
                // trace.
                File.AppendAllText(fileName, text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// True suppresses repository logging. Null returns false, so callers that pass null still
        /// write. Dynamic entries are suppressed unless they are quick connects, and private
        /// entries depend on IncludePrivateVaultLogs; everything else is logged. For example, a
        /// private entry with that setting off returns true.
        /// </summary>
        private static bool ConnectionCanNotBeLogged(Connection connection)
        {
            if (connection == null)
                return false;

            if (connection.IsDynamic && connection.IsQuickConnect == false)
                return true;

            if (connection.IsPrivate)
                return ConnectionManager.DataSourceSettings.IncludePrivateVaultLogs == false;

            return false;
        }

        /// <summary>
        /// ExceptionObject need not be an Exception. In that case ex is null, and LogSilentError
        /// returns false without writing anything. Thread aborts go to LogDebug and are kept only
        /// when debug logging is active, while everything else is written and prompted. Failures
        /// inside logging are swallowed, so this handler never throws.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                var ex = e.ExceptionObject as Exception;
                if (ex is ThreadAbortException)
                {
                    LogDebug(ex, false, true);
                }
                else
                {
                    LogSilentError(ex, true);
                }
            }
            catch
            {
                // ignore any exceptions when failing to log an error
            }
        }

        private static string FormatEndDateTime(ConnectionLogEntity connectionLog, ConnectionLogGridDateKind dateKind)
        {
            DateTime? dateTime;
            // Mirrors FormatStartDateTime, reading EndDateTime and EndDateTimeUTC instead.
            var format = LocalizationService.OriginalCultureInfo.DateTimeFormat;

            switch (dateKind)
            {
                case ConnectionLogGridDateKind.OriginalTime:
                    dateTime = connectionLog.EndDateTime;
                    break;
                case ConnectionLogGridDateKind.UtcToLocalTime:
                    dateTime = DateUtils.ConvertUtcToLocalTime(connectionLog.EndDateTimeUTC);
                    break;
                case ConnectionLogGridDateKind.Utc:
                    dateTime = connectionLog.EndDateTimeUTC;
                    break;
                default:
                    return string.Empty;
            }

            if (dateTime.HasValue)
                return dateTime.Value.ToString(format);

            return string.Empty;
        }

        /// <summary>
        /// This method get the type of the connection
        /// </summary>
        private static string GetConnectionTypeName(Connection connection)
        {
            // The type label used in every message comes from the kernel's connection type
            // service.
            return Kernel.ConnectionTypeService.GetTypeName(connection);
        }
        
        private static void LogConnectionEditedDefault(ConnectionLogMessage connectionLogMessage, Connection connection, string fieldName)
        {
            if (connection == null)
                return;

            // The message order is action text, field name, then the entry in parentheses, for
            // example '<attachment added text> report.pdf (Server01)'.
            var message = string.Format("{0} {1} ({2})",
                LocalizationManager.GetEnumText(connectionLogMessage),
                fieldName,
                connection.NameExpanded);

            LogToFileIfSelected(message);

            if (IsLogEnabled == false || ConnectionCanNotBeLogged(connection))
            {
                return;
            }

            // The same text is stored on the attachment info, and the caller's message type tells
            // the kinds of edit apart.
            RepositoryManager.CurrentRepoInternal.Log.LogConnectionEdited(new LogConnectionAttachmentUpdatedInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, message), connectionLogMessage);
        }

        private static void LogLicenseDefault(DataSourceLicense license, ConnectionLogMessage connectionLogMessage)
        {
            if (license == null)
                return;

            // The license serial is the audited name.
            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, connectionLogMessage, license.Serial, null);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        private static void LogRepositoryDefault(RepositoryEntity repository, ConnectionLogMessage connectionLogMessage)
        {
            if (repository == null) { return; }

            // The repository's own name is audited; a null repository writes nothing.
            var log = new LogAdministrationAuditInfo(ConnectionManager.DataSourceID, connectionLogMessage, repository.Name, null);

            if (RepositoryManager.DisableLogOthers == false)
                RepositoryManager.CurrentRepoInternal.Log.LogAdministrationAudit(log);
        }

        private static bool HandleError(Exception e, bool reportError, bool showPrompt)
        {
            // Returns true only when an offline exception is skipped; every other path returns
            // false.
            if (e == null)
                return false;

            // With reportError false, an offline exception is neither raised nor written; with
            // reportError true it is handled like any other.
            if (reportError == false && ExceptionUtils.IsOfflineException(e))
                return true;

            string logMessage;

            if (OptionService.Options.DisableStackTrace == false)
                logMessage = e.ToString();
            else
                logMessage = e.Message;
            

            // Subscribers are notified before the text is written and before any prompt appears.
            RaiseLogSilent(e);


            // The text, full or message-only depending on DisableStackTrace, is written through
            // LogError(string) and shown only when showPrompt is true.
            LogSilentError(logMessage, showPrompt);

            return false;
        }

        private static void RaiseLogSilent(Exception ex)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // check and the call cannot cause a null invocation.
            var h = LogSilentRaised;
            h?.Invoke(ex);
        }

        private static void SpiceworksManager_OnLogSilent(object sender, SpiceworksManagement.SpiceworksManager.LogEventArgs e)
        {
            // Errors from the external manager are written and shown like any other silent error.
            LogSilentError(e.Exception, true);
        }

        private static void UIService_UIThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                // Handles UI thread exceptions with the same checks as HandleException. A
                // disposed-object exception with this exact text is only debug-logged; the
                // cross-thread error and the test helper frame are dropped. The rest goes to
                // LogError, then possibly offline, and the detail dialog appears only when neither
                // step returns true.
                if (e.Exception is ObjectDisposedException
                    && e.Exception.Message.Contains("On your miror list - TIMED OUT"))
                {
                    string message = OptionService.Options.DisableStackTrace
                        ? e.Exception.Message
                        : e.Exception.ToString();

                    LogDebug(message);
                    return;
                }

                if (e.Exception is InvalidOperationException
                    && e.Exception.Message.Contains("Controls created on a different thread"))
                {
                    return;
                }

                if (e.Exception.StackTrace.Contains("at Daldevel.RemoteDesktopManager.Test.UnitTestsHelper.IgnoreMessageBox("))
                {
                    return;
                }

                if (LogError(e.Exception))
                    return;

                if (OfflineManager.GoOfflineFromException())
                    return;

                UIService.ShowErrorDetailMessage(e.Exception);
            }
            catch (Exception ex)
            {
                // Any failure in these checks goes to LogDebug, and a failure there is swallowed,
                // so the handler cannot throw.
                try
                {
                    LogDebug(ex);
                }
                catch
                {
                }
            }
        }
        
        /// <summary>
        /// This method log activity in the connection log file
        /// </summary>
        /// <param name="text">Text to add to file log activity</param>
        private static void LogToFileIfSelected(string text)
        {
            // Writes only when the connection log option is File. The line reads '<date> <time>
            // text', goes to the connection log file, and gets no line break.
            if (OptionService.Options.LogConnection != LogConnectionType.File)
                return;

            var message = string.Format("{0} {1} {2}", FormatManager.FormatDate(DateTime.Now, false),
                FormatManager.FormatTime(DateTime.Now, true), text);

            WriteToFile(FileService.ConnectionLogFileName, message);
        }

        /// <summary>
        /// This method will run an action and handle any exception it throws
        /// </summary>
        public static void HandleAction(Action action)
        {
            try
            {
                // Runs the action synchronously. Anything it throws goes to HandleException and is
                // not rethrown, so the caller continues.
                action.Invoke();
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }
        
        /// <summary>
        /// This method will handle all the exception in the application
        /// </summary>
        public static void HandleException(Exception exception)
        {
            try
            {
                // The checks run in order and the first match ends handling. The Contains tests
                // are ordinal and case-sensitive, so a rewording of either message disables its
                // filter.
                if (exception is ObjectDisposedException
                    && exception.Message.Contains("On your miror list - TIMED OUT"))
                {
                    string message = OptionService.Options.DisableStackTrace
                        ? exception.Message
                        : exception.ToString();

                    // The logged text honours DisableStackTrace, and the exception never reaches
                    // LogError or the dialog.
                    LogDebug(message);
                    return;
                }

                // Cross-thread control access errors are dropped without any logging.
                if (exception is InvalidOperationException
                    && exception.Message.Contains("Controls created on a different thread"))
                {
                    return;
                }

                // Exceptions whose stack passes through the unit test helper frame are ignored, so
                // no error dialog appears during tests.
                if (exception.StackTrace.Contains("at Daldevel.RemoteDesktopManager.Test.UnitTestsHelper.IgnoreMessageBox("))
                {
                    return;
                }

                // LogError writes the exception first; its true result for offline or null
                // exceptions ends handling here.
                if (LogError(exception))
                    return;

                // When GoOfflineFromException returns true, handling also ends without a dialog.
                if (OfflineManager.GoOfflineFromException())
                    return;

                UIService.ShowErrorDetailMessage(exception);
            }
            catch (Exception ex)
            {
                try
                {
                    // A failure while handling is passed to LogDebug, and any error there is
                    // swallowed.
                    LogDebug(ex);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// This method will initialize log manager
        /// </summary>
        public static void Initialize()
        {
            // Adds one more handler on every call, so calling it twice writes each unhandled
            // exception twice; it must be called once.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        }

        private static void SpiceworksManager_OnApiError(object sender, SpiceworksManagement.SpiceworksManager.ApiEventArgs e)
        {
        }

        private static void ShowSilentError(string errorMessage)
        {
            // The silent variant of the error display, used after LogSilentError has already
            // written the text.
            UIService.ShowSilentErrorMessage(errorMessage);
        }
    }
}
