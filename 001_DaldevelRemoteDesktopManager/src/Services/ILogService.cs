/*
 * Logging contract covering three kinds of records. The first is application diagnostics: debug,
 * info, errors and silent errors. The second is connection activity: opened, closed, viewed,
 * checked in or out, credentials sent to a plugin, macro or script runs, and VPN open and close.
 * The third is administration events for users, roles, groups and repositories. It also views and
 * edits connection log entries and writes text to files.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Plugins;
using Daldevel.RemoteDesktopManager.Managers;


namespace Daldevel.RemoteDesktopManager.Services
{
	/// <summary>
	/// Contract for a Log service.
	/// </summary>
	public interface ILogService : IService
	{
		void EditLogEntryComment(ConnectionLogEntity connectionLog);
		void FlagAsClosed(ConnectionLogEntity connectionLog);
		string GetLogPropertyToString(ConnectionLogEntity row, string dataPropertyName, ConnectionLogGridDateKind dateKind);
		void LogConnectionCheckedIn(Connection connection);
		void LogConnectionCheckedOut(Connection connection, string comment, DateTime? expirationDate);
		void LogConnectionClosed(LogConnectionClosedInfo logConnectionClosedInfo);
		void LogConnectionInformation(Connection connection, string message);
		void LogConnectionOpened(LogConnectionOpenedInfo logConnectionOpenedInfo);
		void LogConnectionShortcutAdded(Connection connection);
		void LogConnectionViewed(Connection connection, string message, string prompt);
		void LogCredentialsSentToPlugin(Connection connection);
		/// <summary>
		/// LogDebug has one overload taking an Exception and one taking a message with a
		/// DebugLevel.
		/// </summary>
		void LogDebug(Exception exception);
		void LogDebug(string message, DebugLevel level = DebugLevel.Debug);
		/// <summary>
		/// The Exception overloads of LogError and LogSilentError return bool, while their string
		/// overloads return nothing.
		/// </summary>
		bool LogError(Exception e);
		void LogError(string error);
		void LogGroupAdded(GroupInfoRow groupInfo);
		void LogGroupDeleted(GroupInfoRow groupInfo);
		void LogGroupEdited(GroupInfoRow groupInfo);
		void LogInfo(string message);
		/// <summary>
		/// viaAgent defaults to false; the overload below takes all details in one
		/// LogMacroScriptToolExecutionInfo object instead.
		/// </summary>
		void LogMacroScriptToolExecution(Connection connection, Connection scriptConnection, bool viaAgent = false);
		void LogMacroScriptToolExecution(LogMacroScriptToolExecutionInfo logMacroScriptToolExecutionInfo);
		void LogRepositoryAdded(RepositoryEntity repository);
		void LogRepositoryDeleted(RepositoryEntity repository);
		void LogRepositoryEdited(RepositoryEntity repository);
		void LogRoleAdded(RoleEntity role);
		void LogRoleDeleted(RoleEntity role);
		void LogRoleEdited(RoleEntity role);
		bool LogSilentError(Exception e);
		void LogSilentError(string error);
		/// <summary>
		/// A separate bool-returning variant of LogSilentError for an Exception.
		/// </summary>
		bool LogSilentErrorWithoutErrorHandling(Exception e);
		/// <summary>
		/// Takes a path and a message, while WriteToFile takes a file name and text.
		/// </summary>
		void LogToFile(string path, string message);
		/// <summary>
		/// details is optional and null when omitted.
		/// </summary>
		void LogUserAdded(UserEntity user, string details = null);
		void LogUserDeleted(UserEntity user);
		void LogUserEdited(UserEntity user);
		void LogVPNClosed(LogVPNClosedInfo logVPNClosedInfo);
		void LogVPNOpened(LogVPNOpenedInfo logVpnOpenedInfo);
		/// <summary>
		/// ViewLogClosePrompt, ViewLogEntry and ViewLogOpenPrompt each take one
		/// ConnectionLogEntity.
		/// </summary>
		void ViewLogClosePrompt(ConnectionLogEntity connectionLog);
		void ViewLogEntry(ConnectionLogEntity connectionLog);
		void ViewLogOpenPrompt(ConnectionLogEntity connectionLog);
		void WriteToFile(string fileName, string text);
	}
}
