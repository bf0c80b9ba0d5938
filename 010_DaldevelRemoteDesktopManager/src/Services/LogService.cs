/*
 * Exposes the static LogManager through the ILogService contract, and holds no state of its own,
 * so its members can be called in any order. Most members pass their arguments straight through. A
 * few reshape them first: connection information gets the current data source ID and the
 * connection's repository ID, a viewed connection gets a prompt comment and a fixed message kind,
 * and group rows are copied into entities. The log-viewer members throw NotSupportedException.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Forwards the log calls to LogManager, which writes them to the data source's log and the
    /// log file.
    /// </summary>
    public class LogService : ILogService
    {
        /// <summary>
        /// nameof keeps this equal to the class name, and it follows the class if the class is
        /// renamed.
        /// </summary>
        public string ServiceName => nameof(LogService);

        public string GetLogPropertyToString(ConnectionLogEntity row, string dataPropertyName, ConnectionLogGridDateKind dateKind) => LogManager.GetLogPropertyToString(row, dataPropertyName, dateKind);

        public void LogConnectionCheckedIn(Connection connection) => LogManager.LogConnectionCheckedIn(connection);

        public void LogConnectionCheckedOut(Connection connection, string comment, DateTime? expirationDate) => LogManager.LogConnectionCheckedOut(connection, comment, expirationDate);

        public void LogConnectionClosed(LogConnectionClosedInfo logConnectionClosedInfo) => LogManager.LogConnectionClosed(logConnectionClosedInfo);

        public void LogConnectionInformation(Connection connection, string message)
        {
            // A null connection is dropped without logging, because the info object built below
            // reads connection.RepositoryID, which would throw on null.
            if (connection == null)
                return;
            // The data source ID is taken from ConnectionManager when the call runs, not from the
            // connection, while the repository ID comes from the connection itself.
            LogManager.LogConnectionInformation(new LogConnectionInformationInfo(connection, ConnectionManager.DataSourceID, connection.RepositoryID, message));
        }

        public void LogConnectionOpened(LogConnectionOpenedInfo logConnectionOpenedInfo) => LogManager.LogConnectionOpened(logConnectionOpenedInfo);

        public void LogConnectionShortcutAdded(Connection connection) => LogManager.LogConnectionShortcutAdded(connection);

        /// <summary>
        /// The prompt becomes the first part of an OpenSessionComment whose second part is empty,
        /// and the message kind is always ViewedConnection, whatever the caller passes as the
        /// message.
        /// </summary>
        public void LogConnectionViewed(Connection connection, string message, string prompt) => LogManager.LogConnectionViewed(connection, message, new OpenSessionComment(prompt, string.Empty), ConnectionLogMessage.ViewedConnection);

        public void LogCredentialsSentToPlugin(Connection connection) => LogManager.LogCredentialsSentToPlugin(connection);

        public void LogDebug(Exception exception) => LogManager.LogDebug(exception);

        public void LogDebug(string message, DebugLevel level = DebugLevel.Debug) => LogManager.LogDebug(message, level);

        /// <summary>
        /// The Exception overloads of LogError and of the silent variants hand back LogManager's
        /// bool unchanged, while the string overloads return nothing.
        /// </summary>
        public bool LogError(Exception e) => LogManager.LogError(e);

        public void LogError(string error) => LogManager.LogError(error);

        /// <summary>
        /// Each of the three group calls converts the row with ToEntity first, so a null row
        /// reaches LogManager as a null entity.
        /// </summary>
        public void LogGroupAdded(GroupInfoRow groupInfo) => LogManager.LogGroupAdded(ToEntity(groupInfo));

        public void LogGroupDeleted(GroupInfoRow groupInfo) => LogManager.LogGroupDeleted(ToEntity(groupInfo));

        public void LogGroupEdited(GroupInfoRow groupInfo) => LogManager.LogGroupEdited(ToEntity(groupInfo));

        public void LogInfo(string message) => LogManager.LogInfo(message);

        /// <summary>
        /// When callers omit viaAgent it is sent as false; the overload below takes a prebuilt info
        /// object instead.
        /// </summary>
        public void LogMacroScriptToolExecution(Connection connection, Connection scriptConnection, bool viaAgent = false) => LogManager.LogMacroScriptToolExecution(connection, scriptConnection, viaAgent);

        public void LogMacroScriptToolExecution(LogMacroScriptToolExecutionInfo logMacroScriptToolExecutionInfo) => LogManager.LogMacroScriptToolExecution(logMacroScriptToolExecutionInfo);

        public void LogRepositoryAdded(RepositoryEntity repository) => LogManager.LogRepositoryAdded(repository);

        public void LogRepositoryDeleted(RepositoryEntity repository) => LogManager.LogRepositoryDeleted(repository);

        public void LogRepositoryEdited(RepositoryEntity repository) => LogManager.LogRepositoryEdited(repository);

        public void LogRoleAdded(RoleEntity role) => LogManager.LogRoleAdded(role);

        public void LogRoleDeleted(RoleEntity role) => LogManager.LogRoleDeleted(role);

        public void LogRoleEdited(RoleEntity role) => LogManager.LogRoleEdited(role);

        public bool LogSilentError(Exception e) => LogManager.LogSilentError(e);

        public void LogSilentError(string error) => LogManager.LogSilentError(error);

        public bool LogSilentErrorWithoutErrorHandling(Exception e) => LogManager.LogSilentErrorWithoutErrorHandling(e);

        public void LogToFile(string path, string message) => LogManager.LogToFile(path, message);

        /// <summary>
        /// details defaults to null and is passed on as is when omitted.
        /// </summary>
        public void LogUserAdded(UserEntity user, string details = null) => LogManager.LogUserAdded(user, details);

        public void LogUserDeleted(UserEntity user) => LogManager.LogUserDeleted(user);

        public void LogUserEdited(UserEntity user) => LogManager.LogUserEdited(user);

        public void LogVPNClosed(LogVPNClosedInfo logVPNClosedInfo) => LogManager.LogVPNClosed(logVPNClosedInfo);

        public void LogVPNOpened(LogVPNOpenedInfo logVpnOpenedInfo) => LogManager.LogVPNOpened(logVpnOpenedInfo);

        public void WriteToFile(string fileName, string text) => LogManager.WriteToFile(fileName, text);

        // The log viewer's screens (comment, close flag, entry and prompt views) belong to the
        // desktop version; this version has none and nothing calls these.
        public void EditLogEntryComment(ConnectionLogEntity connectionLog) => throw new NotSupportedException();

        public void FlagAsClosed(ConnectionLogEntity connectionLog) => throw new NotSupportedException();

        public void ViewLogClosePrompt(ConnectionLogEntity connectionLog) => throw new NotSupportedException();

        public void ViewLogEntry(ConnectionLogEntity connectionLog) => throw new NotSupportedException();

        public void ViewLogOpenPrompt(ConnectionLogEntity connectionLog) => throw new NotSupportedException();

        private static GroupInfoEntity ToEntity(GroupInfoRow row)
        {
            // Only ID, Name and Description are copied into the entity; any other data on the row
            // is not logged.
            return row == null ? null : new GroupInfoEntity { ID = row.ID, Name = row.Name, Description = row.Description };
        }
    }
}
