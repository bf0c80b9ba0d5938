/*
 * Exposes OfflineManager's static offline state and operations through the IOfflineService
 * contract, adding null handling in a few places. The properties read through to OfflineManager,
 * the current offline engine or the current data source on every access, so their values follow
 * going offline or online. Methods that take a data source mostly pass it whole, but GoOffline and
 * GetOfflineEngine pass only its Engine.
 */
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

        /// <summary>
        /// When there is no current offline engine, this reports false (no pending changes) instead
        /// of throwing.
        /// </summary>
        public bool HasOfflineChanges { get => OfflineManager.CurrentOfflineEngine?.HasOfflineChanges ?? false; }

        public bool IsOffline { get => OfflineManager.IsOffline; }

        public bool IsOnlineOrWritableOffline { get => OfflineManager.IsOnlineOrWritableOffline; }

        /// <summary>
        /// Read from the current data source rather than from OfflineManager. With no data source
        /// loaded, it falls back to Disabled.
        /// </summary>
        public OfflineMode OfflineMode { get => ConnectionManager.DataSource?.OfflineMode ?? OfflineMode.Disabled; }

        /// <summary>
        /// Callers that omit the mode ask about ReadOnly.
        /// </summary>
        public bool AllowOffline(OfflineMode mode = OfflineMode.ReadOnly) => OfflineManager.AllowOffline(mode);

        public void ChangeOfflineSecurity(OfflineSecurity offlineSecurity, string offlinePassword, bool promptForPassword) => OfflineManager.ChangeOfflineSecurity(offlineSecurity, offlinePassword, promptForPassword);

        public void ClearAllOfflineFiles() => OfflineManager.ClearAllOfflineFiles();

        public string ConnectionString(BaseConnectionDataSource dataSource) => OfflineManager.ConnectionString(dataSource);

        public bool ClearCache(BaseConnectionDataSource dataSource, Action<string> report = null) => OfflineManager.ClearCache(dataSource, report);

        public void ClearOfflineFile(BaseConnectionDataSource connectionDataSource = null) => OfflineManager.ClearOfflineFile(connectionDataSource);

        public bool DiagnoseOfflineCache(BaseConnectionDataSource dataSource) => OfflineManager.DiagnoseOfflineCache(dataSource);

        /// <summary>
        /// Only the Engine is passed on, so a null dataSource reaches OfflineManager as a null
        /// engine instead of throwing here.
        /// </summary>
        public BaseOfflineEngine GetOfflineEngine(BaseConnectionDataSource dataSource) => OfflineManager.GetOfflineEngine(dataSource?.Engine);

        /// <summary>
        /// Returns null, not an empty array, when there is no current offline engine.
        /// </summary>
        public RepositoryEntity[] GetOfflineRepositories() => OfflineManager.CurrentOfflineEngine?.GetOfflineRepositories();

        public void GoOffline(BaseConnectionDataSource connectionDataSource) => OfflineManager.GoOffline(connectionDataSource?.Engine);

        public bool GoOfflineFromException() => OfflineManager.GoOfflineFromException();

        public void GoOnline() => OfflineManager.GoOnline();

        public bool LoadSecurity(BaseConnectionDataSource dataSource) => OfflineManager.LoadSecurity(dataSource);

        public void LogConnectionClosed(LogConnectionClosedInfo logConnectionClosedInfo) => OfflineManager.LogConnectionClosed(logConnectionClosedInfo);

        /// <summary>
        /// The connection must not be null, because its RepositoryID is read here. The data source
        /// ID is the caller's, unlike LogService, which uses the current one.
        /// </summary>
        public void LogConnectionInformation(Connection connection, string dataSourceID, string message) => OfflineManager.LogConnectionInformation(new LogConnectionInformationInfo(connection, dataSourceID, connection.RepositoryID, message));

        public void LogConnectionOpened(LogConnectionOpenedInfo logConnectionOpenedInfo) => OfflineManager.LogConnectionOpened(logConnectionOpenedInfo);

        public void LogCredentialsSentToPlugin(LogCredentialsSentToPluginInfo logCredentialsSentToPluginInfo) => OfflineManager.LogCredentialsSentToPlugin(logCredentialsSentToPluginInfo);

        public void LogMacroScriptToolExecution(LogMacroScriptToolExecutionInfo logMacroScriptToolExecutionInfo) => OfflineManager.LogMacroScriptToolExecution(logMacroScriptToolExecutionInfo);

        public void LogVPNClosed(LogVPNClosedInfo logVpnClosedInfo) => OfflineManager.LogVPNClosed(logVpnClosedInfo);

        public void LogVPNOpened(LogVPNOpenedInfo logVpnOpenedInfo) => OfflineManager.LogVPNOpened(logVpnOpenedInfo);

        /// <summary>
        /// Runs in two steps and in this order: gather the offline edits for the current data
        /// source's engine, then sync them. ConnectionManager.DataSource is read without a null
        /// check, so a data source must already be loaded.
        /// </summary>
        public void MergeOfflineChanges() => OfflineManager.SyncOfflineChanges(OfflineManager.GetOfflineEdits(ConnectionManager.DataSource.Engine));

        public string OfflineFileName(BaseConnectionDataSource dataSource) => OfflineManager.OfflineFileName(dataSource);

        public long OfflineFileSize(BaseConnectionDataSource dataSource) => OfflineManager.OfflineFileSize(dataSource);

        public bool OfflineModeAvailable(BaseConnectionDataSource connectionDataSource) => OfflineManager.OfflineModeAvailable(connectionDataSource);

        /// <summary>
        /// With no current offline engine the call does nothing, and the given entities are not
        /// saved.
        /// </summary>
        public void SaveOfflineRepositories(RepositoryEntity[] entities) => OfflineManager.CurrentOfflineEngine?.SaveOfflineRepositories(entities);

        public void SetUserOverrides(string content) => OfflineManager.SetUserOverrides(content);

        public SecureString Password { get => OfflineManager.Password; }
    }
}
