/*
 * Keeps the private vault connections that sit beside the current data source and routes their
 * loading, saving and migration. Each parent data source ID maps to a private vault data source,
 * made on demand by GetPrivateDataSource and reused while it stays valid. The Connections
 * properties read the private vault engine and call Refresh on first use. Refresh loads through
 * the database-backed XML source, the offline path, or a login followed by a load, offline save
 * and migration of old per-user entries. Migration builds a MappingList of old to new IDs, patches
 * IDs inside serialized clones, saves them, then remaps favorites and overrides. The static
 * constructor hooks OfflineManager.Saving so private content can be re-read after a save.
 */
#pragma warning disable

namespace Daldevel.RemoteDesktopManager.Managers
{
    using Daldevel.Drawing;
    using Daldevel.RemoteDesktopManager;
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Business.DataSources;
    using Daldevel.RemoteDesktopManager.Business.Entities;
    using static Daldevel.RemoteDesktopManager.Kernel;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.Utils;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    public static partial class PrivateConnectionManager
    {
        public const string GroupPrefix = "(PrivateVault)\\";
        /// <summary>
        /// Keyed by the parent data source's ID, not the private source's own ID; values come from
        /// CreatePrivateVaultDataSource and may be null or disposed, in which case
        /// GetPrivateDataSource replaces them.
        /// </summary>
        private static readonly Dictionary<Guid, BaseConnectionDataSource> dataSourceTable = new Dictionary<Guid, BaseConnectionDataSource>();
        private static readonly Dictionary<BaseConnectionDataSource, bool> isRefreshing = new Dictionary<BaseConnectionDataSource, bool>();
        /// <summary>
        /// Re-entrancy guard for Refresh: while it is set, Refresh returns at once, so a nested
        /// call (for example through the Connections getter during migration) does no second load.
        /// </summary>
        private static bool isRefreshingLock;
        /// <summary>
        /// Filled lazily by RepositoryImage and kept for later reads.
        /// </summary>
        private static Image repositoryImage;
        /// <summary>
        /// One shared instance, re-pointed at the requesting data source on every fallback call in
        /// GetPrivateDataSource.
        /// </summary>
        private static PrivateVaultXmlConnectionDataSource s_fallbackDataSource;

        /// <summary>
        /// Runs once, on first use of the class, so the Saving hook exists only after something has
        /// touched PrivateConnectionManager.
        /// </summary>
        static PrivateConnectionManager()
        {
            OfflineManager.Saving += ReloadEntriesThatSupportSharedTemplates;
        }

        /// <summary>
        /// The key must be the ID the entry was stored under, which in GetPrivateDataSource is the
        /// parent data source's ID. Unlike ClearDataSources, the removed entry is not cleaned.
        /// </summary>
        public static void RemoveDataSource(BaseConnectionDataSource dataSource)
        {
            if (dataSourceTable.ContainsKey(dataSource.ID))
            {
                dataSourceTable.Remove(dataSource.ID);
            }
        }

        /// <summary>
        /// Non-template data entries of the credit card kind, taken from top-level entries and
        /// their direct children.
        /// </summary>
        public static Connection[] CreditCardDataEntries
        {
            get
            {
                try
                {
                    return ConnectionWithSubConnections.Where(a => !a.SharedTemplate && a.ConnectionType == ConnectionType.DataEntry && a.DataEntry.HasType(DataEntryConnectionType.CreditCard)).ToArray();
                }
                catch (Exception ex)
                {
                    // Any exception while filtering is logged at debug level and gives an empty
                    // array instead of propagating to the caller.
                    LogManager.LogDebug(ex);
                    return new Connection[] { };
                }
            }
        }

        /// <summary>
        /// Returns the picked credential's ID as text, or null when BrowseCredentials returns null.
        /// </summary>
        private static string SelectCredentialsDialog(List<Connection> existingConnections)
        {
            var credential = ActionService.BrowseCredentials(existingConnections.ToArray());
            return credential?.ID.ToString();
        }

        /// <summary>
        /// Gives an empty array when the private vault is not supported; otherwise loads lazily
        /// through Refresh the first time the engine is not marked loaded.
        /// </summary>
        public static Connection[] Connections
        {
            get
            {
                if (!IsSupported())
                {
                    return new Connection[] { };
                }

                if (!IsLoaded)
                {
                    Refresh(null);
                }

                // Sorting is skipped only while the private source reports a batch; with no
                // private source at all, the list is still sorted.
                if (PrivateDataSource?.IsInBatch != true)
                {
                    Engine.InternalConnectionList.Sort(false);
                }

                return Engine.InternalConnectionList.ToArray();
            }
        }

        /// <summary>
        /// Top-level cached entries followed by the sorted children of each entry that has any;
        /// only one level of children is added. Unlike Connections, this neither checks support nor
        /// triggers a Refresh.
        /// </summary>
        public static Connection[] ConnectionWithSubConnections
        {
            get
            {
                List<Connection> collection = new List<Connection>();
                Connection[] connectionArray = Engine.ConnectionsCache;
                collection.AddRange(connectionArray);
                foreach (Connection connection in connectionArray.Where(a => a.HasChildren))
                {
                    collection.AddRange(connection.ChildrenSorted);
                }
                return collection.ToArray();
            }
        }

        public static ConnectionEngine Engine => EngineCurrencyManager.PrivateVaultEngine;

        /// <summary>
        /// True while the screens show the private vault (the personal view).
        /// </summary>
        public static bool IsCurrent => UIService.ViewMode == ViewMode.PersonalConnectionView;

        /// <summary>
        /// False when there is no private vault engine yet.
        /// </summary>
        public static bool IsLoaded
        {
            get
            {
                ConnectionEngine engine = Engine;
                return (engine != null) && engine.IsLoaded;
            }
        }

        /// <summary>
        /// With no private data source, the vault counts as read-only.
        /// </summary>
        public static bool IsReadOnly
        {
            get
            {
                BaseConnectionDataSource privateDataSource = PrivateDataSource;
                return (privateDataSource == null) || privateDataSource.IsReadOnly;
            }
        }

        /// <summary>
        /// Checks run in order: a private source must exist and DataSourceManager must be ready.
        /// Any private source other than the online drive kind is then ready. For the drive kind,
        /// login decides. When the main data source is the RDMO kind, its login state is used
        /// instead of the drive source's.
        /// </summary>
        public static bool IsReady
        {
            get
            {
                BaseConnectionDataSource privateDataSource = PrivateDataSource;
                if (privateDataSource == null)
                {
                    return false;
                }
                if (!DataSourceManager.IsReady)
                {
                    return false;
                }
                DaldevelOnlineDriveConnectionDataSource source = privateDataSource as DaldevelOnlineDriveConnectionDataSource;
                if (source == null)
                {
                    return true;
                }
                if (ConnectionManager.DataSource is RDMOConnectionDataSource)
                {
                    return ConnectionManager.DataSource.IsLogged;
                }
                return source.IsLogged;
            }
        }

        /// <summary>
        /// Each read goes through GetPrivateDataSource, so it may create and cache a new private
        /// source.
        /// </summary>
        public static BaseConnectionDataSource PrivateDataSource => GetPrivateDataSource(ConnectionManager.DataSource);

        public static Image RepositoryImage
        {
            get
            {
                if (repositoryImage == null)
                {
                    // Loaded once on first read and reused afterwards.
                    repositoryImage = BusinessManager.ImageService.GetRepositoryPrivateVaultImage(0x30);
                }
                return repositoryImage;
            }
        }

        public static void ClearDataSources()
        {
            // Every cached private source is cleaned before the table is emptied, so the next
            // PrivateDataSource read builds a fresh one.
            dataSourceTable.Values.ForEach<BaseConnectionDataSource>(c => c.Clean());
            dataSourceTable.Clear();
        }

        /// <summary>
        /// Keeps entries with no group, or whose group lies at or under GroupMain. A backslash is
        /// appended to both sides so a sibling name is not taken as a child. With GroupMain "A",
        /// group "A\B" gives "A\B\", which starts with "A\", so it is kept. Group "AB" gives "AB\",
        /// which does not, so it is dropped.
        /// </summary>
        public static Connection[] ConnectionsNoMultiGroup()
        {
            List<Connection> list = new List<Connection>();
            list.AddRange(from a in Connections
                          where string.IsNullOrEmpty(a.Group) || (a.Group + "\\").StartsWith(a.GroupMain + @"\")
                          select a);
            return list.ToArray();
        }

        public static bool Exists(Guid id)
        {
            // Reads Connections twice, and each read may refresh and sort the engine list.
            if (!Connections.IsNullOrEmpty())
            {
                foreach (Connection connection in Connections)
                {
                    if (connection.ID == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Searches top-level cached entries and their direct children by name. Returns null when
        /// the vault is unsupported. An exact case-insensitive match counts as Equals, and a
        /// case-insensitive prefix match counts as Similar. Searching "web" gives Equals for "Web",
        /// Similar for "WebServer", and nothing for "MyWeb".
        /// </summary>
        public static PrivateSearchStringResult FindConnectionIDByName(string name, ConnectionType connectionType = ConnectionType.Unknown, CredentialResolverConnectionType credentialType = CredentialResolverConnectionType.Undefined)
        {
            if (!IsSupported())
            {
                return null;
            }
            if (!IsLoaded)
            {
                Refresh(null);
            }
            if (name == null)
            {
                // A null name becomes empty, which every name starts with, so each non-empty name
                // then counts as Similar.
                name = string.Empty;
            }
            // ConnectionType.Unknown and CredentialResolverConnectionType.Undefined act as "any"
            // for their filters.
            Connection[] connectionArray = Engine.ConnectionsCache.Where(a => (connectionType == ConnectionType.Unknown || a.ConnectionType == connectionType) && (credentialType == CredentialResolverConnectionType.Undefined || a.Credentials.CredentialType == credentialType)).ToArray();
            List<(string, PrivateSearchStringResultType)> founds = new List<(string, PrivateSearchStringResultType)>();
            foreach (Connection connection in connectionArray)
            {
                if (string.Equals(connection.Name, name, StringComparison.InvariantCultureIgnoreCase))
                {
                    founds.Add((connection.ID.ToString(), PrivateSearchStringResultType.Equals));
                }
                else if (connection.Name.ToLowerInvariant().StartsWith(name.ToLowerInvariant()))
                {
                    founds.Add((connection.ID.ToString(), PrivateSearchStringResultType.Similar));
                }
                // Children are checked whether or not their parent matched, so both a parent and
                // its child can appear in the results.
                foreach (Connection subCon in connection.Children)
                {
                    if (string.Equals(subCon.Name, name, StringComparison.InvariantCultureIgnoreCase))
                    {
                        founds.Add((subCon.ID.ToString(), PrivateSearchStringResultType.Equals));
                    }
                    else if (subCon.Name.ToLowerInvariant().StartsWith(name.ToLowerInvariant()))
                    {
                        founds.Add((subCon.ID.ToString(), PrivateSearchStringResultType.Similar));
                    }
                }
            }
            return new PrivateSearchStringResult(founds);
        }

        /// <summary>
        /// Offline, the cache ID stored by OfflineManager is used; online, it is asked from the
        /// main data source's security layer.
        /// </summary>
        public static string GetPrivateConnectionCacheID() =>
            OfflineManager.IsOffline ? OfflineManager.PrivateConnectionCacheID : ConnectionManager.DataSource.Security.GetPrivateConnectionCacheID();

        /// <summary>
        /// Returns the private vault source for a parent data source: the cached one when still
        /// valid, a shared fallback when no user is known yet, or a newly created and cached one.
        /// </summary>
        public static BaseConnectionDataSource GetPrivateDataSource(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null)
            {
                return null;
            }
            // A null cached entry fails this test, because the null-conditional gives null rather
            // than false.
            if (dataSourceTable.ContainsKey(dataSource.ID) && dataSourceTable[dataSource.ID]?.IsDisposed == false)
            {
                BaseConnectionDataSource cachedDataSource = dataSourceTable[dataSource.ID];
                // The cached source is reused unless the parent's resolved vault type is Never and
                // the cached repository ID is not the current user info ID. In that case it is
                // rebuilt, so it cannot carry another user's repository.
                if ((dataSource.PrivateVaultConnectionTypeResolved != PrivateVaultConnectionType.Never) || string.Equals(cachedDataSource.RepositoryID, SecurityManager.UserInfoID.ToString(), StringComparison.InvariantCultureIgnoreCase))
                {
                    return cachedDataSource;
                }
            }
            // Before the connection manager is ready and while no user info ID exists, no entry is
            // cached; the shared fallback is attached to this data source with a fresh random GUID
            // on every call.
            if (!ConnectionManager.IsReady && !SecurityManager.UserInfoID.HasValue)
            {
                if (s_fallbackDataSource == null)
                {
                    s_fallbackDataSource = new PrivateVaultXmlConnectionDataSource();
                }
                s_fallbackDataSource.SetPrivateVaultMode(dataSource, new Guid?(Guid.NewGuid()));
                return s_fallbackDataSource;
            }
            // Replaces any disposed, stale or empty entry (a kind without a private vault gives
            // null) for this data source ID.
            dataSourceTable[dataSource.ID] = dataSource.CreatePrivateVaultDataSource();
            return dataSourceTable[dataSource.ID];
        }

        /// <summary>
        /// With no argument, the current main data source is checked. A source already in private
        /// vault mode counts as supported before any setting is read. After that, the disable
        /// setting wins, then the user's vault access (only where restriction is supported and a
        /// user is known), then the security layer's own flag.
        /// </summary>
        public static bool IsSupported(BaseConnectionDataSource dataSource = null)
        {
            if (dataSource == null)
            {
                dataSource = ConnectionManager.DataSource;
            }
            if (dataSource == null)
            {
                return false;
            }
            if (dataSource.PrivateVaultMode)
            {
                return true;
            }
            if (dataSource.Engine.DataSourceSettings.DisablePrivateVault)
            {
                return false;
            }
            if (dataSource.IsUserVaultRestrictionSupported)
            {
                UserEntity user = dataSource.Engine.User;
                if ((user != null) && !user.UserSecurity.HasUserVaultAccess)
                {
                    return false;
                }
            }
            return dataSource.Security.IsPrivateVaultSupported;
        }

        /// <summary>
        /// Offline, only cached content is returned. If offline use on connection failure is not
        /// allowed, content is fetched directly and not cached. Otherwise matching cache IDs let
        /// the cached content be reused. A fetch stores the content with the given cacheID.
        /// </summary>
        public static string LoadConnectionContent(string cacheID, bool nullIfNotChanged = false)
        {
            if (OfflineManager.IsOffline)
            {
                return OfflineManager.PrivateConnections;
            }
            if (!OfflineManager.AllowOffline(OfflineMode.WhenDSConnectionFailed))
            {
                return ConnectionManager.DataSource.Security.GetPrivateConnections();
            }
            string privateConnectionCacheID = OfflineManager.PrivateConnectionCacheID;
            if (OfflineManager.CompareCacheID(cacheID, privateConnectionCacheID))
            {
                // Lets callers ask "changed?" cheaply: matching IDs give null with no fetch.
                if (nullIfNotChanged)
                {
                    return null;
                }
                if (OfflineManager.PrivateConnections != null)
                {
                    return OfflineManager.PrivateConnections;
                }
                // Reached when the IDs match but no cached content exists; the code then falls
                // through and fetches as if the ID had changed.
                LogManager.LogDebug("PrivateConnections loaded from Offline Cache", DebugLevel.Warning);
            }
            string content = ConnectionManager.DataSource.Security.GetPrivateConnections();
            OfflineManager.SetPrivateConnections(content, cacheID, null);
            return content;
        }

        /// <summary>
        /// Loads the private vault into its engine. Any early return still reaches the finally
        /// blocks, so the lock is always released. Once the inner try is entered, the engine flag
        /// and images are also settled there.
        /// </summary>
        public static void Refresh(BaseConnectionDataSource dataSource = null)
        {
            if (isRefreshingLock)
            {
                return;
            }
            isRefreshingLock = true;
            bool isLoaded = false;
            try
            {
                if (dataSource == null)
                {
                    dataSource = PrivateDataSource;
                }
                // IsSupported falls back to the main data source when it is given null.
                if (!IsSupported(dataSource) || !ConnectionManager.IsReady)
                {
                    return;
                }
                bool loadImages = false;
                try
                {
                    if (dataSource.Engine == EngineCurrencyManager.CurrentUIEngine)
                    {
                        LogManager.LogDebug("EngineCurrenceyManager.CurrentUIEngine match dataSource.Engine", DebugLevel.Debug);
                    }
                    using (DebugStopwatch stopwatch = DebugStopwatchManager.Create("PrivateConnectionManager.Refresh", true, ProfilerLevel.Remote))
                    {
                        try
                        {
                            if (dataSource == null)
                            {
                                return;
                            }
                            // The database-backed XML kind loads straight into the engine; if that
                            // throws, the error is logged and the offline and login path below is
                            // tried with the same source.
                            if (dataSource is PrivateVaultXmlConnectionDataSource privateVaultDataSource)
                            {
                                try
                                {
                                    LoadFromDatabase(privateVaultDataSource);
                                    isLoaded = true;
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    LogManager.LogDebug(ex);
                                }
                            }
                            // Offline loads skip the cache ID, the offline save and migration.
                            if (dataSource.IsOffline)
                            {
                                Kernel.ConnectionService.LoadConnections(dataSource);
                                isLoaded = true;
                                return;
                            }
                            // Without a successful login, the method returns and isLoaded stays
                            // false.
                            if (!TryLogCurrentUser(dataSource))
                            {
                                return;
                            }
                            loadImages = Kernel.ConnectionService.LoadConnections(dataSource);
                            isLoaded = true;
                            // The cache ID is taken after loading, then the offline copy is saved
                            // with it.
                            dataSource.ConnectionCacheID = dataSource.GetConnectionCacheID();
                            OfflineManager.Save(dataSource);
                            // Both migration steps run every time, and their results are only
                            // combined afterwards, so neither is skipped. A single reload follows
                            // if either changed anything. Only the data source migration re-saves
                            // the cache ID and the offline copy.
                            bool migrated = CheckMigrationForDataSource(dataSource);
                            bool engineMigrated = UserVaultMigrationManager.MigrateEngine(dataSource.Engine);
                            if (migrated || engineMigrated)
                            {
                                loadImages = Kernel.ConnectionService.LoadConnections(dataSource);
                                if (migrated)
                                {
                                    dataSource.ConnectionCacheID = dataSource.GetConnectionCacheID();
                                    OfflineManager.Save(dataSource);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // FormatExceptionAndShow reports every non-null exception as handled,
                            // so this path shows or suppresses the message and then logs; the
                            // rethrow is taken only when the helper returns false.
                            if (!ex.FormatExceptionAndShow())
                            {
                                throw;
                            }
                            LogManager.LogDebug(ex);
                        }
                    }
                }
                finally
                {
                    // The OR keeps an earlier successful load marked as loaded when this refresh
                    // fails.
                    dataSource.Engine.IsLoaded |= isLoaded;
                    // Images are loaded after the engine flag is set, and only when the last
                    // LoadConnections call asked for it.
                    if (loadImages)
                    {
                        using (DebugStopwatch imageStopwatch = DebugStopwatchManager.Create("PrivateConnectionManager.Refresh - LoadConnectionImages", true, ProfilerLevel.Remote))
                        {
                            ImageService.LoadConnectionImages();
                        }
                    }
                }
            }
            finally
            {
                isRefreshingLock = false;
            }
        }

        /// <summary>
        /// Does nothing when the vault is unsupported. Online, content goes to the security layer
        /// first. Online or offline, the offline cache is then updated under the current cache ID.
        /// </summary>
        public static void SaveConnectionContent(string content)
        {
            if (IsSupported(null))
            {
                if (!OfflineManager.IsOffline)
                {
                    ConnectionManager.DataSource.Security.SavePersonalConnections(content);
                }
                OfflineManager.SetPrivateConnections(content, GetPrivateConnectionCacheID(), null);
            }
        }

        /// <summary>
        /// A null or empty list gives the text of Guid.Empty without opening a dialog. Otherwise
        /// each ID is looked up in the private engine, and whatever FindConnection returns is
        /// passed to the picker, which gives the chosen ID or null.
        /// </summary>
        public static string SelectConnectionFromList(List<string> connectionIDs)
        {
            Guid selectedID = Guid.Empty;
            if (connectionIDs == null || connectionIDs.Count <= 0)
            {
                return selectedID.ToString();
            }
            List<Connection> existingConnections = new List<Connection>();
            foreach (string id in connectionIDs)
            {
                existingConnections.Add(Engine.FindConnection(id));
            }
            return SelectCredentialsDialog(existingConnections);
        }

        /// <summary>
        /// Logs in against the parent data source when there is one, since the private source's
        /// session depends on it. Only one login attempt is made, and its outcome is returned.
        /// </summary>
        private static bool TryLogCurrentUser(BaseConnectionDataSource dataSource)
        {
            BaseConnectionDataSource parentDataSource = dataSource.PrivateVaultParentDataSource;
            if (parentDataSource != null)
            {
                dataSource = parentDataSource;
            }
            if (dataSource.IsLogged)
            {
                return true;
            }
            dataSource.Login();
            return dataSource.IsLogged;
        }

        /// <summary>
        /// Moves entries from old per-user storage into the private vault. Returns true only when
        /// entries were saved and favorites, overrides and the offline cache were updated. Any
        /// exception is logged silently and gives false.
        /// </summary>
        private static bool CheckMigrationForDataSource(BaseConnectionDataSource dataSource)
        {
            if (!dataSource.IsPrivateVaultMigrationSupported)
            {
                return false;
            }
            if (dataSource.IsOffline)
            {
                return false;
            }
            // Old-style entries are read uncached through a new XML private vault source; shared
            // templates are left out.
            Connection[] connectionArray = new PrivateVaultXmlConnectionDataSource().GetConnectionsNoCache(dataSource);
            Connection[] allConnectionWithNoShared = connectionArray?.Where(a => a.ConnectionType != ConnectionType.SharedTemplate).ToArray();
            if (allConnectionWithNoShared.IsNullOrEmpty())
            {
                return FinalizeMigration(dataSource);
            }
            try
            {
                // When called from Refresh, the lock is held, so a nested Refresh from this getter
                // returns at once and the array is what LoadConnections just loaded.
                Connection[] existingConnections = Connections;
                MappingList mapping = new MappingList();
                allConnectionWithNoShared.ForEach(connection =>
                {
                    connection.IsPrivate = true;
                    connection.UserVaultMigrationID = connection.ID;
                    connection.RepositoryID = dataSource.RepositoryID;
                    // Every entry gets a fresh ID, or the ID of its earlier migrated copy, and
                    // UserVaultMigrationID keeps the old one. That ID is how already migrated
                    // entries are found on a later run.
                    Connection migratedConnection = existingConnections.FirstOrDefault(b => b.UserVaultMigrationID == connection.ID);
                    // TryGetNewID returns the first mapping for an old ID, so the ID just added is
                    // found here unless the same old ID appeared earlier.
                    mapping.Add(connection.ID, migratedConnection?.ID ?? Guid.NewGuid());
                    if (mapping.TryGetNewID(connection.ID, out Guid newID))
                    {
                        connection.ID = newID;
                    }
                });
                // Entries that already have a migrated copy are left out of the save, but their
                // mappings stay so other entries' references to them still get patched. If old A
                // has copy B, A maps to B and A is not saved again. If old C has no copy, C maps
                // to a new ID and is saved.
                Connection[] connectionsToMigrate = allConnectionWithNoShared.Where(a => existingConnections.All(b => b.UserVaultMigrationID != a.UserVaultMigrationID)).ToArray();
                connectionsToMigrate = CloneConnectionArrayAndPatchIDs(connectionsToMigrate, mapping);
                // If the save fails, false is returned before any remapping, and the old storage
                // is kept.
                if (!PrivateDataSource.SaveConnections(connectionsToMigrate))
                {
                    return false;
                }
                FavoriteManager.RemapFavorites(mapping);
                BaseConnectionOverride[] connectionOverrideArray = ConnectionOverrideManager.ConnectionUserOverrides;
                // User overrides, then local ones, are each written back only when at least one
                // was remapped.
                if (RemapOverrides(connectionOverrideArray, mapping))
                {
                    ConnectionOverrideManager.SetUserConnectionOverrides(connectionOverrideArray);
                }
                connectionOverrideArray = ConnectionOverrideManager.ConnectionLocalOverrides;
                if (RemapOverrides(connectionOverrideArray, mapping))
                {
                    ConnectionOverrideManager.SetLocalConnectionOverrides(connectionOverrideArray);
                }
                // Old storage is cleared only after the save succeeded, and the offline private
                // content is reset under a new random cache ID.
                dataSource.ClearOldStyleUserVault(SecurityManager.UserInfoID);
                Guid cacheID = Guid.NewGuid();
                OfflineManager.SetPrivateConnections(null, cacheID.ToString(), dataSource);
                return true;
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
            return false;
        }

        /// <summary>
        /// Shows the error to the user and tells whether it was handled: a user's cancel needs no
        /// message, and a null exception is not handled.
        /// </summary>
        private static bool FormatExceptionAndShow(this Exception exception)
        {
            if (exception == null)
            {
                return false;
            }

            if (!ExceptionHelper.Contains<UserCancelConnectionException>(exception))
            {
                Kernel.UIService.ShowErrorMessage(exception.Message);
            }

            // Every non-null exception counts as handled, including a user cancel, which is
            // handled without a message.
            return true;
        }

        /// <summary>
        /// With nothing left to move, the old per-user storage is cleared and no migration is
        /// reported.
        /// </summary>
        private static bool FinalizeMigration(BaseConnectionDataSource dataSource)
        {
            // Returning false keeps Refresh from reloading or re-saving the cache for this run.
            dataSource.ClearOldStyleUserVault(SecurityManager.UserInfoID);
            return false;
        }

        /// <summary>
        /// Handler for OfflineManager.Saving. It runs only when the resolved vault type is not
        /// Never and the configured type is Default. The current main data source must also support
        /// the vault and the app must be online. The returned content is discarded; any effect is
        /// the offline cache update done inside LoadConnectionContent when the cache IDs differ.
        /// </summary>
        private static void ReloadEntriesThatSupportSharedTemplates(BaseConnectionDataSource dataSource)
        {
            if (dataSource.PrivateVaultConnectionTypeResolved == PrivateVaultConnectionType.Never)
            {
                return;
            }
            if (dataSource.PrivateVaultConnectionType != PrivateVaultConnectionType.Default)
            {
                return;
            }
            using (DebugStopwatch stopwatch = DebugStopwatchManager.Create("ReloadEntriesThatSupportSharedTemplates", true, ProfilerLevel.Remote))
            {
                if (!IsSupported())
                {
                    return;
                }
                if (OfflineManager.IsOffline)
                {
                    return;
                }
                LoadConnectionContent(GetPrivateConnectionCacheID(), true);
            }
        }

        /// <summary>
        /// Needs a logged-in source; after one failed login attempt it returns without touching the
        /// engine list.
        /// </summary>
        private static void LoadFromDatabase(PrivateVaultXmlConnectionDataSource dataSource)
        {
            if (!dataSource.IsLogged)
            {
                dataSource.Login();
                if (!dataSource.IsLogged)
                {
                    return;
                }
            }
            Connection[] connections = dataSource.GetConnections();
            if (connections.IsNullOrEmpty())
            {
                // No entries means the engine list is emptied, so removed entries do not linger.
                Engine.InternalConnectionList.Clear(true);
                return;
            }
            // Marks each entry and its direct children private; deeper levels are not visited.
            foreach (Connection connection in connections)
            {
                connection.IsPrivate = true;
                Connection[] children = connection.Children;
                if (children != null)
                {
                    children.Where(a => !a.IsPrivate).ForEach(c => c.IsPrivate = true);
                }
            }
            // Replaces the engine's whole list with the loaded entries.
            Engine.InternalConnectionList.Clear(true);
            Engine.InternalConnectionList.AddRange(connections);
        }

        /// <summary>
        /// Only overrides using the personal credential marker are touched. Their stored personal
        /// credential ID is parsed and replaced when the mapping holds it, editing the array items
        /// in place. The return value tells callers whether anything changed.
        /// </summary>
        private static bool RemapOverrides(BaseConnectionOverride[] items, MappingList mapping)
        {
            bool isChanged = false;
            items.ForEach(connectionOverride =>
            {
                if (connectionOverride.CredentialConnectionID != Connection.PersonalCredentialConnectionID)
                {
                    return;
                }
                if (!string.IsNullOrEmpty(connectionOverride.PersonalCredentialConnectionID) && mapping.TryGetNewID(connectionOverride.PersonalCredentialConnectionID.ToGuid(), out var newID))
                {
                    connectionOverride.PersonalCredentialConnectionID = newID.ToString();
                    isChanged = true;
                }
            });
            return isChanged;
        }

        /// <summary>
        /// Returns deep clones whose serialized text has every old ID replaced by its new one, so
        /// references between entries follow the new IDs. With no mappings, the input comes back as
        /// is, or as an empty array when the skip flag is set.
        /// </summary>
        private static Connection[] CloneConnectionArrayAndPatchIDs(Connection[] connections, MappingList mapping, bool skipMigrationIDSerializer = false)
        {
            using (DebugStopwatch stopwatch = DebugStopwatchManager.Create("CloneConnectionArrayAndPatchIDs", true, ProfilerLevel.Remote))
            {
                if (connections.IsNullOrEmpty())
                {
                    return new Connection[0];
                }
                if (!mapping.Any<Mapping>())
                {
                    return skipMigrationIDSerializer ? new Connection[0] : connections;
                }
                List<Connection> migrated = new List<Connection>();
                foreach (Connection connection in connections)
                {
                    Connection clone = connection.Clone(true, true);
                    // The migration ID holds the old ID, so it is cleared before text replacement;
                    // otherwise it would be rewritten to the new ID. It is restored from the
                    // source entry afterwards.
                    clone.UserVaultMigrationID = Guid.Empty;
                    string input = SerializationManager.SaveObjectToString(clone);
                    string replacementString = input;
                    // Guid.ToString gives lowercase hyphenated hex, which has no regex
                    // metacharacters, so each pattern matches that text literally; the match is
                    // case-sensitive, so other GUID formats in the text are not replaced.
                    replacementString = mapping.Aggregate<Mapping, string>(replacementString, (acc, id) => Regex.Replace(acc, id.OldID.ToString(), id.NewID.ToString()));
                    // With the skip flag, clones that no mapping changed are left out.
                    if (skipMigrationIDSerializer && (replacementString == input))
                    {
                        continue;
                    }
                    // A string that does not load back as a Connection is dropped from the result.
                    if (SerializationManager.LoadObjectFromString(replacementString, typeof(Connection), true, null) is Connection reloaded)
                    {
                        reloaded.UserVaultMigrationID = connection.UserVaultMigrationID;
                        migrated.Add(reloaded);
                    }
                }
                return migrated.ToArray();
            }
        }

        /// <summary>
        /// One old-to-new ID pair.
        /// </summary>
        public class Mapping
        {
            public Guid NewID { get; set; }

            public Guid OldID { get; set; }
        }

        /// <summary>
        /// Ordered list of ID pairs; duplicates are allowed and lookups scan linearly, returning
        /// the first match.
        /// </summary>
        public class MappingList : IEnumerable<Mapping>
        {
            private readonly List<Mapping> mappings = new List<Mapping>();

            public void Add(Guid oldID, Guid newID)
            {
                mappings.Add(new Mapping { OldID = oldID, NewID = newID });
            }

            public IEnumerator<Mapping> GetEnumerator()
            {
                return mappings.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return mappings.GetEnumerator();
            }

            /// <summary>
            /// On a miss, gives false with Guid.Empty as the output.
            /// </summary>
            public bool TryGetNewID(Guid oldID, out Guid newID)
            {
                Mapping mapping = mappings.FirstOrDefault(m => m.OldID == oldID);
                if (mapping == null)
                {
                    newID = Guid.Empty;
                    return false;
                }
                newID = mapping.NewID;
                return true;
            }

            /// <summary>
            /// Reverse lookup by new ID; the first matching pair wins.
            /// </summary>
            public bool TryGetOldID(Guid newID, out Guid oldID)
            {
                Mapping mapping = mappings.FirstOrDefault(m => m.NewID == newID);
                if (mapping == null)
                {
                    oldID = Guid.Empty;
                    return false;
                }
                oldID = mapping.OldID;
                return true;
            }
        }
    }
}
