/*
 * Base log store for a data source that records nothing and supports no log features: every
 * capability flag reports false, queries return empty collections, null, false or 0, and mutators
 * do nothing. Each public Log method returns early while OfflineManager.IsOffline is true or its
 * info is null, and otherwise forwards to one of the protected InsertLog overloads, which are
 * empty here. A derived store overrides the InsertLog overloads and the flags and queries it
 * needs. Some Log methods are not virtual, so their offline and null guard can only be reached
 * through InsertLog.
 */
using System;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class LogSubDataSource : SubDataSource, ILogMessageManager
    {
        /// <summary>
        /// Every capability flag reports false, so a caller checking a flag before calling its
        /// feature method skips that feature for this base store.
        /// </summary>
        public virtual bool IsAdministrationLogSupported => false;
        public virtual bool IsHistoryCleanUpSupported => false;
        public virtual bool IsCustomResurrectSupported => false;

        public virtual bool IsCustomRevertSupported => false;

        public virtual bool IsDeleteLogSupported => false;

        public virtual bool IsFlagAsClosedAutomaticallySupported => false;

        public virtual bool IsFlagAsClosedPermissionSupported => false;

        public virtual bool IsGetOpenedConnectionsFromAllVaultsSupported => false;

        public virtual bool IsRemoteProfilerSupported => false;

        public virtual bool IsServerLogSupported => false;

        public virtual bool IsSessionRecordingSupported => false;

        public virtual bool IsSupported => false;

        public virtual bool IsTicketNumberSupported => false;

        public virtual bool IsVersionHistoryDeleteSupported => false;

        public virtual bool IsVersionHistorySupported => false;

        /// <summary>
        /// Reports false here; a derived store that returns true signals that the
        /// DeleteHistoryLegacy overloads are the delete path to use.
        /// </summary>
        public virtual bool UseLegacyDeleteHistoryMethods => false;

        public virtual bool BackupLogs(DeleteConnectionLogFilter filter, string backupPath) => false;

        public virtual bool DeleteEntryHistoryLegacy(DateTime date) => false;

        public virtual bool DeleteHistory(DeleteHistoryFilter filter) => false;

        public virtual void DeleteHistoryLegacy() { }

        public virtual void DeleteHistoryLegacy(Guid connectionID) { }

        public virtual void DeleteHistoryLegacy(Guid connectionID, int historyID, Guid historyUuid) { }

        public virtual bool DeleteLogs(DeleteConnectionLogFilter filter) => false;

        /// <summary>
        /// Forwards to DeleteHistoryLegacy, so a derived store that overrides only
        /// DeleteHistoryLegacy changes this entry point as well.
        /// </summary>
        public virtual void EntriesDeleteHistoryLegacy()
        {
            DeleteHistoryLegacy();
        }

        /// <summary>
        /// Forwards to the single-connection DeleteHistoryLegacy overload, for the same reason as
        /// the overload without arguments.
        /// </summary>
        public virtual void EntriesDeleteHistoryLegacy(Guid connectionID)
        {
            DeleteHistoryLegacy(connectionID);
        }

        /// <summary>
        /// Log and administration queries return an empty array, while history, opened-connection,
        /// login and recording queries below return null, so callers must handle both results.
        /// </summary>
        public virtual ConnectionLogEntity[] GetAdministrationLog(LogAdministrationFilter filter) => Array.Empty<ConnectionLogEntity>();

        public virtual ConnectionLastUsageEntity[] GetConnectionLastUsageLog() => null;

        /// <summary>
        /// Name lists come from ArrayUtils.Empty rather than null.
        /// </summary>
        public virtual string[] GetGroupNames() => ArrayUtils.Empty;

        public virtual ConnectionHistoryEntity[] GetHistory(Guid connectionID) => null;

        public virtual Connection GetConnectionFromHistory(Guid connectionID, int historyID, Guid historyUuid) => null;

        public virtual ConnectionHistoryEntity[] GetHistoryDeleted() => null;

        public virtual ConnectionLogEntity[] GetLog(LogFilter filter) => Array.Empty<ConnectionLogEntity>();

        public virtual LoginAttemptEntity[] GetLoginAttempt(LoginAttemptFilterEntity filter) => null;

        public virtual string[] GetMachineNames() => ArrayUtils.Empty;

        public virtual ConnectionLogEntity[] GetOpenedConnectionInfo(Guid connectionID) => null;

        public virtual ConnectionLogEntity[] GetOpenedConnections() => null;

        public virtual ConnectionLogEntity[] GetOpenedConnectionsAllVaults() => null;

        /// <summary>
        /// Returns a new list on each call, so a caller may add to it without touching shared
        /// state.
        /// </summary>
        public virtual SortableBindingList<AttachmentItem> GetRecodings(Guid connectionLogID) => new SortableBindingList<AttachmentItem>();

        public virtual byte[] GetRecordingDocument(AttachmentItem attachmentItem) => null;

        public virtual SessionRecordingEpisodeEntity[] GetRecordingEpisodes(SessionRecordingFilter filter) => null;

        public virtual string[] GetRemoteProfilerLogs() => null;

        public virtual LogMessageEntity[] GetServerLogs(LogServerFilter filter) => null;

        public virtual string[] GetUserNames() => ArrayUtils.Empty;

        /// <summary>
        /// The audit record has no message argument, so it goes to the InsertLog overload that
        /// takes LogAdministrationAuditInfo.
        /// </summary>
        public virtual void LogAdministrationAudit(LogAdministrationAuditInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info);
        }

        public virtual void LogConnectionAdded(LogConnectionAddedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            // Records with the fixed ConnectionAdded message. Because the only two-argument
            // InsertLog overload takes LogConnectionInfo, each info type passed with a message
            // here and below must convert to LogConnectionInfo.
            this.InsertLog(info, ConnectionLogMessage.ConnectionAdded);
        }

        public virtual void LogConnectionCheckedIn(LogConnectionCheckedInInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.CheckIn);
        }

        public virtual void LogConnectionCheckedOut(LogConnectionCheckedOutInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.CheckOut);
        }

        /// <summary>
        /// Unlike the other Log methods, this one has no offline or null guard and calls no
        /// InsertLog, so a closed-connection record exists only if a derived store overrides it.
        /// </summary>
        public virtual void LogConnectionClosed(LogConnectionClosedInfo log) { }

        public virtual void LogConnectionComment(LogConnectionCommentInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.CommentUpdated);
        }

        public virtual void LogConnectionCopied(LogConnectionCopiedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.Copied);
        }

        public virtual void LogConnectionDeleted(LogConnectionDeletedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.ConnectionDeleted);
        }

        /// <summary>
        /// The caller supplies the message, so a single method covers several kinds of edit.
        /// </summary>
        public virtual void LogConnectionEdited(LogConnectionEditedInfo info, ConnectionLogMessage connectionLogMessage)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, connectionLogMessage);
        }

        public virtual void LogConnectionExported(LogConnectionExportedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.Exported);
        }

        /// <summary>
        /// Not virtual, and records with the ConnectionEdited message, so information logs appear
        /// under the same message as edits.
        /// </summary>
        public void LogConnectionInformation(LogConnectionInformationInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.ConnectionEdited);
        }

        /// <summary>
        /// Not virtual, so a derived store changes how opened connections are stored only through
        /// the InsertLog overload for LogConnectionOpenedInfo.
        /// </summary>
        public void LogConnectionOpened(LogConnectionOpenedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info);
        }

        public virtual void LogConnectionPasswordChanged(LogConnectionPasswordChangedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.PasswordChanged);
        }

        public virtual void LogConnectionPasswordHistoryCleared(LogConnectionPasswordHistoryClearedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.PasswordHistoryCleared);
        }

        public virtual void LogConnectionShortcutAdded(LogConnectionShortcutAddedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.Shortcut);
        }

        public virtual void LogConnectionShortcutDeleted(LogConnectionShortcutDeletedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.ShortcutDeleted);
        }

        public void LogCredentialsSentToPlugin(LogCredentialsSentToPluginInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.CredentialsSent);
        }

        /// <summary>
        /// Not virtual, so a derived store changes how macro, script and tool runs are stored only
        /// through the InsertLog overload for LogMacroScriptToolExecutionInfo.
        /// </summary>
        public void LogMacroScriptToolExecution(LogMacroScriptToolExecutionInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info);
        }

        public virtual void LogRemoteRecordingInterrupted(LogRemoteRecordingInterruptedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info, ConnectionLogMessage.RecordingInterrupted);
        }

        /// <summary>
        /// Server messages use the dedicated LogServerInfo overload of InsertLog.
        /// </summary>
        public virtual void LogToServer(LogServerInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info);
        }

        /// <summary>
        /// VPN close and open events each have their own InsertLog overload and no message value.
        /// </summary>
        public void LogVPNClosed(LogVPNClosedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info);
        }

        public void LogVPNOpened(LogVPNOpenedInfo info)
        {
            if(OfflineManager.IsOffline || info == null)
                return;

            this.InsertLog(info);
        }

        /// <summary>
        /// Reports 0 restored entries, since this store keeps no history.
        /// </summary>
        public virtual int ResurrectEntries(ConnectionHistoryEntity[] connectionsEntities) => 0;

        public virtual void RevertEntry(ConnectionHistoryEntity connectionHistoryEntity) { }

        public virtual bool SaveRecording(SessionRecordingInfo item) => false;

        public virtual void UpdateLog(ConnectionLogEntity connectionLog) { }

        /// <summary>
        /// Returns the main group of the parent that FindParent gives when there is one, otherwise
        /// the connection's own GroupMain, and an empty string for a null connection.
        /// </summary>
        protected static string GetConnectionGroup(Connection connection)
        {
            if(connection == null)
            {
                return string.Empty;
            }

            Connection c = EngineCurrencyManager.DataSourceEngine.FindParent(connection);
            if(c != null)
                return c.GroupMain;
            
            return connection.GroupMain;
        }

        /// <summary>
        /// Builds a path-like name. For a child named "Server1" whose parent is named "Site", the
        /// result is "Site", then the translated "Misc.Slash" separator, then "Server1". With no
        /// parent it is just NameExpanded.
        /// </summary>
        protected static string GetConnectionName(Connection connection)
        {
            if(connection == null)
            {
                return string.Empty;
            }

            string result = connection.NameExpanded;
            Connection parent = EngineCurrencyManager.DataSourceEngine.FindParent(connection);
            if(parent != null)
            {
                result = parent.NameExpanded + "Misc.Slash".Translate() + result;
            }

            return result;
        }

        /// <summary>
        /// Returns DBNull.Value when the connection is null or has no security group, and otherwise
        /// the Guid as a string, for a text parameter.
        /// </summary>
        protected static object GetSecurityGroup(Connection connection)
        {
            if(connection == null)
            {
                return DBNull.Value;
            }
            object securityGroup = DBNull.Value;
            if(connection.SecurityGroup != Guid.Empty)
            {
                securityGroup = connection.SecurityGroup.ToString();
            }
            return securityGroup;
        }

        /// <summary>
        /// Same rule as GetSecurityGroup, but a set group is returned as a boxed Guid for a
        /// Guid-typed database parameter.
        /// </summary>
        protected static object GetSecurityGroupAsDBGuid(Connection connection)
        {
            if(connection == null)
            {
                return DBNull.Value;
            }

            object result = DBNull.Value;

            if(connection.SecurityGroup != Guid.Empty)
            {
                result = connection.SecurityGroup;
            }

            return result;
        }

        /// <summary>
        /// Same rule again, returning null in place of DBNull for callers that use a nullable Guid.
        /// </summary>
        protected static Guid? GetSecurityGroupAsGuid(Connection connection)
        {
            if(connection == null)
            {
                return null;
            }

            if(connection.SecurityGroup != Guid.Empty)
            {
                return connection.SecurityGroup;
            }

            return null;
        }

        /// <summary>
        /// These InsertLog overloads are the storage hooks that every guarded Log method calls.
        /// They are empty here, so nothing is written until a derived store overrides them.
        /// </summary>
        protected virtual void InsertLog(LogMacroScriptToolExecutionInfo info) { }

        protected virtual void InsertLog(LogAdministrationAuditInfo info) { }

        /// <summary>
        /// Receives every message-based connection event, and connectionLogMessage tells which
        /// event it is.
        /// </summary>
        protected virtual void InsertLog(LogConnectionInfo info, ConnectionLogMessage connectionLogMessage) { }

        protected virtual void InsertLog(LogVPNClosedInfo info) {}

        protected virtual void InsertLog(LogVPNOpenedInfo info) {}

        protected virtual void InsertLog(LogConnectionOpenedInfo info) { }

        protected virtual void InsertLog(LogServerInfo info) { }
    }
}
