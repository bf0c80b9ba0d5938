/*
 * Sends a remote server's connection logs, audit entries, history and session queries through the
 * client of the parent connection data source. Most reads and writes first check
 * OfflineManager.IsOffline and then return null, return an empty array or do nothing. Each
 * InsertLog overload builds a ConnectionLogEntity from an info object. It fills in connection
 * details, the current Windows user name and the machine name. For connection-based entries,
 * ApplyRepositoryAndPrivacy then sets the repository and privacy fields, and AddLogEntry sends the
 * entry to the client. The Is...Supported overrides tell callers which logging features this
 * source offers.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using Daldevel.RemoteDesktopManager.Business.Entities;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.Utils;
    using System;

    /// <summary>
    /// Log source for a server-backed repository; every client call goes through DataSource, so the
    /// parent must be an RDMSConnectionDataSource.
    /// </summary>
    public class RDMSLogSubDataSource : DatabaseLogSubDataSource
    {
        public override bool IsAdministrationLogSupported => true;

        /// <summary>
        /// Deleting log entries is reported as unsupported, even though the history and entry
        /// deletion methods below are still implemented.
        /// </summary>
        public override bool IsDeleteLogSupported => false;

        public override bool IsFlagAsClosedAutomaticallySupported => true;

        public override bool IsFlagAsClosedPermissionSupported => true;

        /// <summary>
        /// The only flag that depends on the server: DataSource.IsSupportedSinceVersion compares
        /// against the version string returned by bi.a, so the answer can change after connecting
        /// to a different server.
        /// </summary>
        public override bool IsGetOpenedConnectionsFromAllVaultsSupported => DataSource.IsSupportedSinceVersion(bi.a(101507), true);

        /// <summary>
        /// History clean-up is reported as off, while deleting version history is reported as on,
        /// so the two flags must be read separately.
        /// </summary>
        public override bool IsHistoryCleanUpSupported
        {
            get
            {
                return false;
            }
        }

        public override bool IsRemoteProfilerSupported => true;

        public override bool IsServerLogSupported => true;

        public override bool IsSessionRecordingSupported => true;

        public override bool IsSupported => true;

        public override bool IsTicketNumberSupported => true;

        public override bool IsVersionHistoryDeleteSupported => true;

        public override bool IsVersionHistorySupported => true;

        /// <summary>
        /// Uses an 'as' cast, so it is null when Parent has another type, and every member that
        /// reads DataSource.Client would then throw NullReferenceException.
        /// </summary>
        protected RDMSConnectionDataSource DataSource => Parent as RDMSConnectionDataSource;

        /// <summary>
        /// The historyUuid argument is ignored; only the connection ID and the integer history ID
        /// reach the client, and the date stays null.
        /// </summary>
        public override void DeleteHistoryLegacy(Guid connectionID, int historyID, Guid historyUuid)
        {
            this.DeleteHistory(connectionID, historyID);
        }

        /// <summary>
        /// Passes null for both the connection and the history ID, leaving the client call with no
        /// connection or history filter.
        /// </summary>
        public override void EntriesDeleteHistoryLegacy()
        {
            this.EntriesDeleteHistory(default(Guid?), default(int?));
        }

        public override void EntriesDeleteHistoryLegacy(Guid connectionID)
        {
            this.EntriesDeleteHistory(connectionID, default(int?));
        }

        /// <summary>
        /// When offline this returns null, not an empty array, so callers must handle null; the
        /// filter object is passed to the client as is.
        /// </summary>
        public override ConnectionLogEntity[] GetAdministrationLog(LogAdministrationFilter filter)
        {
            return (OfflineManager.IsOffline == false) ? DataSource.Client.GetAdministrationLogs(filter) : null;
        }

        public override ConnectionLastUsageEntity[] GetConnectionLastUsageLog()
        {
            return (OfflineManager.IsOffline == false) ? DataSource.Client.GetConnectionLastUsageLog() : null;
        }

        /// <summary>
        /// Unlike the history and log getters, this makes no offline check and calls the client
        /// directly.
        /// </summary>
        public override string[] GetGroupNames()
        {
            return DataSource.Client.GetGroupNames();
        }

        public override ConnectionHistoryEntity[] GetHistory(Guid connectionID)
        {
            return (OfflineManager.IsOffline == false) ? DataSource.Client.GetHistory(connectionID) : null;
        }

        /// <summary>
        /// As with DeleteHistoryLegacy, only the integer historyID is used to fetch the stored
        /// connection and historyUuid is ignored.
        /// </summary>
        public override Connection GetConnectionFromHistory(Guid connectionID, int historyID, Guid historyUuid)
        {
            if (OfflineManager.IsOffline)
            {
                return null;
            }
            return DataSource.Client.GetConnectionFromHistory(connectionID, historyID);
        }

        public override ConnectionHistoryEntity[] GetHistoryDeleted()
        {
            // Scoped to the parent data source's own RepositoryID, converted to a Guid, rather
            // than to a value passed in by the caller.
            return OfflineManager.IsOffline == false ? DataSource.Client.GetHistoryDeleted(DataSource.RepositoryID.ToGuid()) : null;
        }

        /// <summary>
        /// Copies the UI filter field by field into the client's LogFilterEntity. Unlike most
        /// getters here, it returns an empty array when offline, not null.
        /// </summary>
        public override ConnectionLogEntity[] GetLog(LogFilter filter)
        {
            if (!OfflineManager.IsOffline)
            {
                ConnectionLogEntity[] result = null;
                LogFilterEntity logFilter = new LogFilterEntity();
                logFilter.StartDate = filter.StartDate;
                logFilter.StartDateUTC = filter.StartDateUTC;
                logFilter.UserName = filter.UserName;
                logFilter.Comment = filter.Comment;
                logFilter.EndDate = filter.EndDate;
                logFilter.EndDateUTC = filter.EndDateUTC;
                logFilter.Message = filter.Message;
                logFilter.MachineName = filter.MachineName;
                logFilter.GroupName = filter.GroupName;
                logFilter.StartDate = filter.StartDate;
                logFilter.ClosePrompt = filter.ClosePrompt;
                logFilter.ConnectionName = filter.ConnectionName;
                // The repository ID is converted with ToGuidNullable, unlike the ToGuid calls
                // elsewhere in this class.
                logFilter.RepositoryID = filter.RepositoryID.ToGuidNullable();
                logFilter.Prompt = filter.Prompt;
                logFilter.TicketNumber = filter.TicketNumber;
                logFilter.ConnectionId = filter.ConnectionID;
                logFilter.LoggedUserName = filter.LoggedUserName;
                result = DataSource.Client.GetLogEntries(logFilter);

                return result;
            }
            return new ConnectionLogEntity[0];
        }

        /// <summary>
        /// A null filter returns null without calling the client; this method makes no offline
        /// check.
        /// </summary>
        public override LoginAttemptEntity[] GetLoginAttempt(LoginAttemptFilterEntity filter)
        {
            return (filter != null) ? DataSource.Client.GetLoginAttempt(filter) : null;
        }

        public override string[] GetMachineNames()
        {
            return DataSource.Client.GetMachineNames();
        }

        public override ConnectionLogEntity[] GetOpenedConnectionInfo(Guid connectionID)
        {
            return OfflineManager.IsOffline ? null : DataSource.Client.GetOpenedConnectionInfo(connectionID);
        }

        public override ConnectionLogEntity[] GetOpenedConnections()
        {
            // Takes the repository from RepositoryManager.RepositoryID, not from
            // DataSource.RepositoryID as GetHistoryDeleted does, so the two can differ if the two
            // IDs diverge.
            return DataSource.Client.GetOpenedConnections(RepositoryManager.RepositoryID.ToGuid());
        }

        public override  ConnectionLogEntity[] GetOpenedConnectionsAllVaults()
        {
            // Does not consult IsGetOpenedConnectionsFromAllVaultsSupported itself, and makes no
            // offline check.
            return DataSource.Client.GetOpenedConnectionsAllVaults();
        }

        public override string[] GetRemoteProfilerLogs()
        {
            // IsRemoteProfilerSupported is always true in this class, so this guard never returns
            // early here.
            if (!IsRemoteProfilerSupported)
            {
                return null;
            }
            try
            {
                return DataSource.Client.GetLogProfilers();
            }
            catch
            {
                return null;
            }
        }

        public override LogMessageEntity[] GetServerLogs(LogServerFilter filter)
        {
            return (filter != null) ? DataSource.Client.GetLogMessages(filter) : null;
        }

        public override string[] GetUserNames()
        {
            return DataSource.Client.GetUserNames();
        }

        /// <summary>
        /// Check-in and check-out go through the general InsertLog(LogConnectionInfo,
        /// ConnectionLogMessage) overload; only the message type differs.
        /// </summary>
        public override void LogConnectionCheckedIn(LogConnectionCheckedInInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            InsertLog(info, ConnectionLogMessage.Checkin);
        }

        public override void LogConnectionCheckedOut(LogConnectionCheckedOutInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            InsertLog(info, ConnectionLogMessage.Checkout);
        }

        /// <summary>
        /// Closing a connection updates an existing log entry's end time instead of inserting a new
        /// row.
        /// </summary>
        public override void LogConnectionClosed(LogConnectionClosedInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            DateTime? endDateTime = info.EndDateTime;
            // A missing end time becomes the local DateTime.Now, not UTC; for example, a null
            // EndDateTime at 14:05 local time is sent as 14:05 with the ClosePrompt from info.
            if (endDateTime == null)
            {
                endDateTime = DateTime.Now;
            }
            DataSource.Client.UpdateLogEntryEnd(info, endDateTime.Value, info.ClosePrompt);
        }

        public override void LogRemoteRecordingInterrupted(LogRemoteRecordingInterruptedInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            InsertLog(info, ConnectionLogMessage.RemoteRecordingInterrupted);
        }

        /// <summary>
        /// A null entry is ignored; a non-null entry goes straight to the client, with no offline
        /// check.
        /// </summary>
        public override void UpdateLog(ConnectionLogEntity connectionLog)
        {
            if (connectionLog == null)
            {
                return;
            }
            DataSource.Client.UpdateLogEntry(connectionLog);
        }

        /// <summary>
        /// Writes administration audit entries. They are not tied to any connection, so connection
        /// fields are left empty and ApplyRepositoryAndPrivacy is not called.
        /// </summary>
        protected override void InsertLog(LogAdministrationAuditInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            // When the server reports that it logs admin actions itself, the four logout,
            // disconnect, login-only and connect messages are skipped here; all other admin
            // messages are still written.
            if (DataSource.ServerInfo.SupportsServerAdminActionsLogging)
            {
                if (info.LogMessage == ConnectionLogMessage.DB_ADM_LOGOUT
                    || info.LogMessage == ConnectionLogMessage.DB_ADM_DISCONNECTED
                    || info.LogMessage == ConnectionLogMessage.DB_ADM_LOGIN_ONLY
                    || info.LogMessage == ConnectionLogMessage.DB_ADM_CONNECTED)
                {
                    return;
                }
            }

            ConnectionLogEntity logEntry = new ConnectionLogEntity();

            // When Name is non-empty, it is wrapped between the two strings returned by bi.a and
            // appended to Message; for Message "M" and Name "N", the stored text is "M" + first +
            // "N" + second. When Name is null or empty, Message is stored unchanged.
            string logName = String.IsNullOrEmpty(info.Name) ? String.Empty : bi.a(20716) + info.Name + bi.a(20721);

            logEntry.ID = Guid.NewGuid();
            logEntry.Username = SecurityManager.CurrentWindowsUserName;
            // An empty Guid and empty strings mark the entry as not belonging to any connection.
            logEntry.ConnectionID = Guid.Empty;
            logEntry.ConnectionName = String.Empty;
            logEntry.GroupName = string.Empty;
            logEntry.ConnectionTypeName = string.Empty;
            logEntry.HostName = String.Empty;
            logEntry.StartDateTime = info.StartDateTime;
            logEntry.EndDateTime = null;
            logEntry.MessageType = (int)info.LogMessage;
            logEntry.ConnectionUsername = null;
            logEntry.Message = info.Message + logName;
            logEntry.Prompt = null;
            logEntry.TicketNumber = null;
            logEntry.SecurityGroup = null;
            logEntry.Comment = info.Comment;
            logEntry.IsEmbedded = null;
            logEntry.MachineName = EnvironmentUtils.MachineName;
            logEntry.CloseMode = null;
            logEntry.OpenMode = null;
            logEntry.SupportClose = null;

            this.AddLogEntry(logEntry);
        }

        /// <summary>
        /// Records a VPN close as a new CloseVPN entry with no end time, rather than by updating
        /// the opening entry. info.Connection is dereferenced without a check, so it must not be
        /// null.
        /// </summary>
        protected override void InsertLog(LogVPNClosedInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            ConnectionLogEntity logEntry;
            Connection connection = info.Connection;

            logEntry = new ConnectionLogEntity()
            {
                ID = Guid.NewGuid(),
                Username = SecurityManager.CurrentWindowsUserName,
                ConnectionID = connection.ID,
                ConnectionName = LogSubDataSource.GetConnectionName(connection),
                GroupName = LogSubDataSource.GetConnectionGroup(connection),
                ConnectionTypeName = connection.ConnectionTypeName,
                HostName = connection.Host,
                StartDateTime = info.StartDateTime,
                EndDateTime = null,
                MessageType = (int)ConnectionLogMessage.CloseVPN,
                ConnectionUsername = ConnectionManager.ExtractUserName(connection, false),
                Message = info.Message,
                Prompt = null,
                TicketNumber = null,
                SecurityGroup = LogSubDataSource.GetSecurityGroupAsGuid(connection),
                Comment = info.Comment,
                IsEmbedded = null,
                MachineName = EnvironmentUtils.MachineName,
                CloseMode = null,
                OpenMode = null,
                SupportClose = null
            };

            this.ApplyRepositoryAndPrivacy(info, logEntry);
            this.AddLogEntry(logEntry);
        }

        /// <summary>
        /// Mirrors the VPN-closed overload except for the OpenVPN message type; the same non-null
        /// Connection requirement applies.
        /// </summary>
        protected override void InsertLog(LogVPNOpenedInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            ConnectionLogEntity logEntry;
            Connection connection = info.Connection;

            logEntry = new ConnectionLogEntity()
            {
                ID = Guid.NewGuid(),
                Username = SecurityManager.CurrentWindowsUserName,
                ConnectionID = connection.ID,
                ConnectionName = LogSubDataSource.GetConnectionName(connection),
                GroupName = LogSubDataSource.GetConnectionGroup(connection),
                ConnectionTypeName = connection.ConnectionTypeName,
                HostName = connection.Host,
                StartDateTime = info.StartDateTime,
                EndDateTime = null,
                MessageType = (int)ConnectionLogMessage.OpenVPN,
                ConnectionUsername = ConnectionManager.ExtractUserName(connection, false),
                Message = info.Message,
                Prompt = null,
                TicketNumber = null,
                SecurityGroup = LogSubDataSource.GetSecurityGroupAsGuid(connection),
                Comment = info.Comment,
                IsEmbedded = null,
                MachineName = EnvironmentUtils.MachineName,
                CloseMode = null,
                OpenMode = null,
                SupportClose = null
            };

            this.ApplyRepositoryAndPrivacy(info, logEntry);
            this.AddLogEntry(logEntry);
        }

        /// <summary>
        /// General path for connection events, including check-in, check-out and interrupted
        /// recordings. Unlike the other overloads, it checks for null before checking offline.
        /// </summary>
        protected override void InsertLog(LogConnectionInfo info, ConnectionLogMessage connectionLogMessage)
        {
            if (info == null)
            {
                return;
            }
            LogConnectionAttachmentUpdatedInfo logConnectionAttachmentUpdatedInfo = info as LogConnectionAttachmentUpdatedInfo;
            LogConnectionPermissionsChangedInfo logConnectionPermissionsChangedInfo = info as LogConnectionPermissionsChangedInfo;
            // Attachment-update and permission-change infos are dropped silently, so no entry is
            // written for either, whatever message is passed.
            if (logConnectionAttachmentUpdatedInfo != null || logConnectionPermissionsChangedInfo != null)
            {
                return;
            }
            if (OfflineManager.IsOffline)
            {
                return;
            }
            Connection connection = info.Connection;
            ConnectionLogEntity logEntry = new ConnectionLogEntity();

            logEntry.ID = Guid.NewGuid();
            logEntry.Username = SecurityManager.CurrentWindowsUserName;
            logEntry.MachineName = EnvironmentUtils.MachineName;
            logEntry.ConnectionID = connection.ID;
            logEntry.ConnectionName = LogSubDataSource.GetConnectionName(connection);
            logEntry.GroupName = LogSubDataSource.GetConnectionGroup(connection);
            logEntry.ConnectionTypeName = connection.ConnectionTypeName;
            logEntry.HostName = connection.Host;
            logEntry.StartDateTime = info.StartDateTime;
            // EndDateTime comes from info here, not forced to null, and SupportClose is fixed at
            // false.
            logEntry.EndDateTime = info.EndDateTime;
            logEntry.MessageType = (int)connectionLogMessage;
            logEntry.ConnectionUsername = ConnectionManager.ExtractUserName(connection, false);
            logEntry.Message = info.Message;
            logEntry.Prompt = info.Prompt;
            logEntry.TicketNumber = null;
            logEntry.SecurityGroup = LogSubDataSource.GetSecurityGroupAsGuid(connection);
            logEntry.SupportClose = false;
            logEntry.Comment = info.Comment;
            logEntry.IsEmbedded = null;
            logEntry.OpenMode = null;
            logEntry.CloseMode = null;


            this.ApplyRepositoryAndPrivacy(info, logEntry);
            this.AddLogEntry(logEntry);
        }

        /// <summary>
        /// Script, macro and tool executions are all stored with the RDCProcessInvoked message
        /// type, whatever the info contains.
        /// </summary>
        protected override void InsertLog(LogMacroScriptToolExecutionInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            Connection connection = info.Connection;
            ConnectionLogEntity logEntry;

            logEntry = new ConnectionLogEntity()
            {
                ID = Guid.NewGuid(),
                Username = SecurityManager.CurrentWindowsUserName,
                MachineName = EnvironmentUtils.MachineName,
                ConnectionID = connection.ID,
                ConnectionName = LogSubDataSource.GetConnectionName(connection),
                GroupName = LogSubDataSource.GetConnectionGroup(connection),
                ConnectionTypeName = connection.ConnectionTypeName,
                HostName = connection.Host,
                StartDateTime = info.StartDateTime,
                EndDateTime = null,
                MessageType = (int)ConnectionLogMessage.RDCProcessInvoked,
                ConnectionUsername = ConnectionManager.ExtractUserName(connection, false),
                Message = info.Message,
                Prompt = null,
                TicketNumber = null,
                SecurityGroup = LogSubDataSource.GetSecurityGroupAsGuid(connection),
                SupportClose = false,
                Comment = info.Comment,
                IsEmbedded = null,
                OpenMode = null,
                CloseMode = null
            };
            this.ApplyRepositoryAndPrivacy(info, logEntry);
            this.AddLogEntry(logEntry);
        }

        /// <summary>
        /// Records a connection opening; this is the only overload that takes ticket number,
        /// embedding, open mode, gateway IDs and SupportClose from the info.
        /// </summary>
        protected override void InsertLog(LogConnectionOpenedInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            Connection connection = info.Connection;
            ConnectionLogEntity logEntry;
            
            logEntry = new ConnectionLogEntity();

            // A caller-supplied ResultID becomes the entry's ID, so the caller knows the row's key
            // in advance; without one, a fresh Guid is generated.
            if (info.ResultID.HasValue == false)
            {
                logEntry.ID = Guid.NewGuid();
            }
            else
            {
                logEntry.ID = info.ResultID.Value;
            }
            logEntry.Username = SecurityManager.CurrentWindowsUserName;

            logEntry.ConnectionID = connection.ID;
            logEntry.ConnectionName = LogSubDataSource.GetConnectionName(connection);
            logEntry.GroupName = LogSubDataSource.GetConnectionGroup(connection);
            logEntry.ConnectionTypeName = connection.ConnectionTypeName;
            logEntry.HostName = connection.Host;
            logEntry.StartDateTime = info.StartDateTime;
            logEntry.EndDateTime = null;
            logEntry.MessageType = (int)info.ConnectionLogMessage;
            logEntry.ConnectionUsername = ConnectionManager.ExtractUserName(connection, false);
            logEntry.Message = info.Message;
            logEntry.Prompt = info.Prompt;
            logEntry.TicketNumber = info.TicketNumber;
            logEntry.SecurityGroup = LogSubDataSource.GetSecurityGroupAsGuid(connection);
            logEntry.SupportClose = info.SupportClose;
            logEntry.Comment = info.Comment;
            logEntry.IsEmbedded = info.IsEmbedded;
            logEntry.MachineName = EnvironmentUtils.MachineName;
            // The open mode is stored as the integer value of the OpenConnectionMode enum;
            // CloseMode stays null until the entry is updated.
            logEntry.OpenMode = (int)info.OpenConnectionMode;
            logEntry.CloseMode = null;
            logEntry.DaldevelGatewayId = info.DaldevelGatewayId;
            logEntry.DaldevelGatewaySessionId = info.DaldevelGatewaySessionId;

            this.ApplyRepositoryAndPrivacy(info, logEntry);
            this.AddLogEntry(logEntry);
        }

        /// <summary>
        /// Final step for every insert; IsSupported is always true here, so the entry is always
        /// sent. There is no offline check here because every caller has already made one.
        /// </summary>
        private void AddLogEntry(ConnectionLogEntity logEntry)
        {
            if (!IsSupported)
            {
                return;
            }
            DataSource.Client.AddLogEntry(logEntry);
        }

        /// <summary>
        /// Deletes history rows through the client; date defaults to null, and no caller in this
        /// class passes one.
        /// </summary>
        private void DeleteHistory(Guid? connectionID, int? historyID, DateTime? date = default(DateTime?))
        {
            if (OfflineManager.IsOffline)
            {
                return;
            }
            DataSource.Client.DeleteHistory(connectionID, historyID, date);
        }

        /// <summary>
        /// Same shape as DeleteHistory, but calls the client's EntriesDeleteHistory and is used by
        /// the EntriesDeleteHistoryLegacy overloads.
        /// </summary>
        private void EntriesDeleteHistory(Guid? connectionID, int? historyID, DateTime? date = default(DateTime?))
        {
            if (OfflineManager.IsOffline)
            {
                return;
            }
            DataSource.Client.EntriesDeleteHistory(connectionID, historyID, date);
        }

        /// <summary>
        /// Shared by all connection-based inserts; it must run after the entry is built and before
        /// AddLogEntry, or the repository and privacy fields are never sent.
        /// </summary>
        private void ApplyRepositoryAndPrivacy(LogConnectionInfo info, ConnectionLogEntity logEntry)
        {
            // The repository ID is set only when info carries a non-empty string; otherwise the
            // entry keeps whatever the constructor gave it.
            if (!string.IsNullOrEmpty(info.RepositoryID))
            {
                logEntry.RepositoryID = info.RepositoryID.ToGuid();
            }
            // For a private connection, the entry is flagged private and tagged with the logged-in
            // user's ID, read from DataSource.LoginInfo.User.
            if (info.Connection.IsPrivate)
            {
                logEntry.IsPrivate = true;
                logEntry.PrivateUserID = DataSource.LoginInfo.User.ID;
            }
        }
    }
}
