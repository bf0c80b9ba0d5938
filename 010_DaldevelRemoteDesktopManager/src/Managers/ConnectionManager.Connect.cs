/*
 * Runs the connection steps for a data source: platform policy checks, loading data source
 * settings, applying policies, and logging offline-mode diagnostics. DoConnectConnectionEngine
 * branches on skipOfflineMode. When it is set, DoConnectingConnectionEngine fetches settings,
 * saves offline state and applies policies, all timed by a stopwatch; the result is then false if
 * offline, otherwise whatever CheckLoadSettings returns. When it is not set, settings are loaded
 * only if missing. A policy refusal throws UserCancelConnectionException instead of returning
 * false. The static constructor initializes the refresh timer, its lock, the loaded-state
 * dictionary and a per-process ID.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Collections.Generic;
using System.Timers;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Logs only for a non-null data source that supports offline mode; each line pairs a label
        /// with the value from global offline state, group policy, data source settings or user
        /// security settings.
        /// </summary>
        private static void LogConnectionMessage(ConnectionEngine connection)
        {
            BaseConnectionDataSource dataSource = connection?.DataSource;
            if (dataSource == null)
                return;
            if (!dataSource.SupportOfflineMode)
                return;

            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("{0}: {1}", UIResources.lblOfflineMode, OfflineManager.IsOffline)), ProfilerLevel.Property);
            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("{0}: {1}", UIResources.lblGroupPolicySettings, PolicyManager.Policy.OfflineMode)), ProfilerLevel.Property);
            // DataSourceSettings may be null here, which logs an empty value instead of throwing.
            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("{0}: {1}", UIResources.lblDataSourceSettings, connection.DataSourceSettings?.OfflineMode.ToString() ?? string.Empty)), ProfilerLevel.Property);
            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("{0}: {1}", UIResources.lblUserSettings, SecurityManager.CustomSecurity.OfflineMode)), ProfilerLevel.Property);

            // For Enabled or WhenDSConnectionFailed the session caching type is reported, since
            // offline is active; any other offline mode value is reported as itself.
            var configText = dataSource.OfflineMode == OfflineMode.Enabled || dataSource.OfflineMode == OfflineMode.WhenDSConnectionFailed
                ? LocalizationManager.GetEnumText<SessionCachingType>(dataSource.SessionCachingType)
                : LocalizationManager.GetEnumText<OfflineMode>(dataSource.OfflineMode);
            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("{0}: {1}", UIResources.lblDataSourceConfig, configText)), ProfilerLevel.Property);

            // A data source without a repository is reported as allowing offline.
            var vaultText = dataSource.Repository == null || dataSource.Repository.IsAllowedOffline ? UIResources.lblAllowOffline : BusinessResources.OfflineMode_Disabled;
            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("{0}: {1}", UIResources.lblVault, vaultText)), ProfilerLevel.Property);
        }

        /// <summary>
        /// Logs diagnostics and then lets DisplayCacheMessagesIfNeeded decide whether cache
        /// messages appear.
        /// </summary>
        private static void DoDataSourceAfterConnect(BaseConnectionDataSource dataSource)
        {
            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("DataSource {0} found", OfflineManager.IsOffline)), ProfilerLevel.Property);
            BusinessManager.ProfilerService.LogDebug(DebugStopwatchManager.IndentMessage(string.Format("Session caching as {0}", dataSource.SessionCachingType)), ProfilerLevel.Property);
            DisplayCacheMessagesIfNeeded(dataSource);
        }

        private static void DoConnectingConnectionEngine(ConnectionEngine connectionEngine)
        {
            // A null engine is silently ignored.
            if (connectionEngine == null)
                return;
            var stopwatch = DebugStopwatchManager.Create("Connecting", true, ProfilerLevel.Method);

            try
            {

                // Settings are always re-fetched here, replacing any earlier value, unlike the
                // non-skip branch of DoConnectConnectionEngine.
                connectionEngine.DataSourceSettings = connectionEngine.DataSource.GetDataSourceSettings();

                // Offline state is saved before policies run, so it persists even when the
                // connection is then cancelled.
                OfflineManager.Save(connectionEngine.DataSource);
                if (DataSourceManager.ApplyPolicies(connectionEngine.DataSourceSettings, true) == false)
                    throw new Business.UserCancelConnectionException();
            }
            finally
            {
                // Runs on the exception path too, so the stopwatch is closed when policies cancel
                // the connection.
                if (stopwatch != null)
                    stopwatch.Dispose();
            }

        }

        private static bool DoConnectAllDataSources()
        {
            // Zoho Vault and File data sources skip vault loading and the progress message.
            if (DataSource.DataSourceType == DataSourceType.ZohoVault || DataSource.DataSourceType == DataSourceType.File)
                return true;

            // A vault load failure returns false before any progress UI is shown.
            if (!LoadVaultsIfNeeded(DataSource))
                return false;

            UIService.ShowWaitProgress(string.Format(MsgResources.LoadingSessionsFromDataSourceX, DataSource.Name));
            return true;
        }

        private static bool DoConnectConnectionEngine(ConnectionEngine connectionEngine, bool skipOfflineMode)
        {
            // Returns false for a null engine or data source; private vault mode returns true
            // before any policy check.
            BaseConnectionDataSource dataSource = connectionEngine?.DataSource;
            if (dataSource == null)
                return false;
            if (dataSource.PrivateVaultMode)
                return true;

            // Each architecture policy shows an error and refuses to connect when it matches the
            // running process bitness.
            if (PolicyManager.Policy.DisableX86 && ApplicationManager.Is32Bit)
            {
                UIService.ShowErrorMessage(MsgResources.X86ApplicationDisabled, false);
                return false;
            }
            if (PolicyManager.Policy.DisableX64 && ApplicationManager.Is64Bit)
            {
                UIService.ShowErrorMessage(MsgResources.X64ApplicationDisabled, false);
                return false;
            }

            if (skipOfflineMode)
            {
                var stopwatch = DebugStopwatchManager.Create("On Connecting", true, ProfilerLevel.Method);
                try
                {
                    DoConnectingConnectionEngine(connectionEngine);
                }
                finally
                {
                    if (stopwatch != null)
                        stopwatch.Dispose();
                }

                // Going offline during the connecting step returns false, so settings are not
                // checked.
                if (OfflineManager.IsOffline)
                    return false;
                return CheckLoadSettings(connectionEngine);
            }
            else
            {
                var stopwatch = DebugStopwatchManager.Create("On Before Load DataSource", true, ProfilerLevel.Method);
                try
                {
                    // Settings already present on the engine are reused rather than reloaded.
                    if (connectionEngine.DataSourceSettings == null)
                        connectionEngine.DataSourceSettings = dataSource.GetDataSourceSettings();
                }
                finally
                {
                    if (stopwatch != null)
                        stopwatch.Dispose();
                }

                // Policies are applied with false here and with true in
                // DoConnectingConnectionEngine; a refusal throws rather than returning false.
                if (DataSourceManager.ApplyPolicies(connectionEngine.DataSourceSettings, false) == false)
                    throw new Business.UserCancelConnectionException();
                return true;
            }
        }

        /// <summary>
        /// A new Guid is created on each process start, so loadedDataSourceID differs between runs.
        /// </summary>
        static ConnectionManager()
        {
            refreshTimerLock = new object();
            refreshTimer = new Timer();
            // Keys are data source instances, so loaded state is tracked per object.
            dataSourceLoadedStates = new Dictionary<BaseConnectionDataSource, bool>();
            loadedDataSourceID = Guid.NewGuid();
        }
    }
}
