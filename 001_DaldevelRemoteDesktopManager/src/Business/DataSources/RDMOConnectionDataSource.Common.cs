/*
 * Turns the service's connection list into Connection objects, and reads the data source settings
 * and the list of data sources. GetConnections takes entries either from the batch stored by
 * GetDataSourceSettings or from the web service. It wraps each entry in a CachedConnectionInfos
 * and hands the list to loadConnections. loadConnections decrypts and deserializes all entries in
 * one batch, then overlays the service's metadata on each result. Calls that reach the web service
 * log in first through DoLogin and give up when that login fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.Cloud.ApiWrapper;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService101;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class RDMOConnectionDataSource
    {
        /// <summary>
        /// Contains info about remote data model to be merged with the local one
        /// </summary>
        class CachedConnectionInfos
        {
            /// <summary>
            /// The server connection object
            /// </summary>
            public Connection ServerConnection { get; set; }

            /// <summary>
            /// The local connection stored in the cache
            /// </summary>
            public ConnectionInfoEntity CachedConnection { get; set; }
            
            /// <summary>
            /// TraceDebugLength reads this first and falls back to CachedConnection.Data when it is
            /// null or empty; whether it is set also picks the S or C marker in that log line.
            /// </summary>
            public string ServerData { get; private set; }

            /// <summary>
            /// Resets the state of the container
            /// </summary>
            public void Reset()
            {
                // GetConnections calls this on every fetched entry after the result list is built;
                // the returned Connection objects are not touched, only this holder's references
                // to them are dropped.
                ServerData = string.Empty;
                CachedConnection = null;
                ServerConnection = null;
            }
        }
        
        
        /// <summary>
        /// Logs a debug line for an entry whose batch decryption or deserialization produced no
        /// connection, but only when multi-thread loading is disabled and connection-level
        /// debugging is on. The text shown comes from ServerData, else from CachedConnection.Data,
        /// else it is the word Error. It is cut to 74 characters plus an ellipsis when at least 74
        /// long; the last placeholder gets S when ServerData is set and C otherwise. For example,
        /// 200 characters of cached data log as 74 characters, then "...", then C.
        /// </summary>
        private static void TraceDebugLength(CachedConnectionInfos info)
        {
            if (Kernel.OptionService.DisableMultiThreadLoading)
            {
                if (Kernel.OptionService.IsDebugLevel(DebugLevel.Connection))
                {
                    if (info.ServerConnection == null)
                    {
                        var serializedConnection = info.ServerData;

                        if (string.IsNullOrEmpty(serializedConnection))
                        {
                            // CachedConnection must be non-null here, since it is dereferenced
                            // both for Data and for the ID in the log line.
                            serializedConnection = info.CachedConnection.Data;

                            if (string.IsNullOrEmpty(serializedConnection))
                            {
                                serializedConnection = "Error";
                            }
                        }

                        if (serializedConnection.Length >= 74)
                        {
                            serializedConnection = serializedConnection.Substring(0, 74) + "...";
                        }

                        LogManager.LogDebug(string.Format("Attachment ({0}) Thread {1}, Length {2}", info.CachedConnection.ID, serializedConnection, (string.IsNullOrEmpty(info.ServerData) ? "C" : "S")), DebugLevel.Connection);
                    }
                }
            }
        }


        /// <summary>
        /// Packs one entry into the shape DatabaseConnectionInformation.DecryptAndDeserializeData
        /// works on. The encrypted Data string goes in Value, and the counters, security group and
        /// engine are copied. The holder itself goes in Object, so that loadConnections can route
        /// each deserialized Connection back to its own entry.
        /// </summary>
        private static DatabaseConnectionInformation ToInfo(CachedConnectionInfos info, ConnectionEngine engine)
        {
            return new DatabaseConnectionInformation
            {
                ConnectionID = info.CachedConnection.ID,
                Value = info.CachedConnection.Data,
                Object = info,
                SecurityGroup = info.CachedConnection.SecurityGroup,
                AttachmentCount = info.CachedConnection.AttachmentCount,
                AttachmentPrivateCount = info.CachedConnection.AttachmentPrivateCount,
                TodoOpenCount = info.CachedConnection.TodoOpenCount,
                HandbookCount = info.CachedConnection.HandbookCount,
                Engine = engine
            };
        }

        /// <summary>
        /// Fills connections from cachedConnections in their order, skipping entries that yield
        /// nothing. Every entry is first decrypted and deserialized in one batch. The loop then
        /// either builds a stub from metadata or takes the deserialized connection and overwrites
        /// its identity fields with the service's values. The three stopwatches only time the work
        /// and are disposed in reverse order of creation.
        /// </summary>
        private void loadConnections(List<CachedConnectionInfos> cachedConnections, List<Connection> connections)
        {
            var enableThreading = !Kernel.OptionService.DisableMultiThreadLoading;

            using (var multiThread = GetDbConnectionInformationDownload())
            {
                using (var decDecompDownload = GetDecryptDecompDownload(multiThread, enableThreading))
                {
                    using (var deserialDownload = GetDeserializeDownload(multiThread, enableThreading))
                    {
                        var engine = Engine;
                        // Engine is read once into a local, so every entry in the batch gets the
                        // same engine value.
                        var dbConnectionInformations = cachedConnections.Select(fn => ToInfo(fn, engine)).ToList();

                        // After this call each entry's deserialized result is read from its
                        // Connection property; a null there means the entry is dropped in the loop
                        // below.
                        DatabaseConnectionInformation.DecryptAndDeserializeData(this, dbConnectionInformations);

                        // The Object back-reference ties each result to its holder. Without this
                        // step every ServerConnection stays null, and only the UseCache stubs
                        // built below would be returned.
                        dbConnectionInformations.ForEach(fn => ((CachedConnectionInfos)fn.Object).ServerConnection = fn.Connection);

                        foreach (CachedConnectionInfos info in cachedConnections)
                        {
                            ConnectionInfoEntity cachedConnection = info.CachedConnection;

                            // An entry with empty Data and the UseCache action carries only
                            // metadata, so a Connection is built from MetaData instead of a
                            // decrypted payload. For example, an entry with empty Data and action
                            // Merge falls through to the else branch and is kept only if the batch
                            // step produced a connection for it.
                            if (string.IsNullOrEmpty(cachedConnection.Data) && cachedConnection.IntelligentCacheAction == IntelligentCacheAction.UseCache)
                            {
                                Connection connection = new Connection();

                                connection.ID = cachedConnection.ID;
                                connection.ConnectionType = cachedConnection.MetaData.ConnectionType;
                                connection.Name = cachedConnection.MetaData.Name;
                                connection.Group = cachedConnection.MetaData.Group;
                                connection.SecurityGroup = cachedConnection.SecurityGroup;
                                connection.IntelligentCacheAction = cachedConnection.IntelligentCacheAction;

                                connections.Add(connection);
                            }
                            else
                            {
                                // This logs only when the batch left ServerConnection null, so an
                                // entry about to be skipped leaves a trace in debug output.
                                TraceDebugLength(info);

                                if (this.TryLoadServerConnection(info, decDecompDownload, deserialDownload))
                                {
                                    Connection connection = info.ServerConnection;
                                    // The service's ID, security group, group and cache action
                                    // replace whatever the deserialized payload carried, so the
                                    // server-side record wins on these fields.
                                    connection.ID = cachedConnection.ID;
                                    connection.SecurityGroup = cachedConnection.SecurityGroup;
                                    connection.Group = cachedConnection.MetaData.Group;
                                    connection.IntelligentCacheAction = cachedConnection.IntelligentCacheAction;

                                    // Shared templates keep the name stored in their payload;
                                    // every other connection takes its name from the service
                                    // metadata.
                                    if (!connection.SharedTemplate)
                                    {
                                        connection.Name = cachedConnection.MetaData.Name;
                                    }

                                    connections.Add(connection);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The entry was decrypted and deserialized with the others above; one that failed there
        /// has no connection and is left out.
        /// </summary>
        private bool TryLoadServerConnection(CachedConnectionInfos info, DebugStopwatch decryptDownload, DebugStopwatch deserializeDownload)
        {
            return info.ServerConnection != null;
        }

        /// <summary>
        /// Root timer for one loadConnections run; the decryption and deserialization timers are
        /// created as its children.
        /// </summary>
        internal static DebugStopwatch GetDbConnectionInformationDownload()
        {
            return DebugStopwatchManager.Create("Connection Download", true, ProfilerLevel.Debug);
        }

        /// <summary>
        /// Child timer for the decryption phase, nested under the parent passed in; the
        /// deserialization timer below is built the same way.
        /// </summary>
        DebugStopwatch GetDecryptDecompDownload(DebugStopwatch parentSw, bool enableThreading)
        {
            return DebugStopwatchManager.Create("Decrypt Decomp " + (enableThreading ? "(No Multi Thread)" : ""), parentSw, false, false, ProfilerLevel.Debug);
        }

        DebugStopwatch GetDeserializeDownload(DebugStopwatch parentSw, bool enableThreading)
        {
            return DebugStopwatchManager.Create("Deserialize " + (enableThreading ? "(No Multi Thread)" : ""), parentSw, false, false, ProfilerLevel.Debug);
        }
        
        /// <summary>
        /// Returns null when login fails or the service returns no data; otherwise it returns an
        /// array, which may be empty. The entries come from the settings batch when one is stored,
        /// or else from a fresh service call. After loading, each holder is reset and the built
        /// connections are returned as an array.
        /// </summary>
        public override Connection[] GetConnections()
        {
            DoLogin();

            if (!this.IsLogged)
            {
                return null;
            }

            using (var stopwatch = DebugStopwatchManager.Create("RDMO Connection Download", true, ProfilerLevel.Debug))
            {
                List<CachedConnectionInfos> fetchedConnections;

                // A stored batch means GetDataSourceSettings already received the connections
                // together with the settings, so no second service call is made.
                if (this.dataSourceSettingsConnectionData != null)
                {
                    using (var detailTime = DebugStopwatchManager.Create("Init fetched connections from Settings", true, ProfilerLevel.Debug))
                    {
                        fetchedConnections = dataSourceSettingsConnectionData.Select(fn => new CachedConnectionInfos { CachedConnection = fn.ToConnectionInfoEntity() }).ToList();
                        // Clearing the batch makes it single-use; the next GetConnections call
                        // goes to the web service instead of reusing it.
                        this.dataSourceSettingsConnectionData = null;
                    }
                }
                else
                {
                    using (var detailTime = DebugStopwatchManager.Create("Init fetched connections from WS", true, ProfilerLevel.Debug))
                    {
                        // The request carries the current ConnectionCacheVersion, and the Version
                        // in the response replaces it below, so the next request starts from that
                        // version.
                        var connectionsInfos = this.HandleWebException(() => this.Client.GetConnectionsEx(this.ConnectionCacheVersion)?.Data);
                        // A null response means the service call failed, so null is returned.
                        if (connectionsInfos == null)
                        {
                            return null;
                        }

                        fetchedConnections = connectionsInfos.Connections.Select(fn => new CachedConnectionInfos { CachedConnection = fn }).ToList();

                        this.ConnectionCacheVersion = connectionsInfos.Version;
                    }
                }

                LogManager.LogDebug(DebugStopwatchManager.IndentMessage("Fetched Connections ({0})", fetchedConnections.Count), DebugLevel.Connection);

                List<Connection> connections = new List<Connection>();

                loadConnections(fetchedConnections, connections);

                LogManager.LogDebug(DebugStopwatchManager.IndentMessage("Local Connection Count ({0})", connections.Count), DebugLevel.Connection);
                // The Merge and UseCache counts are logged only at verbose level; they read
                // IntelligentCacheAction as copied onto each connection in loadConnections.
                LogManager.LogDebug(DebugStopwatchManager.IndentMessage("Local Connection Count Merged With Server Info ({0})", connections.Count(fn => fn.IntelligentCacheAction == IntelligentCacheAction.Merge)), DebugLevel.Verbose);

                if (this.SessionCachingType == SessionCachingType.Intelligent)
                {
                    LogManager.LogDebug(DebugStopwatchManager.IndentMessage("Full Connection Count ({0})", connections.Count(fn => fn.IntelligentCacheAction == IntelligentCacheAction.UseCache)), DebugLevel.Verbose);
                }

                fetchedConnections.ForEach(fn => fn.Reset());

                return connections.ToArray();
            }
        }

        /// <summary>
        /// Builds a four-column table of the data sources the service lists for userName. An empty
        /// userName or serverUrl skips both login and the service call, and returns the table with
        /// its columns but no rows. A failed login returns null. A null service answer also gives
        /// the empty table.
        /// </summary>
        public DataTable GetDataSources(string serverUrl, string userName)
        {
            RDMODataSourceInfo[] result = Array.Empty<RDMODataSourceInfo>();

            DataTable dataSource = new DataTable();
            // Columns added by name alone are of type string.
            dataSource.Columns.Add("ID");
            dataSource.Columns.Add("Name");
            dataSource.Columns.Add("Description");
            dataSource.Columns.Add("SubscriptionType");

            if (!string.IsNullOrEmpty(userName))
            {
                if (!string.IsNullOrEmpty(serverUrl))
                {
                    DoLogin();
                    if (!IsLogged)
                    {
                        return null;
                    }

                    result = this.HandleWebException(() =>
                       {

                           var res = this.Client.GetDataSources(userName, string.Empty);
                           return res?.Data;
                       });
                }
            }

            if (result != null)
            {
                for (int i = 0; i < result.Length; i++)
                {
                    RDMODataSourceInfo dataSourceInfo = result[i];

                    dataSource.Rows.Add(dataSourceInfo.ID, dataSourceInfo.Name, dataSourceInfo.Description, dataSourceInfo.SubscriptionType);
                }
            }

            // AcceptChanges marks the added rows as unchanged, so the returned table reports no
            // pending changes.
            dataSource.AcceptChanges();

            return dataSource;
        }

        /// <summary>
        /// Logs in and fetches the settings, together with the connection list when the service
        /// includes it. A failed login, a cancelled client and a null settings answer each raise
        /// UserCancelConnectionException rather than returning null. The null answer also logs off
        /// first, which clears Client, so the next DoLogin builds a fresh one.
        /// </summary>
        public override DataSourceSettings GetDataSourceSettings()
        {
            DoLogin();

            if (!IsLogged)
            {
                throw new UserCancelConnectionException();
            }

            if (this.Client != null && this.Client.UserCanceled)
            {
                throw new UserCancelConnectionException();
            }

            RDMODataSourceSettings dataSourceSettings = this.HandleWebException(() => this.Client.GetDataSourceSettingsAndConnectionsEx(this.ConnectionCacheVersion)?.Data);

            if (dataSourceSettings == null)
            {
                Logoff(false);
                throw new UserCancelConnectionException();
            }

            // Included connections are kept for the next GetConnections, and the cache ID and
            // version are refreshed; HasSecurityChanged later compares these against the server.
            if (dataSourceSettings.IncludeConnections)
            {
                LogManager.LogDebug($"Settings Connections Count ({dataSourceSettings.Connections.Length})", DebugLevel.Connection);
                this.dataSourceSettingsConnectionData = dataSourceSettings.Connections;

                // The cache ID kept depends on the caching mode, the same choice
                // HasSecurityChanged makes when it compares, so the two values stay comparable.
                this.ConnectionCacheID = this.SessionCachingType == SessionCachingType.Intelligent ? dataSourceSettings.IntelligentCacheID : dataSourceSettings.ConnectionCacheID;
            
                this.ConnectionCacheVersion = dataSourceSettings.Version;
            }

            return ToDataSourceSettings(dataSourceSettings);
        }
        
        /// <summary>
        /// A null input gives a default DataSourceSettings. A non-empty Settings string that
        /// deserializes is returned as is, since ToRDMODataSourceSettings writes the full object
        /// there. Otherwise the fields the service sends are copied one by one, and any property
        /// not listed below keeps its default.
        /// </summary>
        internal static DataSourceSettings ToDataSourceSettings(RDMODataSourceSettings rdmoDataSourceSettings)
        {
            if (rdmoDataSourceSettings == null)
            {
                return new DataSourceSettings();
            }

            if (!string.IsNullOrEmpty(rdmoDataSourceSettings.Settings))
            {
                var dssCopy = SerializationManager.LoadObjectFromString<DataSourceSettings>(rdmoDataSourceSettings.Settings);

                if (dssCopy != null)
                {
                    return dssCopy;
                }
            }

            var ret = new DataSourceSettings
            {
                AllowRightsPropagationByRole = rdmoDataSourceSettings.AllowRightsPropagationByRole,
                UseLegacySecurity = rdmoDataSourceSettings.UseLegacySecurity,
                SSHSessionRecordingType = rdmoDataSourceSettings.SSHSessionRecordingType,

                OfflineModeExpiration = rdmoDataSourceSettings.OfflineModeExpiration,
                OfflineModeExpirationNotification = rdmoDataSourceSettings.OfflineModeExpirationNotification,
                PasswordClipboard = rdmoDataSourceSettings.PasswordClipboard,

                DisableAutoUpdate = rdmoDataSourceSettings.DisableAutoUpdate,
                DisableSharedFavorites = rdmoDataSourceSettings.DisableSharedFavorites,
                DisableLocalPassword = rdmoDataSourceSettings.DisableLocalPassword,


                AllowLocalSpecificSettings = rdmoDataSourceSettings.AllowLocalSpecificSettings,
                AllowRevealPassword = rdmoDataSourceSettings.AllowRevealPassword,
                AllowSendKeyPassword = rdmoDataSourceSettings.AllowSendKeyPassword,

                SystemMessage = rdmoDataSourceSettings.SystemMessage,
                RDMInstallerPath = rdmoDataSourceSettings.RDMInstallerPath,
                RDMMinimalVersion = rdmoDataSourceSettings.RDMMinimalVersion,

                DisableRdmAgentAndJump = rdmoDataSourceSettings.DisableRdmAgentAndJump,
                DisableDataSourcePassword = rdmoDataSourceSettings.DisableDataSourcePassword,
                ExcludedTypes = rdmoDataSourceSettings.ExcludedTypes,

                AllowLogCommentsEditing = rdmoDataSourceSettings.AllowLogCommentsEditing,
                AutoLockOnIdle = rdmoDataSourceSettings.AutoLockOnIdle,
                AutoLockOnMinimize = rdmoDataSourceSettings.AutoLockOnMinimize,

                AutoLockTimeOut = rdmoDataSourceSettings.AutoLockTimeOut,
                ConnectionUnsafePassword = rdmoDataSourceSettings.ConnectionUnsafePassword,
                DisableDragAndDrop = rdmoDataSourceSettings.DisableDragAndDrop,

                DisableToolPassword = rdmoDataSourceSettings.DisableToolPassword,
                DisableUserSpecificSettingsPassword = rdmoDataSourceSettings.DisableUserSpecificSettingsPassword,
                DisablePrivateVault = rdmoDataSourceSettings.DisablePrivateVault,

                CheckMinimalVersion = rdmoDataSourceSettings.CheckMinimalVersion,
                Serial = rdmoDataSourceSettings.Serial,
                JumpSerial = rdmoDataSourceSettings.JumpSerial,

                SecurityProviderName = rdmoDataSourceSettings.SecurityProviderName,
                SecurityProviderSettings = rdmoDataSourceSettings.SecurityProviderSettings,
                AllowAttachments = rdmoDataSourceSettings.AllowAttachments,

                AllowOfflineCaching = rdmoDataSourceSettings.AllowOfflineCaching,
                AllowOfflineMode = rdmoDataSourceSettings.AllowOfflineMode,
                AllowOfflineEdit = rdmoDataSourceSettings.AllowOfflineEdit,

                AllowClipboardPassword = rdmoDataSourceSettings.AllowClipboardPassword,
                AllowConnectionLogs = rdmoDataSourceSettings.AllowConnectionLogs,
                AllowConnectionStates = rdmoDataSourceSettings.AllowConnectionStates,

                AllowDatasourcePasswordVariable = rdmoDataSourceSettings.AllowDatasourcePasswordVariable,
                DisableSharedPassword = rdmoDataSourceSettings.DisableSharedPassword,
                OfflineModeDocumentSyncMaximumFileSize = rdmoDataSourceSettings.OfflineModeDocumentSyncMaximumFileSize,

                HideRegistration = rdmoDataSourceSettings.HideRegistration,
                EnableSynchronizationByNonAdministrators = rdmoDataSourceSettings.EnableSynchronizationByNonAdministrators,
                EnableConnectionAfterExpiration = rdmoDataSourceSettings.EnableConnectionAfterExpiration,
                AllowUserSpecificSettings = rdmoDataSourceSettings.AllowUserSpecificSettings,
                AllowShortcuts = rdmoDataSourceSettings.AllowShortcuts,
                ForceApplicationPasswordWindows = rdmoDataSourceSettings.ForceApplicationPasswordWindows,
                DisablePasswordVariable = rdmoDataSourceSettings.DisablePasswordVariable,
                AllowDatasourceUsernameVariable = rdmoDataSourceSettings.AllowDatasourceUsernameVariable,
                AllowDatasourceDomainVariable = rdmoDataSourceSettings.AllowDatasourceDomainVariable,
                PasswordHistory = rdmoDataSourceSettings.PasswordHistory,
                AllowCredentialRepositoryInPrivateVault = rdmoDataSourceSettings.AllowCredentialRepositoryInPrivateVault,
                ResolveCredentialsInOverview = rdmoDataSourceSettings.ResolveCredentialsInOverview
            };

            return ret;
        }

        /// <summary>
        /// Looks up one data source's subscription type by its ID among the data sources the
        /// service lists for username. Blank arguments, a failed login or an ID missing from the
        /// list give Free, while a null or empty list gives Enterprise. DoLogin runs before the
        /// arguments are checked, so blank input still triggers a login.
        /// </summary>
        public RDMOSubscriptionType GetDataSourceSubscriptionType(string serverUrl, string username, string datasourceID)
        {
            DoLogin();

            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(serverUrl) || string.IsNullOrWhiteSpace(datasourceID) || !IsLogged)
            {
                return RDMOSubscriptionType.Free;
            }

            RDMODataSourceInfo[] dsInfos = this.HandleWebException(() =>
            {
                var infos = this.Client.GetDataSources(username, string.Empty);
                return infos?.Data;
            });

            if (ArrayUtils.IsNullOrEmpty(dsInfos))
            {
                return RDMOSubscriptionType.Enterprise;
            }

            foreach (RDMODataSourceInfo dataSourceInfo in dsInfos)
            {
                // IDs are compared as strings ignoring case, so an upper-case GUID string still
                // matches the ID's lower-case ToString form.
                if (string.Compare(dataSourceInfo.ID.ToString(), datasourceID, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    // The value is mapped by name: the service value's ToString text is parsed
                    // into RDMOSubscriptionType, so the two enums must share member names.
                    return (RDMOSubscriptionType)Enum.Parse(typeof(RDMOSubscriptionType), dataSourceInfo.SubscriptionType.ToString());
                }
            }

            return RDMOSubscriptionType.Free;
        }
    }
}
