/*
 * Runs offline mode for a data source. It reports whether the app is offline and what that mode
 * allows, and switches between online and offline. It manages offline cache files, their size,
 * name and security, and offline repositories. It records connection and VPN log events while
 * offline and merges offline changes.
 */
using System;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Plugins;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface IOfflineService : IService
	{
		bool AllowExport { get; }
		bool HasOfflineChanges { get;}
		bool IsOffline { get; }
		/// <summary>
		/// A single flag that combines two states: online, or offline in a writable mode.
		/// </summary>
		bool IsOnlineOrWritableOffline { get; }
		OfflineMode OfflineMode { get; }
		/// <summary>
		/// mode is OfflineMode.ReadOnly when the caller omits it.
		/// </summary>
		bool AllowOffline(OfflineMode mode = OfflineMode.ReadOnly);
		void ChangeOfflineSecurity(OfflineSecurity offlineSecurity, string offlinePassword, bool promptForPassword);
		void ClearAllOfflineFiles();
		string ConnectionString(BaseConnectionDataSource dataSource);
		
		/// <summary>
		/// report is an optional callback for string messages and is null when omitted, so it may
		/// be absent.
		/// </summary>
		bool ClearCache(BaseConnectionDataSource dataSource, Action<string> report = null);
		/// <summary>
		/// The data source parameter is optional and null when omitted.
		/// </summary>
		void ClearOfflineFile(BaseConnectionDataSource connectionDataSource = null);
		bool DiagnoseOfflineCache(BaseConnectionDataSource dataSource);
		
		BaseOfflineEngine GetOfflineEngine(BaseConnectionDataSource dataSource);
		RepositoryEntity[] GetOfflineRepositories();
		void GoOffline(BaseConnectionDataSource connectionDataSource);
		/// <summary>
		/// Takes no data source, unlike GoOffline, and returns a bool.
		/// </summary>
		bool GoOfflineFromException();
		void GoOnline();
		bool LoadSecurity(BaseConnectionDataSource dataSource);
		void LogConnectionClosed(LogConnectionClosedInfo logConnectionClosedInfo);
		/// <summary>
		/// Unlike ILogService.LogConnectionInformation, this also takes a data source ID string.
		/// </summary>
		void LogConnectionInformation(Connection connection, string dataSourceID, string message);
		void LogConnectionOpened(LogConnectionOpenedInfo logConnectionOpenedInfo);
		/// <summary>
		/// Takes one info object, whereas ILogService.LogCredentialsSentToPlugin takes the
		/// connection.
		/// </summary>
		void LogCredentialsSentToPlugin(LogCredentialsSentToPluginInfo logCredentialsSentToPluginInfo);
		void LogMacroScriptToolExecution(LogMacroScriptToolExecutionInfo logMacroScriptToolExecutionInfo);

		void LogVPNClosed(LogVPNClosedInfo logVpnClosedInfo);
		void LogVPNOpened(LogVPNOpenedInfo logVpnOpenedInfo);
		void MergeOfflineChanges();
		string OfflineFileName(BaseConnectionDataSource dataSource);
		long OfflineFileSize(BaseConnectionDataSource dataSource);
		bool OfflineModeAvailable(BaseConnectionDataSource connectionDataSource);
		void SaveOfflineRepositories(RepositoryEntity[] entities);
		void SetUserOverrides(string content);
		/// <summary>
		/// Read-only password held as a SecureString.
		/// </summary>
		SecureString Password { get;  }
	}
}
