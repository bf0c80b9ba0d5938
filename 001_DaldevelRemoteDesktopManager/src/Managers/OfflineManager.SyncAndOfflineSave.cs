/*
 * Keeps a connection data source's offline copy in step with the live data.
 * OfflineManager_OfflineSave takes the data source as its state object and opens a batch on its
 * offline engine. It then flushes the merge queue, stores security info and the serialized
 * repository, refreshes cache metadata and expiration, and raises the saving handler. Between
 * steps it stops early once the data source is disposed. Offline engines are cached per data
 * source and repository key under _stateLock. SyncWithOffline and SetUserOverrides write single
 * items to the same engines.
 */
using System;
using System.IO;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class OfflineManager
    {
        /// <summary>
        /// Stores the user overrides text and a decimal-string hash of it on the current offline
        /// engine. While offline only UserOverridesHash moves, so UserOverridesHashOriginal keeps
        /// the value last set while online. Nothing is written while _isApplyingOfflineSecurity is
        /// set.
        /// </summary>
        public static void SetUserOverrides(string content)
        {
            if (_isApplyingOfflineSecurity)
            {
                return;
            }
            var engine = CurrentOfflineEngine;
            if (engine == null)
            {
                return;
            }

            // When online and the engine holds unsynced user-specific offline changes, the call
            // returns before UserOverrides is assigned, so those pending changes are not
            // overwritten.
            if (!IsOffline && engine.HasOfflineUserSpecificSettingsChanges)
            {
                return;
            }

            if (AllowOffline(OfflineMode.UseLocal))
            {
                engine.UserOverrides = content;

                // Null or empty content is not hashed; the hash becomes the empty string instead.
                if (String.IsNullOrEmpty(content))
                {
                    engine.UserOverridesHash = string.Empty;
                    if (IsOffline == false)
                    {
                        engine.UserOverridesHashOriginal = string.Empty;
                    }
                }
                else
                {
                    // The stored hash is the content's 32-bit hash written as a decimal number
                    // string, and the same string serves as the original when online.
                    var hashCode32 = content.GetHashCode32();
                    var value = hashCode32.ToString();
                    engine.UserOverridesHash = value;

                    if (!IsOffline)
                    {
                        engine.UserOverridesHashOriginal = value;
                    }
                }
            }
        }

        /// <summary>
        /// Writes one connection to the offline store, but only while offline and only when offline
        /// mode UseLocal is allowed for this data source. Null arguments are ignored.
        /// </summary>
        public static void SyncWithOffline(Connection connection, BaseConnectionDataSource dataSource)
        {
            if (connection == null)
            {
                return;
            }

            if (dataSource == null)
            {
                return;
            }

            if (!IsOffline)
            {
                return;
            }

            if (!AllowOffline(dataSource, OfflineMode.UseLocal, true))
            {
                return;
            }

            // Data sources with their own offline handling save the connection directly and skip
            // the offline engine.
            if (dataSource.IsCustomOffline)
            {
                dataSource.SaveConnection(connection);
                return;
            }

            // A copy is handed to the offline engine, so the engine does not hold the caller's
            // instance.
            var c = connection.Copy();

            dataSource.OfflineEngine.Initialize();

            // NoAction is passed as null, so AddOrUpdate receives no action for connections
            // without a pending offline action.
            var offlineAction = c.OfflineAction != OfflineAction.NoAction ? c.OfflineAction : (OfflineAction?)null;

            var content = dataSource.OfflineEngine.GetConnectionContent(c);
            dataSource.OfflineEngine.AddOrUpdate(c, offlineAction, content);
        }

        public static void UpdateCurrentOfflineDatasourceSettings(BaseConnectionDataSource dataSource)
        {
            // Uses the given data source's engine, or the current offline engine when the data
            // source or its engine is null. Private vault mode skips the update; the
            // null-conditional check also tolerates a null engine.
            var engine = dataSource?.OfflineEngine ?? CurrentOfflineEngine;

            if (engine?.DataSource?.PrivateVaultMode == true)
            {
                return;
            }
            if (engine == null)
            {
                return;
            }
            engine.UpdateOfflineDatasourceSettings();
        }

        /// <summary>
        /// A null exception is ignored. Without a callback the exception is logged silently;
        /// otherwise only its message reaches the callback.
        /// </summary>
        internal static void HandleError(Exception ex, Action<string> resultFailed = null)
        {
            if (ex == null)
            {
                return;
            }

            if (resultFailed == null)
            {
                LogManager.LogSilentError(ex, true);
            }
            else
            {
                resultFailed(ex.Message);
            }
        }

        /// <summary>
        /// Null or empty results are ignored. A result is logged as info unless a callback is
        /// given, in which case only the callback receives it.
        /// </summary>
        internal static void HandleSuccess(string result = null, Action<string> resultSuccess = null)
        {
            if (String.IsNullOrEmpty(result))
            {
                return;
            }

            if (resultSuccess == null)
            {
                LogManager.LogInfo(result);
            }
            else
            {
                resultSuccess(result);
            }
        }

        internal static string GetOfflineFileName(BaseOfflineEngine engine)
        {
            return engine.OfflineFileName;
        }

        /// <summary>
        /// Read-modify-write of the stored data source settings. The settings text is deserialized,
        /// only SecurityProviderName is changed, and the whole object is serialized back under the
        /// "DataSourceInfo" property, so other settings round-trip unchanged.
        /// </summary>
        internal static void UpdateSecurityProvider(BaseConnectionDataSource dataSource, string providerName)
        {
            var engine = GetOfflineEngine(dataSource.Engine);
            var settings = SerializationManager.LoadObjectFromString<DataSourceSettings>(engine.GetDataSourceSettings(), false);
            settings.SecurityProviderName = providerName;
            engine.SetProperty("DataSourceInfo", SerializationManager.SaveObjectToString(settings));
        }

        /// <summary>
        /// Only UnauthorizedAccessException is caught and logged at debug level; any other
        /// exception from File.Delete reaches the caller.
        /// </summary>
        private static void DeleteFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (UnauthorizedAccessException ex)
            {
                LogManager.LogDebug(ex, false, true);
            }
        }

        /// <summary>
        /// Full offline save of one data source. A state that is not a BaseConnectionDataSource is
        /// ignored.
        /// </summary>
        private static void OfflineManager_OfflineSave(object state)
        {
            if (!(state is BaseConnectionDataSource dataSource))
            {
                return;
            }

            if (!AllowOffline(dataSource, OfflineMode.UseLocal, true))
            {
                return;
            }

            using (var stopWatchOfflineSave = DebugStopwatchManager.Create("OfflineSave", true, ProfilerLevel.Normal))
            {
                // This check runs before Initialize and again after each costly step, so a data
                // source disposed mid-save stops the remaining work.
                if (IsCurrentEngineClosing(dataSource))
                {
                    return;
                }
                dataSource.OfflineEngine.Initialize();


                try
                {
                    var engine = dataSource.OfflineEngine;
                    // BeginBatch is paired with EndBatch in the finally block, so every early
                    // return inside the try still ends the batch.
                    engine.BeginBatch();

                    if (IsCurrentEngineClosing(dataSource))
                    {
                        return;
                    }

                    // The entries merged since the last save are written to their offline files.
                    ProcessQueue(_mergeQueue, false);

                    // Private vault mode skips both the security info and the repository snapshot.
                    if (!dataSource.PrivateVaultMode)
                    {
                        using (var stopWatch = DebugStopwatchManager.Create("SecurityInfoObject", true, ProfilerLevel.Normal))
                        {
                            var securityInfo = SecurityManager.GetOfflineSecurityInfo(dataSource);
                            // The previously stored security info, or an empty one, supplies
                            // fallback values for the user and the hash.
                            var currentOfflineSecurityInfo = dataSource.OfflineEngine.SecurityInfoObject ?? new SecurityInfo();
                            var originalSecurityInfo = currentOfflineSecurityInfo;
                            // OfflineUser from SecurityManager is kept unless it is null.
                            // OfflineHash is always replaced: the engine's value is used first,
                            // then the stored one.
                            if ((securityInfo.OfflineUser == null))
                            {
                                securityInfo.OfflineUser = dataSource.OfflineEngine.OfflineUserName ?? originalSecurityInfo.OfflineUser;
                            }
                            securityInfo.OfflineHash = dataSource.OfflineEngine.OfflineHash ?? originalSecurityInfo.OfflineHash;
                            dataSource.OfflineEngine.SecurityInfoObject = securityInfo;
                        }

                        if (IsCurrentEngineClosing(dataSource))
                        {
                            return;
                        }

                        using (var stopWatch = DebugStopwatchManager.Create("Repository SaveObjectToString", true, ProfilerLevel.Normal))
                        {
                            dataSource.OfflineEngine.Repository = SerializationManager.SaveObjectToString(dataSource.Repository);
                        }
                    }
                    if (IsCurrentEngineClosing(dataSource))
                    {
                        return;
                    }

                    using (var stopWatch = DebugStopwatchManager.Create("UpdateOfflineConnectionCache", true, ProfilerLevel.Normal))
                    {
                        var expirationDays = dataSource.Engine.DataSourceSettings.OfflineModeExpiration;
                        // Days below 1 give a one-year expiry. For example, 30 gives now plus 30
                        // days, and 0 or a negative value gives now plus one year. Debug builds
                        // turn exactly 0 into four minutes, while negative values stay at one
                        // year.
                        var expirationDate = expirationDays < 1 ? DateTime.Now.AddYears(1) : DateTime.Now.AddDays(expirationDays);
                        if (SystemUtils.IsDebug)
                        {
                            if (expirationDays == 0)
                            {
                                expirationDate = DateTime.Now.AddMinutes(4);
                            }
                        }
                        UpdateOfflineConnectionCache(dataSource, dataSource.ConnectionCacheID, dataSource.ConnectionCacheVersion, expirationDate);
                    }

                    if (IsCurrentEngineClosing(dataSource))
                    {
                        return;
                    }

                    using (var stopWatch = DebugStopwatchManager.Create("UpdateCurrentOfflineDatasourceSettings", true, ProfilerLevel.Normal))
                    {
                        UpdateCurrentOfflineDatasourceSettings(dataSource);
                    }

                    // The handler is copied to a local so that an unsubscribe between the null
                    // check and the call cannot leave a null delegate to invoke.
                    var handler = _saving;
                    if (handler == null)
                    {
                        return;
                    }

                    handler(dataSource);
                    return;
                }
                finally
                {
                    dataSource.OfflineEngine.EndBatch();
                }
            }
        }

        /// <summary>
        /// "Closing" here only means the data source has been disposed.
        /// </summary>
        private static bool IsCurrentEngineClosing(BaseConnectionDataSource dataSource) => dataSource.IsDisposed;

        /// <summary>
        /// Writes the cache ID, version and metadata of the data source's cache to its offline
        /// file, with the date the offline copy expires.
        /// </summary>
        private static void UpdateOfflineConnectionCache(BaseConnectionDataSource dataSource, string cacheID, byte[] version, DateTime expirationDate)
        {
            // The cache metadata is stamped with the current time, and only then is the separate
            // expiration date set.
            InitializeDataSource(dataSource, cacheID, version, DateTime.Now);
            dataSource.OfflineEngine.DoSetOfflineExpiration(expirationDate);
        }

        /// <summary>
        /// Returns null when either argument is null. Otherwise it deserializes the content the
        /// offline engine holds for that connection.
        /// </summary>
        private static Connection LoadConnection(Connection connection, BaseConnectionDataSource dataSource)

        {
            if (connection == null)
            {
                return null;
            }

            if (dataSource == null)
            {
                return null;
            }

            return SerializationManager.LoadObjectFromString<Connection>(dataSource.OfflineEngine.GetConnectionContent(connection), false);
        }

        /// <summary>
        /// Detaches the current offline engine. The data source's cache identity is reset to
        /// MinVersion with no ID, then the engine is reset, the offline state is cleared, and the
        /// connection manager's data source is marked as not offline.
        /// </summary>
        private static void RemoveOfflineDatasourceEngineReference()
        {
            var engine = CurrentOfflineEngine;
            if (engine == null)
            {
                return;
            }

            if (engine.DataSource != null)
            {
                engine.DataSource.ConnectionCacheVersion = BaseConnectionDataSource.MinVersion;
                engine.DataSource.ConnectionCacheID = null;
            }

            engine.Reset();
            Clear(null, true);
            ConnectionManager.DataSource.IsOffline = false;
        }

        /// <summary>
        /// One offline engine per key, "{DataSourceID}_{lowercased RepositoryID}", or
        /// "{DataSourceID}_metadatasourcecache" for meta engines. For example, data source id A
        /// with repository Main gives "A_main". A cached engine is rebound to the caller's
        /// connection engine, but a meta engine keeps its first binding unless it has none. The
        /// lock keeps two threads from creating engines for one key.
        /// </summary>
        private static BaseOfflineEngine GetOrCreateOfflineEngine(ConnectionEngine engine, bool isMetaEngine = false)
        {
            if (engine == null)
            {
                return null;
            }

            lock (_stateLock)
            {
                var key = $"{engine.DataSourceID}_{(isMetaEngine ? "metadatasourcecache" : engine.RepositoryID.ToLower())}";
                if (_supportedOfflineEngines.ContainsKey(key))
                {
                    var offlineEngine = _supportedOfflineEngines[key];
                    if (!ReferenceEquals(offlineEngine.ConnectionEngine, engine))
                    {
                        if ((!isMetaEngine) || offlineEngine.ConnectionEngine == null)
                        {
                            offlineEngine.ConnectionEngine = engine;
                        }
                    }
                    return offlineEngine;
                }
                else
                {
                    var offlineEngine = CreateOfflineEngine(engine, OfflineEngineType);
                    offlineEngine.IsMeta = isMetaEngine;
                    _supportedOfflineEngines.Add(key, offlineEngine);
                    return offlineEngine;
                }
            }
        }

        // return true if connection has some offline changes
        private static bool IsOfflineWaitingSyncOrConflicts(ConnectionEngine engine)
        {
            // Returns false whenever changes cannot be reported: no offline engine, a sync already
            // running, no offline file, or UseLocal offline not allowed.
            var offlineEngine = engine?.OfflineEngine;
            if (offlineEngine == null)
            {
                return false; // engine not found
            }
            if (IsSyncingChanges)
            {
                return false; // sync in progress
            }

            if (!OfflineFileExists(engine.OfflineEngine))
            {
                return false; // engine not offline
            }
            if (AllowOffline(engine, OfflineMode.UseLocal, true))
            {
                return engine.OfflineEngine.HasOfflineChanges;
            }

            return false;
        }

        /// <summary>
        /// If the stored repository text fails to deserialize, the error is logged at debug level
        /// and dataSource.Repository keeps its previous value.
        /// </summary>
        private static void LoadRepository(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
            {
                return;
            }
            try
            {
                var value = SerializationManager.LoadObjectFromString<RepositoryEntity>(dataSource.OfflineEngine.Repository, false);

                dataSource.Repository = value;
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex, false, true);
            }
        }
    }
}
