using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Plugins;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System.Security;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to OfflineManager, registered at start as IOfflineService.
    /// </summary>
    public class OfflineService : IOfflineService
    {
        public string ServiceName => "OfflineService";

        public bool AllowExport { get => OfflineManager.AllowExport; }

        public bool HasOfflineChanges { get; }

        public bool IsOffline { get => OfflineManager.IsOffline; }

        public bool IsOnlineOrWritableOffline { get => OfflineManager.IsOnlineOrWritableOffline; }

        public OfflineMode OfflineMode { get; }

        public bool AllowOffline(OfflineMode mode = OfflineMode.ReadOnly) => OfflineManager.AllowOffline(mode);

        public void ChangeOfflineSecurity(OfflineSecurity offlineSecurity, string offlinePassword, bool promptForPassword) => OfflineManager.ChangeOfflineSecurity(offlineSecurity, offlinePassword, promptForPassword);

        public void ClearAllOfflineFiles() => OfflineManager.ClearAllOfflineFiles();

        public string ConnectionString(BaseConnectionDataSource dataSource) => OfflineManager.ConnectionString(dataSource);

        public bool ClearCache(BaseConnectionDataSource dataSource, Action<string> report = null) => OfflineManager.ClearCache(dataSource, report);

        public void ClearOfflineFile(BaseConnectionDataSource connectionDataSource = null) => OfflineManager.ClearOfflineFile(connectionDataSource);

        public bool DiagnoseOfflineCache(BaseConnectionDataSource dataSource) => OfflineManager.DiagnoseOfflineCache(dataSource);

        public BaseOfflineEngine GetOfflineEngine(BaseConnectionDataSource dataSource) => default;

        public RepositoryEntity[] GetOfflineRepositories() => default;

        public void GoOffline(BaseConnectionDataSource connectionDataSource) { }

        public bool GoOfflineFromException() => OfflineManager.GoOfflineFromException();

        public void GoOnline() => OfflineManager.GoOnline();

        public bool LoadSecurity(BaseConnectionDataSource dataSource) => OfflineManager.LoadSecurity(dataSource);

        public void LogConnectionClosed(LogConnectionClosedInfo logConnectionClosedInfo) => OfflineManager.LogConnectionClosed(logConnectionClosedInfo);

        public void LogConnectionInformation(Connection connection, string dataSourceID, string message) { }

        public void LogConnectionOpened(LogConnectionOpenedInfo logConnectionOpenedInfo) => OfflineManager.LogConnectionOpened(logConnectionOpenedInfo);

        public void LogCredentialsSentToPlugin(LogCredentialsSentToPluginInfo logCredentialsSentToPluginInfo) => OfflineManager.LogCredentialsSentToPlugin(logCredentialsSentToPluginInfo);

        public void LogMacroScriptToolExecution(LogMacroScriptToolExecutionInfo logMacroScriptToolExecutionInfo) => OfflineManager.LogMacroScriptToolExecution(logMacroScriptToolExecutionInfo);

        public void LogVPNClosed(LogVPNClosedInfo logVpnClosedInfo) => OfflineManager.LogVPNClosed(logVpnClosedInfo);

        public void LogVPNOpened(LogVPNOpenedInfo logVpnOpenedInfo) => OfflineManager.LogVPNOpened(logVpnOpenedInfo);

        public void MergeOfflineChanges() { }

        public string OfflineFileName(BaseConnectionDataSource dataSource) => OfflineManager.OfflineFileName(dataSource);

        public long OfflineFileSize(BaseConnectionDataSource dataSource) => OfflineManager.OfflineFileSize(dataSource);

        public bool OfflineModeAvailable(BaseConnectionDataSource connectionDataSource) => OfflineManager.OfflineModeAvailable(connectionDataSource);

        public void SaveOfflineRepositories(RepositoryEntity[] entities) { }

        public void SetUserOverrides(string content) => OfflineManager.SetUserOverrides(content);

        public SecureString Password { get => OfflineManager.Password; }
    }
}
