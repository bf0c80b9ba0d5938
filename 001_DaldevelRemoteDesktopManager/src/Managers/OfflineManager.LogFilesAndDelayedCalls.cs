/*
 * Stores connection-log records as encrypted files and later hands them to LogManager, and runs a
 * background worker that batches offline-profile saves per data source. OfflineThreadRoutine runs
 * CallWithDelayRoutine over a blocking queue of CallWithDelayItem. Items are collected until the
 * queue has stayed empty for one second, then grouped by data source, saved and flushed to disk.
 * SaveLogFile writes files into OfflineDataFolder, and ProcessLogFile reads one back, dispatches
 * it by log type and deletes it. ManageOfflineRequest applies split offline changes in a fixed
 * order and reports the outcome as bit flags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Offline.Changelog.ProcessResult;
using Daldevel.RemoteDesktopManager.DataSources.VirtualDataSources;
using Daldevel.Utils;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class OfflineManager
    {
        /// <summary>
        /// The folder where the connection logs written while offline wait to be sent.
        /// </summary>
        private static string OfflineDataFolder => Path.Combine(FileManager.OfflineDataDirectory, "Logs");

        /// <summary>
        /// A data source whose offline profile is to be synced, queued for the offline thread.
        /// </summary>
        private class CallWithDelayItem
        {
            /// <summary>
            /// Grouping key in CallWithDelayRoutine: items that reference the same data source
            /// instance are merged into one save per batch.
            /// </summary>
            public BaseConnectionDataSource DataSource { get; set; }

            public bool StartByProfileCreationCommand { get; set; }
        }

        /// <summary>
        /// Saves the group's data source once, however many queued items the group holds.
        /// </summary>
        private static void SynchRefreshOrStartOfflineProfile(IGrouping<BaseConnectionDataSource, CallWithDelayItem> group, bool refresh)
        {
            OfflineManager_OfflineSave(group.Key);
        }

        /// <summary>
        /// Distinct makes each data source write its connections once, even when several items in
        /// the list point to it.
        /// </summary>
        private static void FlushToDiskProfileData(this List<CallWithDelayItem> items)
        {
            items.Select(x => x.DataSource).Distinct().ForEach(x => x.OfflineEngine.SaveConnections());
        }

        /// <summary>
        /// Returns null for a null data source, and also when reading the security info throws; the
        /// exception is only logged at debug level.
        /// </summary>
        private static SecurityInfo GetSecurityInfo(BaseConnectionDataSource dataSource)

        {
            if (dataSource == null)
                return null;

            try
            {
                return dataSource.OfflineEngine.SecurityInfoObject;
            }
            catch (System.Exception e)
            {
                LogManager.LogDebug(e);                
                return null;
            }
        }

        /// <summary>
        /// True only for the private data source, and only when it is not its own vault parent. The
        /// caller sees true as "do not save", and the case is logged.
        /// </summary>
        private static bool IsPrivateVault(BaseConnectionDataSource dataSource)
        {
            if(dataSource == PrivateConnectionManager.PrivateDataSource && PrivateConnectionManager.PrivateDataSource.PrivateVaultParentDataSource != dataSource)
            {
                LogManager.LogDebug(DebugStopwatchManager.IndentMessage("Offline profile is private vault: cannot save"), DebugLevel.Debug);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each pass lowers the thread priority and runs the queue routine. A normal return ends
        /// the loop. An exception is logged and the routine starts again with a new, empty batch
        /// list. A state that is not a BlockingQueue becomes null, so the routine returns at once
        /// and the thread ends.
        /// </summary>
        private static void OfflineThreadRoutine(object state)
        {
            bool running = true;
            while (running)
            {
                try
                {
                    Thread.CurrentThread.Priority = ThreadPriority.Lowest;
                    CallWithDelayRoutine(state as BlockingQueue<CallWithDelayItem>);
                    running = false;
                }
                catch (System.Exception e)
                {
                    LogManager.LogDebug(e);
                }
            }
        }

        /// <summary>
        /// Returns bit flags: 0 when no change was applied, 2 when at least one was applied, and 3
        /// when at least one ManageOfflineChange call returned 1. For example, three changes
        /// returning 0, 1, 0 give 2, then 3, then 3.
        /// </summary>
        private static int ManageOfflineRequest(OfflineRollback rollback, List<OfflineChange> listOfflineChange)
        {
            if (ArrayUtils.IsNullOrEmpty(listOfflineChange))
                return 0;

            var offlineEngine = rollback?.OfflineEngine;
            if (offlineEngine == null)
                return 0;

            // Only split-command rows are applied. Profile-creation changes come first, then
            // non-start before start changes (false sorts before true), then by step and node id.
            var splitOfflineChanges = listOfflineChange.Where(x => x.Row == OfflineChange.BeginNewCommandSplitted).OrderByDescending(x => x.StartbyProfileCreationCommand).ThenBy(x => x.IsStartChange).ThenBy(x => x.CommandStep).ThenBy(x => x.DataSourceNodeId).ToList();

            int result = 0;
            splitOfflineChanges.ForEach(offlineChange =>
            {
                if (offlineEngine.ManageOfflineChange(offlineChange) == 1 && (result & 1) != 1)
                    result++;
                if ((result & 2) != 2)
                    result += 2;
            });

            return result;
        }

        private static void ProcessLogFile(string file)
        {
            // A null load returns early, so the file is left on disk for a later attempt.
            var offlineData = UnsafeEncryptionManager.LoadObjectFromEncryptedFile<OfflineData>(file);

            if (offlineData == null)
                return;
            
            switch (offlineData.LogType)
            {
                case LogConnectionInfoType.ClosedConnection:
                    LogManager.LogConnectionClosed(ConvertToConnectionClosedInfo(offlineData), false);
                    break;
                case LogConnectionInfoType.OpenedConnection:
                    LogManager.LogConnectionOpened(ConvertToConnectionOpenedInfo(offlineData), false);
                    break;
                case LogConnectionInfoType.VpnClosed:
                    LogManager.LogVPNClosed(ConvertToVPNClosedInfo(offlineData));
                    break;
                case LogConnectionInfoType.VpnOpened:
                    LogManager.LogVPNOpened(ConvertToVPNOpenedInfo(offlineData));
                    break;
                case LogConnectionInfoType.MacroScriptPlaying:
                    LogManager.LogMacroScriptToolExecution(ConvertToMacroScriptToolExecutionInfo(offlineData));
                    break;
                case LogConnectionInfoType.CredentialsSentToPlugin:
                    LogManager.LogCredentialsSentToPlugin(offlineData.Connection, false);
                    break;
                case LogConnectionInfoType.CredentialEntry:
                    LogManager.LogConnectionInformation(ConvertToConnectionInformationInfo(offlineData), false);
                    break;
            }

            // The file is deleted only after dispatch returns, and log types not listed in the
            // switch are deleted without being logged. If a LogManager call throws, the file
            // remains.
            DeleteFile(file);
        }

        /// <summary>
        /// Batches saves with a one-second quiet period. An item arriving during the sleep keeps
        /// the batch open and adds to it. With lastIteration set, the routine returns once the
        /// queue is empty, after a pending batch has been synced.
        /// </summary>
        private static void CallWithDelayRoutine(BlockingQueue<CallWithDelayItem> blockingQueue, bool lastIteration = false)
        {
            if (blockingQueue == null)
                return;

            var queueItems = new List<CallWithDelayItem>();

            while (blockingQueue.IsStopped == false)
            {
                // Only a non-empty batch with nothing left waiting triggers the wait. Otherwise
                // the loop keeps dequeuing, so a steady stream of items delays the save.
                if (queueItems.Count > 0 && blockingQueue.HasItems == false)
                {
                    Thread.Sleep(1000);

                    if (blockingQueue.HasItems == false)
                    {
                        // Every collected item is synced, grouped by its data source, before the
                        // list is cleared.
                        var groups = queueItems.GroupBy(x => x.DataSource).ToList();

                        // Split using parallel execution
                        if (ApplicationSettings.Current.DisableOfflineMultiThread == false)
                        {
                            // The parallel path runs through ThreadManager.Invoke with PLINQ
                            // ForAll. Each group is synced and flushed independently, so groups
                            // for different data sources may run concurrently.
                            ThreadManager.Invoke(() =>
                            {
                                groups.AsParallel().ForAll(g =>
                                {
                                    SynchRefreshOrStartOfflineProfile(g, true);

                                    // Make sure everything is synch'ed down to the disk to prevent loosing data in case the application exits unexpectedly
                                    g.ToList().FlushToDiskProfileData();
                                });
                            }, true);
                        }
                        else // Split using normal execution (Doesn't use threads to improve performance)
                        {
                            groups.ForEach(group =>
                            {
                                SynchRefreshOrStartOfflineProfile(group, true);

                                // Make sure everything is synch'ed down to the disk to prevent loosing data in case the application exits unexpectedly
                                group.ToList().FlushToDiskProfileData();
                            });
                        }

                        // Cleared only after every group has been handled, so the next batch
                        // starts empty.
                        queueItems.Clear();
                    }
                }

                // The quiet-period check runs before this exit, so a collected batch is synced
                // before the last iteration returns.
                if (lastIteration && blockingQueue.HasItems == false)
                    return;

                queueItems.Add(blockingQueue.Dequeue());
            }
        }
                       
        /// <summary>
        /// Uses the same filtering, ordering and bit-flag result as ManageOfflineRequest: 0 when no
        /// change was applied, 2 when one or more were, and 3 when any call returned 1.
        /// </summary>
        private static int ManageOflineRequest(OfflineRollback rollback, List<OfflineChange> listOfflineChange)
        {
            if (ArrayUtils.IsNullOrEmpty(listOfflineChange))
                return 0;

            var offlineEngine = rollback?.OfflineEngine;
            if (offlineEngine == null)
                return 0;

            var offlineChanges =
                listOfflineChange.Where(x => x.Row == OfflineChange.BeginNewCommandSplitted)
                    .OrderByDescending(x => x.StartbyProfileCreationCommand)
                    .ThenBy(x => x.IsStartChange)
                    .ThenBy(x => x.CommandStep)
                    .ThenBy(x => x.DataSourceNodeId)
                    .ToList();

            int result = 0;

            offlineChanges.ForEach(offlineChange =>
            {
                if (offlineEngine.ManageOfflineChange(offlineChange) == 1 && (result & 1) != 1)
                    result++;
                if ((result & 2) != 2)
                    result += 2;
            });

            return result;
        }

        private static SynchronizeDocumentToOfflineMode GetSynchronizeDocumentToOfflineMode(ConnectionEngine connectionEngine)
		{
			// Only the root connection's setting is consulted. A missing engine or root connection
			// gives Default.
			if (connectionEngine == null || !connectionEngine.HasRootConnection || connectionEngine.RootConnection.Security.SynchronizeDocumentToOfflineMode == SynchronizeDocumentToOfflineMode.Default)
				return SynchronizeDocumentToOfflineMode.Default;

			return connectionEngine.RootConnection.Security.SynchronizeDocumentToOfflineMode;
		}

        private static void SaveLogFile(OfflineData offlineData)
        {
            if (offlineData == null)
                return;

            // The timestamp uses day before month; the per-call counter keeps names unique
            // when two logs are saved in the same millisecond.
            string filename = $"{DateTime.Now.ToString("yyyy-dd-MM-HH-mm-ss-fff").Replace(":", "-")}_{_logFileCounter}_{OfflineData.FileExtension}";
            filename = Path.Combine(OfflineDataFolder, filename);
            // The counter is incremented after the name is built, so the first file uses the
            // counter's starting value.
            _logFileCounter++;

            // The folder is created on demand, so the first write after the offline data directory
            // is cleared still succeeds.
            if (Directory.Exists(OfflineDataFolder) == false)
                Directory.CreateDirectory(OfflineDataFolder);
            
            UnsafeEncryptionManager.SaveObjectToEncryptedFile(filename, offlineData, Path.GetFileName(filename));
        }
        
        /// <summary>
        /// Copies only values that are set. DateTime.MinValue start times and null end times are
        /// skipped, leaving the target's existing values in place. Both arguments are dereferenced
        /// without null checks.
        /// </summary>
        private static void ToOfflineData(LogConnectionInfo logConnectionInfo, OfflineData offlineData)
        {
            if (logConnectionInfo.StartDateTime != DateTime.MinValue)
                offlineData.StartDateTime = logConnectionInfo.StartDateTime;

            if (logConnectionInfo.StartDateTimeUtc != DateTime.MinValue)
                offlineData.StartDateTimeUtc = logConnectionInfo.StartDateTimeUtc;

            if (logConnectionInfo.EndDateTime != null)
                offlineData.EndDateTime = logConnectionInfo.EndDateTime.Value;

            if (logConnectionInfo.EndDateTimeUtc != null)
                offlineData.EndDateTimeUtc = logConnectionInfo.EndDateTimeUtc.Value;
        }
    }
}
