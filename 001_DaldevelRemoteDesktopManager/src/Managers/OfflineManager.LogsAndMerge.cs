/*
 * Handles the offline side of a connection data source: it decides whether to switch offline after
 * a failure, loads the server's security rights into the offline copy, writes activity logs when
 * custom offline is allowed, and queues connections to be stored in the offline file. Merge calls
 * only put entries on the shared _mergeQueue, and ProcessQueue later drains a queue and writes
 * each connection into its engine's offline engine. LoadSecurity calls PrepareSecurity before
 * GetSecurityInfo, so the offline copy is refreshed from the server while it is still online. The
 * static _isApplyingOfflineSecurity flag is raised only while rights are being applied.
 */
using System.Data;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class OfflineManager
    {
        /// <summary>
        /// Returns true when already offline or when the user agrees to go offline. It returns
        /// false when offline is unsupported, there is no engine, the server still answers a ping,
        /// two-factor rules block it, or the user declines. The checks run before the confirmation
        /// message, so the user is only asked when a switch is actually possible.
        /// </summary>
        public static bool GoOfflineFromException()
        {
            if (IsOffline)
            {
                return true;
            }

            if (!IsSupported)
            {
                return false;
            }

            var dataSource = ConnectionManager.DataSource;
            var engine = dataSource?.Engine;

            if (engine == null)
            {
                return false;
            }
            
            // The ping runs only when the data source supports it; a successful ping means the
            // failure was not a lost connection, so the method stays online.
            if (dataSource.SupportPingOnline)
            {
                if (dataSource.PingOnline())
                {
                    return false;
                }
            }
            
            var twoFactorInfo = dataSource.GetResolvedTwoFactorInfo();
            // With any two-factor type other than None and the prompt-before-offline setting on,
            // the method returns false without asking the user.
            if (twoFactorInfo != null && twoFactorInfo.AuthenticationType != TwoFactorAuthenticationType.None && engine.DataSourceSettings.PromptForTwoFactorBeforeGoingOffline)
            {
                return false;
            }

            if (Kernel.UIService.ShowConfirmationMessage(MsgResources.UnableToConnectGoOffline))
            {
                // The true argument is passed to GoOffline only on this user-confirmed path.
                GoOffline(engine, true);

                return true;
            }
            
            return false;
        }
        /// <summary>
        /// While the data source is online, the rights the server gives now are stored in its
        /// offline copy, where LoadSecurity reads them.
        /// </summary>
        private static void PrepareSecurity(BaseConnectionDataSource dataSource)
        {
            // Nothing is stored when the source is offline, not logged in, or has no offline
            // engine, so the previously saved rights stay in place.
            if (!dataSource.IsOffline && dataSource.IsLogged && dataSource.OfflineEngine != null)
            {
                dataSource.OfflineEngine.SecurityInfoObject = SecurityManager.GetOfflineSecurityInfo(dataSource);
            }
        }

        public static bool HasEngine(BaseConnectionDataSource dataSource)

        {
            // The null-conditional chain turns a null data source or a null offline engine into
            // false.
            return dataSource?.OfflineEngine?.Exists ?? false;
        }

        /// <summary>
        /// Private vault and custom offline sources return true without touching security. A null
        /// source, missing security info, or an expired offline engine returns false. Any other
        /// source returns true after its rights are applied.
        /// </summary>
        public static bool LoadSecurity(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
                return false;

            if (dataSource.PrivateVaultMode)
                return true;

            if (dataSource.IsCustomOffline)
                return true;

            PrepareSecurity(dataSource);

            var securityInfo = GetSecurityInfo(dataSource);

            if (securityInfo == null)
            {
                if (Kernel.OptionService.Options.IsDebugLevel(DebugLevel.Offline))
                    Kernel.ProfileService.LogDebug("SecurityInfo empty from server", ProfilerLevel.Verbose);

                return false;
            }

            if (Kernel.OptionService.Options.IsDebugLevel(DebugLevel.Offline))
            {
                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("SecurityInfo loaded from server"), ProfilerLevel.Verbose);
                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("----------------------------"), ProfilerLevel.Verbose);

                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.CanAdd: {0}", securityInfo.CanAdd), ProfilerLevel.Verbose);
                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.CanDelete: {0}", securityInfo.CanDelete), ProfilerLevel.Verbose);
                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.CanEdit: {0}", securityInfo.CanEdit), ProfilerLevel.Verbose);

                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.GroupInfos:"), ProfilerLevel.Verbose);

                if (!ArrayUtils.IsNullOrEmpty(securityInfo.GroupInfos))
                {
                    securityInfo.GroupInfos.ForEach(x => Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage(x), ProfilerLevel.Verbose));
                }

                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.IsAdministrator: {0}", securityInfo.IsAdministrator), ProfilerLevel.Verbose);
                // Only whether the hash is present is logged; its value is masked.
                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.OfflineHash: {0}", securityInfo.OfflineHash != null ? "********" : "(null)"), ProfilerLevel.Verbose);
                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.OfflineUser: {0}", securityInfo.OfflineUser), ProfilerLevel.Verbose);

                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.SecurityValues:"), ProfilerLevel.Verbose);

                if (!ArrayUtils.IsNullOrEmpty(securityInfo.SecurityValues))
                {
                    securityInfo.SecurityValues.ForEach(x => Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage(x), ProfilerLevel.Verbose));
                }

                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.UserInfoID: {0}", securityInfo.UserInfoID), ProfilerLevel.Verbose);
                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("securityInfo.UserOverrideString: {0}", securityInfo.UserOverrideString), ProfilerLevel.Verbose);

                Kernel.ProfileService.LogDebug(DebugStopwatchManager.IndentMessage("----------------------------"), ProfilerLevel.Verbose);
            }

            if (dataSource.OfflineEngine != null)
            {
                // The hash and user name are kept on the offline engine, tied to the rights just
                // read.
                dataSource.OfflineEngine.OfflineHash = securityInfo.OfflineHash;
                dataSource.OfflineEngine.OfflineUserName = securityInfo.OfflineUser;
            }

            // The flag is reset in finally, so an exception from SetOfflineSecurityInfo cannot
            // leave it raised.
            _isApplyingOfflineSecurity = true;

            try
            {
                SecurityManager.SetOfflineSecurityInfo(securityInfo);
            }
            finally
            {
                _isApplyingOfflineSecurity = false;
            }

            // Expiry is checked only after the rights are applied. An expired engine has its
            // offline file cleared, and the method returns false even though security was set.
            if (dataSource.OfflineEngine != null && dataSource.OfflineEngine.IsExpired)
            {
                ClearOfflineFile(dataSource);

                return false;
            }

            return true;
        }

        public static void LogConnectionClosed(LogConnectionClosedInfo logConnectionClosedInfo)
        {
            // Each Log method follows the same pattern: it returns silently unless custom offline
            // is allowed, then converts its info object and passes the result to SaveLogFile.
            if (!AllowOffline(OfflineMode.CustomOffline))
                return;
            
            SaveLogFile(DataFromConnectionCloseLog(logConnectionClosedInfo));
        }

        public static void LogConnectionInformation(LogConnectionInformationInfo logConnectionInformationInfo)
        {
            if (!AllowOffline(OfflineMode.CustomOffline))
                return;

            SaveLogFile(Convert(logConnectionInformationInfo));
        }

        public static void LogConnectionOpened(LogConnectionOpenedInfo logConnectionOpenedInfo)
        {
            if (!AllowOffline(OfflineMode.CustomOffline))
                return;

            SaveLogFile(DataFromConnectionOpenLog(logConnectionOpenedInfo));
        }

        public static void LogCredentialsSentToPlugin(LogCredentialsSentToPluginInfo logCredentialsSentToPluginInfo)
        {
            if (!AllowOffline(OfflineMode.CustomOffline))
                return;

            SaveLogFile(Convert(logCredentialsSentToPluginInfo));
        }

        public static void LogMacroScriptToolExecution(LogMacroScriptToolExecutionInfo logMacroScriptToolExecutionInfo)
        {
            if (!AllowOffline(OfflineMode.CustomOffline))
                return;

            SaveLogFile(Convert(logMacroScriptToolExecutionInfo));
        }

        public static void LogVPNClosed(LogVPNClosedInfo logVpnClosedInfo)
        {
            if (!AllowOffline(OfflineMode.CustomOffline))
                return;

            SaveLogFile(Convert(logVpnClosedInfo));
        }

        public static void LogVPNOpened(LogVPNOpenedInfo logVpnOpenedInfo)
        {
            if (!AllowOffline(OfflineMode.CustomOffline))
                return;

            SaveLogFile(Convert(logVpnOpenedInfo));
        }

        /// <summary>
        /// Ignores empty input, missing engines or data sources, and sources that are already
        /// custom offline. It initializes the offline engine before queuing, so the engine is ready
        /// when ProcessQueue writes to it.
        /// </summary>
        public static void Merge(ConnectionEngine engine, Connection[] connections)
        {
            if (ArrayUtils.IsNullOrEmpty(connections))
                return;

            if (engine == null)
                return;

            if (engine.DataSource == null)
                return;

            if (engine.DataSource.IsCustomOffline)
                return;

            if (!AllowOffline(engine.DataSource, OfflineMode.CustomOffline, true))
                return;

            engine.DataSource.OfflineEngine.Initialize(false);

            // The identity Select builds a new array holding the same Connection references, so
            // later changes to the caller's array do not alter the queued entry.
            connections = connections.Select(x => x).ToArray();

            var blockingQueueEntries = new CacheInfo();

            blockingQueueEntries.Connections = connections;
            blockingQueueEntries.Engine = engine;

            // Only queues the entry; the offline file is written later, when ProcessQueue drains
            // the queue.
            _mergeQueue.Enqueue(blockingQueueEntries);
        }

        /// <summary>
        /// Uses the same guards as the array overload, but it queues the result of
        /// connection.Copy() as a one-element array.
        /// </summary>
        public static void Merge(ConnectionEngine engine, Connection connection)
        {
            if (connection == null)
                return;

            if (engine == null)
                return;

            if (engine.DataSource == null)
                return;

            if (engine.DataSource.IsCustomOffline)
                return;

            if (!AllowOffline(engine.DataSource, OfflineMode.CustomOffline, true))
                return;

            engine.DataSource.OfflineEngine.Initialize(false);

            connection = connection.Copy();

            var blockingQueueEntry = new CacheInfo();
            blockingQueueEntry.Connections = new[] { connection };
            blockingQueueEntry.Engine = engine;

            _mergeQueue.Enqueue(blockingQueueEntry);
        }

        /// <summary>
        /// Writes the queued entries into the offline file of their engine, as they stand on the
        /// server (no offline action); the last iteration stops the queue once it is drained.
        /// </summary>
        private static void ProcessQueue(BlockingQueue<CacheInfo> queue, bool lastIteration)
        {
            // Entries whose engine, data source, or offline engine is null are dropped without
            // error. Each remaining connection is added or updated with OfflineAction.None.
            while (queue.HasItems)
            {
                var item = queue.Dequeue();
                var offlineEngine = item?.Engine?.DataSource?.OfflineEngine;
                if (offlineEngine == null)
                    continue;

                foreach (var connection in item.Connections)
                {
                    offlineEngine.AddOrUpdate(connection, OfflineAction.None, null);
                }
            }

            // Stop is called only after the loop has emptied the queue, so a final pass writes
            // everything queued before it.
            if (lastIteration)
                queue.Stop();
        }

        public static bool OfflineFileExists(BaseOfflineEngine offlineEngine)
        {
            // Checks for the file at the path that GetOfflineFileName builds from the offline
            // engine.
            return File.Exists(GetOfflineFileName(offlineEngine));
        }

        public static string OfflineFileName(BaseConnectionDataSource dataSource)
        {
            // A null data source yields a null name instead of an exception.
            if (dataSource == null)
                return null;
            
            return GetOfflineFileName(dataSource.OfflineEngine);
        }

        public static long OfflineFileSize(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
                return 0;

            // Returns 0 for a null source or when custom offline is not allowed. Otherwise it
            // returns whatever FileUtils.GetFileSize reports for the offline file path.
            if (!AllowOffline(dataSource, OfflineMode.CustomOffline, true))
                return 0;

            return FileUtils.GetFileSize(GetOfflineFileName(dataSource.OfflineEngine));
        }
    }
}
