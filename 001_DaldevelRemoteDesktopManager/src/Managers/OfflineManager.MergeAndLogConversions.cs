using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class OfflineManager
    {
        /// <summary>
        /// Runs only for a data source that is ready and still online, and only when AllowOffline
        /// accepts a forced switch to offline. It rebuilds the document statistics from scratch,
        /// queues each eligible non-vault document and hands the queue to Merge. If nothing
        /// qualifies, it stops after storing the statistics, without logging or merging.
        /// </summary>
        private static void StartOffline(ConnectionEngine engine)
        {
            if (engine != null && engine.DataSource != null && engine.DataSource.IsReady && !engine.DataSource.IsOffline)
            {
                if (!AllowOffline(engine.DataSource, OfflineMode.Forced, true))
                {
                    return;
                }
                OfflineStats stats = engine.OfflineEngine.Stats;
                // Group entries of the Database type are left out here, so they are never counted
                // or queued as documents.
                Connection[] documents = engine.Documents.Where((Connection x) => !IsGroupDatabase(x)).ToArray();
                // The reset comes before any counting because AddOfflineDocument increments
                // DocumentOfflineCount and DocumentOfflineTotalBytes for each accepted document.
                stats.ResetDocuments();
                stats.DocumentCount = documents.Length;
                List<Connection> documentsToMerge = new List<Connection>();
                documents.ForEach(delegate (Connection x)
                {
                    AddOfflineDocument(engine, stats, documentsToMerge, x);
                });
                // The statistics are written back before the empty check below, so the counts are
                // stored even when no document is queued.
                engine.OfflineEngine.Stats = stats;
                if (ArrayUtils.IsNullOrEmpty(documentsToMerge))
                {
                    return;
                }
                // These lines are only built and written when the profile is at the Debug profiler
                // level; they report the totals AddOfflineDocument gathered for this run.
                if (Kernel.ProfileService.IsProfilerLevel(ProfilerLevel.Debug))
                {
                    BusinessManager.ProfilerService.LogDebug(String.Format("{0}", GetOfflineStatusDescription(engine)), ProfilerLevel.Debug, true);
                    BusinessManager.ProfilerService.LogDebug(String.Format("DocumentSyncMaximumFileSize: {0} {1}", engine.DataSourceSettings.OfflineModeDocumentSyncMaximumFileSize, Properties.UIResources.lblMB), ProfilerLevel.Debug, true);
                    BusinessManager.ProfilerService.LogDebug(String.Format("Document count: {0}", stats.DocumentCount), ProfilerLevel.Debug, true);
                    BusinessManager.ProfilerService.LogDebug("Server Offline cache size: " + FormatManager.FormatFileSize(stats.DocumentOfflineTotalBytes).Trim(), ProfilerLevel.Debug, true);
                    BusinessManager.ProfilerService.LogDebug(String.Format("DocumentOfflineCount: {0}, DocumentOfflineForceCount: {1}", stats.DocumentOfflineCount, stats.DocumentOfflineForceCount), ProfilerLevel.Debug, true);
                }
                Merge(engine, documentsToMerge.ToArray());
            }
        }

        /// <summary>
        /// A document is kept in the offline cache when its synchronization mode allows it and it
        /// is within the data source's size limit; it is then counted and queued for the merge.
        /// </summary>
        private static void AddOfflineDocument(ConnectionEngine engine, OfflineStats stats, List<Connection> documentsToMerge, Connection document)
        {
            var documentSyncMode = GetSynchronizeDocumentToOfflineMode(engine, document);
            // Only the Synchronize and Unknown modes continue; any other mode returns before the
            // document is counted.
            if (documentSyncMode != SynchronizeDocumentToOfflineMode.Synchronize && documentSyncMode != SynchronizeDocumentToOfflineMode.Unknown)
            {
                return;
            }

            // The byte size becomes megabytes by decimal division by 1,048,576. With a 5 MB limit,
            // 5,242,880 bytes gives exactly 5 and passes, because only a strictly greater value is
            // rejected; 5,242,881 bytes is skipped.
            if ((decimal)document.Document.Size / (1024 * 1024) > engine.DataSourceSettings.OfflineModeDocumentSyncMaximumFileSize)
            {
                return;
            }

            // The counters change only after both the mode check and the size check have passed,
            // so the stats match the queued list.
            stats.DocumentOfflineCount++;
            stats.DocumentOfflineTotalBytes += document.Document.Size;
            documentsToMerge.Add(document);
        }

        private static bool IsGroupDatabase(Connection connection)
        {
            // GroupDetails is read only for Group connections, because && stops at the first false
            // test.
            return connection.ConnectionType == ConnectionType.Group && connection.GroupDetails.GroupType == GroupConnectionType.Database;
        }

        private static string GetOfflineStatusDescription(ConnectionEngine engine)
        {
            // Produces a line such as "Name: offline off, cache X". When StartOffline calls it,
            // IsOffline has already been checked as false, so the line reads "off" there.
            return $"{engine.DataSourceName}: offline {(engine.DataSource.IsOffline ? "on" : "off")}, cache {engine.DataSource.ConnectionCacheID}";
        }

        private static void UpdateOfflineDocument(BaseOfflineEngine offlineEngine, Connection document)
        {
            // Each plain document is written into the offline store with OfflineAction.None and a
            // null third argument.
            offlineEngine.AddOrUpdate(document, OfflineAction.None, null);
        }

        /// <summary>
        /// Once stored offline, a merged document no longer keeps its data in memory.
        /// </summary>
        private static void ReleaseMergedDocument(Connection document)
        {
            document.Document.EmbeddedData = null;
        }

        /// <summary>
        /// The documents fetched from the server for one engine, to be merged into its offline cache.
        /// </summary>
        private class OfflineMergeData
        {
            public ConnectionEngine engine;

            /// <summary>
            /// This array may mix plain documents with Database group entries;
            /// ApplyOfflineServerDocumentsMerge separates the two.
            /// </summary>
            public Connection[] connections;
        }

        /// <summary>
        /// The user overrides that won a conflict, kept while they are written back.
        /// </summary>
        private static class OfflineSyncState
        {
            /// <summary>
            /// Holds whichever override string RevertUserOverridesOfflineRollback kept, offline or
            /// online. It is static, so every caller sees the value of the most recent call.
            /// </summary>
            public static string TemporaryConnectionOverride { get; set; }
        }


        /// <summary>
        /// Does nothing unless the private vault cache ID changed while offline. If the online ID
        /// still matches the original, the offline content is saved without asking. If both sides
        /// changed, the user chooses, and a refusal keeps the online content.
        /// </summary>
        private static void RevertPrivateVaultOfflineRollback(OfflineRollback rollback)
        {
            if (rollback != null && !CompareCacheID(rollback.PrivateVaultCacheIDOriginal, rollback.PrivateVaultCacheID))
            {
                String prvCacheID = PrivateConnectionManager.GetPrivateConnectionCacheID();
                Boolean overridePrivateConnection = true;
                if (!CompareCacheID(prvCacheID, rollback.PrivateVaultCacheIDOriginal))
                {
                    overridePrivateConnection = Kernel.UIService.ShowConfirmationMessage(Properties.MsgResources.YouHavePrivateVaultChangesInBothOfflineAndOnlineWouldYouLikeToOverrideYourOnlineChangesWithTheOfflineChanges);
                }
                if (overridePrivateConnection)
                {
                    PrivateConnectionManager.SaveConnectionContent(rollback.PrivateConnections);
                }
            }
        }

        /// <summary>
        /// Works like the private vault case, but compares hashes of the connection override
        /// strings. It needs a rollback whose engine has a data source and an offline engine, and
        /// it acts only when the offline hash differs from the original.
        /// </summary>
        private static void RevertUserOverridesOfflineRollback(OfflineRollback rollback)
        {
            if (rollback != null && rollback.Engine != null && rollback.Engine.DataSource != null)
            {
                BaseOfflineEngine offlineEngine = rollback.OfflineEngine;
                if (offlineEngine != null && !CompareCacheID(rollback.UserOverridesHashOriginal, rollback.UserOverridesHash))
                {
                    String currentOverridesHashString = null;
                    UserEntity user = rollback.Engine.DataSource.Security.GetUser();
                    // The current user is looked up again by ID, so the overrides come from the
                    // server account, not from the offline copy.
                    UserEntity onlineUser = rollback.Engine.DataSource.Security.GetUser(user.UserSecurity.ID);
                    System.String onlineOverrides = (onlineUser == null) ? null : onlineUser.UserAccount.ConnectionOverrides;
                    // An empty or missing online string leaves the hash null, and that null is
                    // what CompareCacheID then checks against the original hash.
                    if (!String.IsNullOrEmpty(onlineOverrides))
                    {
                        currentOverridesHashString = StringUtils.GetHashCode32(onlineOverrides).ToString();
                    }
                    Boolean overrideUserOverride = true;
                    if (!CompareCacheID(currentOverridesHashString, rollback.UserOverridesHashOriginal))
                    {
                        overrideUserOverride = (Kernel.UIService.ShowConfirmationMessage(Properties.MsgResources.YouHaveUserOverridesChangesInBothOfflineAndOnlineWouldYouLikeToOverrideYourOnlineChangesWithTheOfflineChanges));
                    }

                    OfflineSyncState.TemporaryConnectionOverride = overrideUserOverride ? rollback.UserOverrides : onlineOverrides;

                    if (overrideUserOverride)
                    {
                        // The offline overrides win: the offline engine gets them with the
                        // rollback hash in both hash slots, and the same string is then saved to
                        // the data source.
                        offlineEngine.SetOfflineSecurityInfo(rollback.UserOverrides, rollback.UserOverridesHash, rollback.UserOverridesHash);
                        rollback.Engine.DataSource.SaveConnectionOverrides(OfflineSyncState.TemporaryConnectionOverride);
                    }
                    else
                    {
                        // The online overrides win: the offline engine takes the online string and
                        // its hash, and nothing is saved back to the server.
                        offlineEngine.SetOfflineSecurityInfo(onlineOverrides, currentOverridesHashString, currentOverridesHashString);
                    }
                }
            }
        }

        /// <summary>
        /// Writes fetched server documents into the offline store in one batch, frees their
        /// in-memory data, and then reruns StartOffline to rebuild the stats. Only the first
        /// entry's engine is used for all entries. A non-null but empty sequence makes First throw
        /// InvalidOperationException.
        /// </summary>
        private static void ApplyOfflineServerDocumentsMerge(IEnumerable<OfflineMergeData> mergeData)
        {
            if (mergeData == null)
            {
                return;
            }

            using (DebugStopwatch sw = DebugStopwatchManager.Create("Documents merge in ", true, ProfilerLevel.Normal))
            {
                OfflineMergeData[] mergeDataArray = mergeData.ToArray();
                ConnectionEngine engine = mergeDataArray.First().engine;
                BaseConnectionDataSource dataSource = engine.DataSource;

                if (dataSource != null)
                {
                    BaseOfflineEngine tmpOffEngine = engine.DataSource.OfflineEngine;
                    // The offline engine is taken from the data source, not from
                    // engine.OfflineEngine, and it is initialized with false before the batch
                    // begins.
                    tmpOffEngine.Initialize(false);
                    var ExtractDocuments = mergeDataArray.SelectMany(x => x.connections).ToList(); // Initial input
                    var nonVaults = ExtractDocuments.Where(x => !IsGroupDatabase(x)).ToList(); // Filtering
                    // Except returns the distinct Database group entries. For example, 10 fetched
                    // entries with 2 such groups give 8 plain documents and 2 for UpdateMerge; a
                    // repeated group entry is listed only once.
                    var vaults = ExtractDocuments.Except(nonVaults).ToList(); // Delta

                    // Plain documents go in one at a time, and the Database groups go in together
                    // through UpdateMerge.
                    tmpOffEngine.BeginBatch();
                    try
                    {
                        nonVaults.ForEach(x => UpdateOfflineDocument(tmpOffEngine, x));

                        tmpOffEngine.UpdateMerge(vaults);
                    }
                    finally
                    {
                        // Because this is in a finally block, EndBatch and SaveConnections run
                        // even when an update throws, so a failed update does not leave the batch
                        // open.
                        tmpOffEngine.EndBatch();
                        tmpOffEngine.SaveConnections();
                    }
                    BusinessManager.ProfilerService.LogDebug($"Documents filtered by keepOnline: {vaults.Count} non-vaults fetched: {nonVaults.Count}", ProfilerLevel.Profiler, true);
                    // The stopwatch count records only the Database group entries.
                    sw.Count = vaults.Count;
                    // Embedded data is cleared only after SaveConnections, and for every fetched
                    // entry, including the Database groups.
                    ExtractDocuments.ForEach(ReleaseMergedDocument);
                    // StartOffline reads engine.Documents again and uses Document.Size, which
                    // ReleaseMergedDocument leaves in place.
                    StartOffline(engine);
                }
            }
        }

        /// <summary>
        /// The times and the comment that every log rebuilt from an offline record carries over.
        /// </summary>
        private static void ConvertConnectionLogBase(OfflineData data, LogAuditInfo log)
        {
            log.StartDateTime = data.StartDateTime;
            log.StartDateTimeUtc = data.StartDateTimeUtc;
            log.EndDateTime = data.EndDateTime;
            log.EndDateTimeUtc = data.EndDateTimeUtc;
            log.Comment = data.Comment;
            // Every converter below goes through this method, so every rebuilt log carries the
            // offline flag.
            log.IsOffline = true;
        }

        private static LogConnectionClosedInfo ConvertToConnectionClosedInfo(OfflineData data)

        {
            LogConnectionClosedInfo log = new LogConnectionClosedInfo(data.ResultID, data.DataSourceID, data.RepositoryID, data.Connection, data.ClosePrompt, false, data.ActiveTime);
            ConvertConnectionLogBase(data, log);

            // ActiveTime already goes to the constructor; it is set again here only when it has a
            // value, and left untouched when it is null.
            if (data.ActiveTime != null)
            {
                log.ActiveTime = data.ActiveTime.Value;
            }

            log.HandleException = false;
            return log;
        }

        /// <summary>
        /// Unlike the other converters, this one leaves HandleException as the constructor set it.
        /// </summary>
        private static LogConnectionInformationInfo ConvertToConnectionInformationInfo(OfflineData data)
        {
            LogConnectionInformationInfo log = new LogConnectionInformationInfo(data.Connection, data.DataSourceID, data.RepositoryID, data.Message);
            ConvertConnectionLogBase(data, log);
            return log;
        }

        private static LogConnectionOpenedInfo ConvertToConnectionOpenedInfo(OfflineData data)
        {
            // A null Connection gives an empty host user name instead of a null dereference; the
            // last argument is always an empty string.
            LogConnectionOpenedInfo log = new LogConnectionOpenedInfo(data.Connection, data.DataSourceID, data.RepositoryID, data.Message, data.Connection == null ? String.Empty : data.Connection.HostUserName, data.ResultIDAsGuid, "");
            // A null or empty Prompt leaves the log's own Prompt unchanged.
            if (!String.IsNullOrEmpty(data.Prompt))
            {
                log.Prompt = data.Prompt;
            }

            ConvertConnectionLogBase(data, log);
            log.HandleException = false;

            return log;
        }

        private static LogMacroScriptToolExecutionInfo ConvertToMacroScriptToolExecutionInfo(OfflineData data)
        {
            // Comment goes to the constructor, and ConvertConnectionLogBase then assigns
            // data.Comment to the log again.
            LogMacroScriptToolExecutionInfo log = new LogMacroScriptToolExecutionInfo(data.Connection, data.DataSourceID, data.RepositoryID, data.Message, data.Comment);
            ConvertConnectionLogBase(data, log);
            log.HandleException = false;
            return log;
        }

        private static LogVPNClosedInfo ConvertToVPNClosedInfo(OfflineData data)
        {
            LogVPNClosedInfo log = new LogVPNClosedInfo(data.Connection, data.DataSourceID, data.RepositoryID);
            ConvertConnectionLogBase(data, log);
            log.HandleException = false;
            return log;
        }

        private static LogVPNOpenedInfo ConvertToVPNOpenedInfo(OfflineData data)
        {
            LogVPNOpenedInfo log = new LogVPNOpenedInfo(data.Connection, data.DataSourceID, data.RepositoryID);
            ConvertConnectionLogBase(data, log);
            log.HandleException = false;
            return log;
        }

        /// <summary>
        /// These overloads work in the reverse direction of the ConvertTo methods: each turns a log
        /// entry into an OfflineData record tagged with its LogConnectionInfoType through
        /// DataFromLogEntry.
        /// </summary>
        private static OfflineData Convert(LogCredentialsSentToPluginInfo info)
        {
            return DataFromLogEntry(info, LogConnectionInfoType.CredentialsSentToPlugin);
        }

        private static OfflineData Convert(LogVPNOpenedInfo info)
        {
            return DataFromLogEntry(info, LogConnectionInfoType.VPNOpened);
        }

        private static OfflineData Convert(LogMacroScriptToolExecutionInfo info)
        {
            return DataFromLogEntry(info, LogConnectionInfoType.MacroScriptToolExecuted);
        }

        private static OfflineData Convert(LogConnectionInformationInfo info)
        {
            return DataFromLogEntry(info, LogConnectionInfoType.ConnectionInformation);
        }

        private static OfflineData Convert(LogVPNClosedInfo info)
        {
            return DataFromLogEntry(info, LogConnectionInfoType.VPNClosed);
        }
    }
}
