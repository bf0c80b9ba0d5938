/*
 * Keeps an offline cache for a connection data source and exposes its stored settings as string
 * properties. Those properties read and write through GetProperty and SetProperty. Both do nothing
 * unless the data source is custom-offline and offline use is allowed; otherwise they call
 * Initialize and hand off to virtual Do* hooks, which this class leaves empty or returning
 * defaults. Typed views such as DataSourceInfo, SecurityInfoObject, Stats and WebServerInfo
 * serialize objects to strings through SerializationManager and cache the parsed result in private
 * fields. Pending changes are detected by comparing each stored hash or cache ID with its
 * "Original" copy. BeginBatch and EndBatch calls nest through a counter, and changes recorded
 * offline are replayed into the live ConnectionEngine by DoRestoreOfflineConnections.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Business.DataSources;
    using Daldevel.RemoteDesktopManager.Business.Entities;
    using static Daldevel.RemoteDesktopManager.Kernel;
    using Daldevel.RemoteDesktopManager.Services;
    using Daldevel.RemoteDesktopManager.Services.SerializationHelper;
    using Daldevel.RemoteDesktopManager.Utils.Extensions;
    using Daldevel.Utils;

    public class BaseOfflineEngine : IDisposable
    {
        #region Constants

        public const string PRIVATE_VAULT_CACHEID = "PrivateVaultCacheID";
        public const string PRIVATE_VAULT_CACHEID_ORIGINAL = "PrivateVaultCacheIDOriginal";

        internal const string DATA_SOURCE_INFO = "DataSourceInfoEntity";
        internal const string DATA_SOURCE_SETTING = "DataSourceSetting";
        internal const string DATABASE_VERSION = "DatabaseVersion";
        internal const string PRIVATE_VAULT = "PrivateVault";
        internal const string REPOSITORY = "Repository";
        internal const string SECURITY_INFO = "SecurityInfo";
        internal const string STATS_INFO = "StatsInfo";
        internal const string USER_OVERRIDES = "UserOverrides";
        internal const string USER_OVERRIDES_HASH = "UserOverridesHash";
        internal const string USER_OVERRIDES_HASH_ORIGINAL = "UserOverridesHashOriginal";
        internal const string WEB_SERVER_INFO = "WebServerInfo";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Depth of nested BeginBatch calls. It only changes under the static batchLock, so updates
        /// are serialized across every engine instance, not just this one.
        /// </summary>
        private int batchModeCount;

        /// <summary>
        /// Null means not loaded yet; CacheID fills it through DoLoadCacheID, and ClearEngine sets
        /// it back to null.
        /// </summary>
        private Guid? cacheID;

        /// <summary>
        /// Parsed copy of the DATA_SOURCE_INFO property. The setter clears it, so the next read
        /// parses the string that was actually stored.
        /// </summary>
        private DataSourceInfoEntity dataSourceInfo;

        private string offlineHash;

        private SecurityInfo securityInfoObject;

        private OfflineStats statsObject;

        /// <summary>
        /// Raw cache version bytes; a null or empty array makes the Version getter call
        /// DoLoadVersion again.
        /// </summary>
        private byte[] version;

        private WebServerInfo webServerInfo;

        #endregion Fields

        #region Constructors

        public BaseOfflineEngine(ConnectionEngine engine)
        {
            this.ConnectionEngine = engine;
        }

        #endregion Constructors

        #region Properties

        #region Non-Virtual Properties

        public Guid CacheID
        {
            // DoLoadCacheID is expected to fill cacheID. If it throws, a fresh random Guid is
            // returned but not stored, so every failing read yields a different value and retries
            // the load. If the field is still null afterwards, as with the base DoLoadCacheID, the
            // result is Guid.Empty.
            get
            {
                if (this.cacheID == null)
                {
                    try
                    {
                        this.DoLoadCacheID();
                    }
                    catch (Exception ex)
                    {
                        LogManager.LogDebug(ex);
                        return Guid.NewGuid();
                    }
                }

                if (this.cacheID == null)
                {
                    return Guid.Empty;
                }

                return this.cacheID.GetValueOrDefault();
            }

            set => this.cacheID = value;
        }

        public int DatabaseVersion
        {
            // The value is stored as a decimal string. A missing, null or unparsable value reads
            // as 0: "12" gives 12, while "abc" and a gated null both give 0.
            get
            {
                return int.TryParse(this.GetProperty(DATABASE_VERSION), out var version) ? version : 0;
            }

            set => this.SetProperty(DATABASE_VERSION, value.ToString());
        }

        public DataSourceInfoEntity DataSourceInfo
        {
            get
            {
                if (this.dataSourceInfo == null)
                {
                    this.dataSourceInfo = SerializationManager.LoadObjectFromString<DataSourceInfoEntity>(this.GetProperty(DATA_SOURCE_INFO));
                }

                return this.dataSourceInfo;
            }

            // The cache is cleared after writing, not set to value, so the getter reloads whatever
            // DoSetProperty persisted.
            set
            {
                this.SetProperty(DATA_SOURCE_INFO, SerializationManager.SaveObjectToString(value));
                this.dataSourceInfo = null;
            }
        }

        public virtual bool Exists => File.Exists(this.OfflineFileName);

        /// <summary>
        ///     Check if the offline file has changes
        /// </summary>
        public bool HasOfflineChanges
        {
            get
            {
                // Subclasses get a chance to refresh the stored hashes and cache IDs before the
                // three comparisons below read them.
                this.DoPrepareOfflineChanges();

                if (this.HasOfflineSessionChanges ||
                    this.HasOfflinePrivateVaultChanges ||
                    this.HasOfflineUserSpecificSettingsChanges)
                {
                    return true;
                }

                return false;
            }
        }

        public bool HasOfflineprivateVaultChanges => !this.IsEqual(this.PrivateConnectionCacheIDOriginal, this.PrivateConnectionCacheID);

        /// <summary>
        /// True when the stored private vault cache ID differs from its original copy. Two nulls
        /// compare equal, so both unset means no change, but null against "" counts as a change.
        /// </summary>
        public bool HasOfflinePrivateVaultChanges => !this.IsEqual(this.PrivateConnectionCacheIDOriginal, this.PrivateConnectionCacheID);

        public virtual bool HasOfflineSessionChanges => false;

        /// <summary>
        /// The same comparison, applied to the user overrides hash and its original copy.
        /// </summary>
        public bool HasOfflineUserSpecificSettingsChanges => !this.IsEqual(this.UserOverridesHashOriginal, this.UserOverridesHash);

        public virtual bool HasSessions => true;

        /// <summary>
        /// Batch mode stays on until the outermost EndBatch brings the counter back to zero.
        /// </summary>
        public bool IsBatchMode => this.batchModeCount > 0;

        public bool IsExpired
        {
            get
            {
                // No expiration means never expired. The comparison uses local time.
                // GetOfflineExpiration returns DateTime.MinValue when its hook throws, so a
                // failure reads as expired.
                var offlineExpiration = this.GetOfflineExpiration();
                if (offlineExpiration != null)
                {
                    return offlineExpiration.Value < DateTime.Now;
                }

                return false;
            }
        }

        public bool IsMeta { get; set; }

        public virtual string OfflineFileName => Kernel.FileService.GetOfflineFileName(this.DataSource, null, this.IsMeta);

        public string OfflineHash
        {
            get => this.offlineHash;

            // Null or empty values are ignored, so a hash set earlier is never cleared by this
            // setter; SecurityInfoObject relies on this when copying fields that may be blank.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                this.offlineHash = value;
            }
        }

        public string OfflineUserName
        {
            get => this.OfflineUser;

            // Like OfflineHash, this setter keeps the previous name whenever the new one is null
            // or empty.
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                this.OfflineUser = value;
            }
        }

        public string PrivateConnectionCacheID
        {
            get => this.GetProperty(PRIVATE_VAULT_CACHEID);

            internal set => this.SetProperty(PRIVATE_VAULT_CACHEID, value);
        }

        public string PrivateConnectionCacheIDOriginal
        {
            get => this.GetProperty(PRIVATE_VAULT_CACHEID_ORIGINAL);

            internal set => this.SetProperty(PRIVATE_VAULT_CACHEID_ORIGINAL, value);
        }

        public string PrivateConnections
        {
            get => this.GetProperty(PRIVATE_VAULT);

            set => this.SetProperty(PRIVATE_VAULT, value);
        }

        /// <summary>
        /// Repositories live in their own file in the offline data directory, written directly
        /// through SerializationManager rather than through SetProperty.
        /// </summary>
        public string RepositoriesFileName => FileUtils.Combine(FileManager.GetOfflineDataDirectory(this.DataSource), "Repositories.offline");

        public string Repository
        {
            get => this.GetProperty(REPOSITORY);

            set => this.SetProperty(REPOSITORY, value);
        }

        public string SecurityInfo
        {
            get => this.GetProperty(SECURITY_INFO);

            private set => this.SetProperty(SECURITY_INFO, value);
        }

        public SecurityInfo SecurityInfoObject
        {
            get
            {
                // Parsing happens only while no object is cached. A parse failure is logged, and
                // the raw string is logged at error level only on development computers.
                if (this.securityInfoObject == null)
                {
                    try
                    {
                        this.securityInfoObject = SerializationManager.LoadObjectFromString<SecurityInfo>(this.SecurityInfo);
                    }
                    catch (Exception ex)
                    {
                        LogManager.LogDebug(ex);
                        //if we are in dev mode we want to know about this
                        if (Kernel.SystemService.IsDevelopmentComputer)
                        {
                            LogManager.LogDebug(this.SecurityInfo, DebugLevel.Error);
                        }
                    }
                }

                // With no security info, the exposed User is cleared so no stale offline user
                // stays visible.
                if (this.securityInfoObject == null)
                {
                    this.User = null;
                    return null;
                }

                // Every read pushes the current UserOverrides string into the object, then copies
                // the user, name and hash back onto the engine. The name and hash are copied only
                // when they are non-empty, because of their setters.
                this.securityInfoObject.UserOverrideString = this.UserOverrides;
                this.User = this.securityInfoObject.OfflineUserEntity;
                this.OfflineUserName = this.securityInfoObject.OfflineUser;
                this.OfflineHash = this.securityInfoObject.OfflineHash;

                return this.securityInfoObject;
            }

            set
            {
                //we need a new one
                this.securityInfoObject = value ?? new SecurityInfo();
                this.securityInfoObject.SerializeForOffline = true;
                this.SecurityInfo = SerializationManager.SaveObjectToString(this.securityInfoObject);
            }
        }

        public OfflineStats Stats
        {
            get
            {
                try
                {
                    // A local copy is returned, so the value handed back is the one checked or
                    // loaded in this call.
                    var statsObject = this.statsObject;
                    if (statsObject == null)
                    {
                        this.statsObject = statsObject = SerializationManager.LoadObjectFromString<OfflineStats>(this.StatsInfo, true);
                    }

                    return statsObject;
                }
                catch (Exception ex)
                {
                    LogManager.LogDebug(ex);

                    if (Kernel.SystemService.IsDevelopmentComputer)
                    {
                        LogManager.LogDebug(this.StatsInfo, DebugLevel.Error);
                    }
                }

                // After a failure the empty OfflineStats is cached, so later reads return it
                // without trying to parse StatsInfo again.
                return this.statsObject = new OfflineStats();
            }

            set
            {
                // A null value is replaced by an empty OfflineStats before serializing, so a null
                // is never stored.
                this.statsObject = value ?? new OfflineStats();
                this.StatsInfo = SerializationManager.SaveObjectToString(this.statsObject);
            }
        }

        public string StatsInfo
        {
            get => this.GetProperty(STATS_INFO);

            private set => this.SetProperty(STATS_INFO, value);
        }

        public virtual UserEntity User { get; private set; }

        public string UserOverrides
        {
            get => this.GetProperty(USER_OVERRIDES);

            set => this.SetProperty(USER_OVERRIDES, value);
        }

        public string UserOverridesHash
        {
            get => this.GetProperty(USER_OVERRIDES_HASH);

            internal set => this.SetProperty(USER_OVERRIDES_HASH, value);
        }

        public string UserOverridesHashOriginal
        {
            get => this.GetProperty(USER_OVERRIDES_HASH_ORIGINAL);

            internal set => this.SetProperty(USER_OVERRIDES_HASH_ORIGINAL, value);
        }

        public byte[] Version
        {
            get
            {
                // An empty array is treated like null and triggers a reload. Load failures are
                // only logged, so the result can still be null or empty.
                if (ArrayUtils.IsNullOrEmpty(this.version))
                {
                    try
                    {
                        this.DoLoadVersion();
                    }
                    catch (Exception ex)
                    {
                        LogManager.LogDebug(ex);
                    }
                }

                return this.version;
            }

            set => this.version = value;
        }

        public WebServerInfo WebServerInfo
        {
            get
            {
                if (this.webServerInfo == null)
                {
                    this.webServerInfo = SerializationManager.LoadObjectFromString<WebServerInfo>(this.GetProperty(WEB_SERVER_INFO));
                }

                return this.webServerInfo;
            }

            // Mirrors DataSourceInfo: write the serialized value, then drop the cache so the next
            // read parses the stored string.
            set
            {
                this.SetProperty(WEB_SERVER_INFO, SerializationManager.SaveObjectToString(value));
                this.webServerInfo = null;
            }
        }

        #endregion Non-Virtual Properties

        #region Virtual Properties

        internal virtual string InternalOfflineFileName => this.OfflineFileName;

        #endregion Virtual Properties

        #region Internal

        /// <summary>
        /// Read through ConnectionEngine on each access, so it follows whichever engine is
        /// currently assigned.
        /// </summary>
        internal BaseConnectionDataSource DataSource => this.ConnectionEngine.DataSource;

        internal ConnectionEngine ConnectionEngine { get; set; }

        private string OfflineUser { get; set; }

        #endregion Internal

        #endregion Properties

        #region Methods

        /// <summary>
        ///     Add an offline connection or modify it if it exists
        /// </summary>
        /// <param name="connection">The connection to add or update</param>
        /// <param name="offlineAction">Indicate the type of update this connection</param>
        /// <param name="originalData">
        ///     Handle if version of the update changed the connection, we want to keep the client state so
        ///     we don't just replace the connection
        /// </param>
        public virtual void AddOrUpdate(Connection connection, OfflineAction? offlineAction, string originalData)
        {
        }

        /// <summary>
        ///     Changes the password the offline file is protected with: the key stored under the
        ///     data source's previous offline password is stored again under the new one.
        /// </summary>
        public virtual void ChangeOfflineSecurity(OfflineSecurity offlineSecurity, string offlinePassword)
        {
            // Captured before ResetOfflinePassword runs, so the value held before the reset is the
            // one passed to SavePassword together with ConnectionString and IsMeta.
            var previousPassword = this.DataSource.OfflinePassword;
            this.DataSource.ResetOfflinePassword();
            this.SavePassword(this.ConnectionString, previousPassword, this.IsMeta);
        }

        /// <summary>
        ///     Where the engine keeps its data: the offline file.
        /// </summary>
        public virtual string ConnectionString => this.OfflineFileName;

        /// <summary>
        ///     The stored text of a connection, as it was before its pending offline change.
        /// </summary>
        public virtual string GetConnectionContent(Connection connection) => null;

        /// <summary>
        /// Delegates to LoadConnectionsFromFileWithoutHooks and shares its results, including null
        /// when loading failed.
        /// </summary>
        public IEnumerable<Connection> GetConnections() => this.LoadConnectionsFromFileWithoutHooks();

        /// <summary>
        ///     The connections changed offline and waiting to be synced.
        /// </summary>
        public List<OfflineChange> GetOfflineEdits()
        {
            // When offline use is not allowed, the result is a new empty list, never null, and
            // nothing is initialized.
            if (!OfflineManager.AllowOffline(this.DataSource))
            {
                return new List<OfflineChange>();
            }

            this.Initialize();
            return this.DoTryGetOfflineChanges();
        }

        /// <summary>
        ///     Replays one change against the live engine; 1 when it was replayed.
        /// </summary>
        internal int ManageOfflineChange(OfflineChange change)
        {
            // A null change, or one without an offline connection, counts as 0. Anything else
            // counts as 1, even when the replay failed, because DoRestoreOfflineConnections logs
            // its exceptions instead of throwing.
            if (change?.Offline == null)
            {
                return 0;
            }

            this.DoRestoreOfflineConnections(change);
            return 1;
        }

        /// <summary>
        ///     Keeps the creation date of the offline cache that was migrated.
        /// </summary>
        internal virtual void MigrateDate(DateTime migrationDate)
        {
        }

        public virtual void RemoveConnection(Connection connection)
        {
        }

        /// <summary>
        ///     Stores the merged entries as they came from the server.
        /// </summary>
        public void UpdateMerge(List<Connection> connections) => connections?.ForEach(c => this.AddOrUpdate(c, c.OfflineAction, null));

        public virtual void UpdateOfflineDatasourceSettings()
        {
        }

        /// <summary>
        /// Each call must be matched by one EndBatch. The lock is static, so it serializes counting
        /// for all engine instances.
        /// </summary>
        public virtual void BeginBatch()
        {

            lock (batchLock)
            {
                this.batchModeCount += 1;
            }
        }

        public void ClearEngine()
        {
            // Only the two lazily loaded values are dropped. The next reads of Version and CacheID
            // call DoLoadVersion and DoLoadCacheID again.
            this.version = null;
            this.cacheID = null;
        }

        /// <summary>
        ///     Clear the offline file
        /// </summary>
        /// <param name="saveChanges"></param>
        public virtual void ClearOfflineFile(bool saveChanges)
        {
        }

        public void Dispose() => this.DoDispose();

        public virtual string DoGetProperty(string propertyName) => null;

        public virtual void DoInitialize(bool force = false)
        {
        }

        /// <summary>
        ///     Override this method to store a property in the offline file
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public virtual void DoSetProperty(string propertyName, string value)
        {
        }

        public virtual void EndBatch()
        {
            // The decision to save is made under the lock, but the save itself runs after the lock
            // is released. Example: Begin, Begin, End leaves the count at 1 with no save; the next
            // End brings it to 0 and calls DoSaveBatch once.
            var saveBatch = false;

            lock (batchLock)
            {
                // An EndBatch with no matching BeginBatch returns without saving and leaves the
                // counter at zero.
                if (this.batchModeCount == 0)
                {
                    return;
                }

                this.batchModeCount -= 1;

                if (this.batchModeCount <= 0)
                {
                    this.batchModeCount = 0;
                    saveBatch = true;
                }
            }

            if (!saveBatch)
            {
                return;
            }

            this.DoSaveBatch();
        }

        /// <summary>
        ///     Get all of the settings
        /// </summary>
        /// <returns>Returns all of the settings formatted as a string in a user friendly form</returns>
        public virtual string GetDataSourceSettings() => null;

        /// <summary>
        ///     Get the offline repositories
        /// </summary>
        /// <returns>An array of the offline repositories</returns>
        public RepositoryEntity[] GetOfflineRepositories()
        {
            // A missing file yields an empty array, so callers never get null for a data source
            // that never saved repositories.
            var file = this.RepositoriesFileName;
            if (File.Exists(file))
            {
                return (RepositoryEntity[])SerializationManager.LoadObjectFromFile(file, typeof(RepositoryEntity[]), true);
            }

            return Array.Empty<RepositoryEntity>();
        }

        /// <summary>
        ///     Get something from the offline file
        /// </summary>
        /// <returns>The value of the property</returns>
        public string GetProperty(string propertyName)
        {
            // Returns null when the data source is not custom-offline, when offline use is
            // disallowed, or when the hook throws. Callers therefore cannot tell a missing
            // property from a failure.
            if (!this.DataSource.IsCustomOffline)
            {
                return null;
            }

            if (!OfflineManager.AllowOffline(this.DataSource))
            {
                return null;
            }

            // Initialize runs before every property access; it returns early once the data source
            // reports it is initialized.
            this.Initialize();
            try
            {
                return this.DoGetProperty(propertyName);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
                return null;
            }
        }

        /// <summary>
        ///     Initialize the offline engine
        /// </summary>
        /// <param name="force"></param>
        public void Initialize(bool force = false)
        {
            // Initialization applies only to custom-offline data sources and is skipped once done
            // unless force is set. Exceptions from DoInitialize are logged and swallowed, and the
            // time taken is measured with a debug stopwatch.
            if (!this.DataSource.IsCustomOffline)
            {
                return;
            }

            if (this.DataSource.IsOfflineInitialized && !force)
            {
                return;
            }

            using (var stopwatch = DebugStopwatchManager.Create(nameof(this.Initialize)))
            {
                try
                {
                    this.DoInitialize(force);
                }
                catch (Exception ex)
                {
                    LogManager.LogDebug(ex);
                }
            }
        }

        public virtual void PerformCacheAnalysis(Action<string> report)
        { }

        public void PreloadRoot()
        {
            // Only engines that report a root connection are touched. The first Group connection
            // found becomes the root; a null load or no group leaves RootConnection as it was.
            if (!this.ConnectionEngine.HasRootConnection)
            {
                return;
            }

            var connections = this.LoadConnectionsFromFileWithoutHooks();
            Connection rootConnection = null;
            if (connections != null)
            {
                rootConnection = connections.FirstOrDefault(c => c.ConnectionType == ConnectionType.Group);
            }

            if (rootConnection == null)
            {
                return;
            }

            this.ConnectionEngine.RootConnection = rootConnection;
        }

        public virtual void ReleaseResources()
        {
        }

        /// <summary>
        ///     Reset the entity and its status
        /// </summary>
        public virtual void Reset() => this.ConnectionEngine = null;

        public virtual void SaveConnections()
        {
        }

        public void SaveOfflineRepositories(RepositoryEntity[] entities)
        {
            if (entities == null)
            {
                // Null is saved as an empty array, so reading the file back gives an empty array
                // rather than failing.
                entities = Array.Empty<RepositoryEntity>();
            }

            SerializationManager.SaveObjectToFile(this.RepositoriesFileName, entities);
        }

        /// <summary>
        ///     Save the password
        /// </summary>
        /// <param name="connectionString">The connection string</param>
        /// <param name="password">The password</param>
        /// <param name="saveMeta">If we save it in the meta</param>
        public virtual void SavePassword(string connectionString, System.Security.SecureString password, bool saveMeta)
        {
        }

        /// <summary>
        ///     Set something in the offline file
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public void SetProperty(string propertyName, string value)
        {
            // Uses the same gate as GetProperty, but failures are silent: a write that is gated
            // out or throws leaves no trace beyond a debug log.
            if (!this.DataSource.IsCustomOffline)
            {
                return;
            }

            if (!OfflineManager.AllowOffline(this.DataSource))
            {
                return;
            }

            this.Initialize();
            try
            {
                this.DoSetProperty(propertyName, value);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }
        }

        internal void ApplyPermissionHook(List<Connection> connections)
        {
            // Unlike GetProperty and SetProperty, this checks only AllowOffline and not
            // IsCustomOffline before initializing and calling the hook.
            if (!OfflineManager.AllowOffline(this.DataSource))
            {
                return;
            }

            this.Initialize();
            try
            {
                this.DoApplyPermissionHook(connections);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }
        }

        /// <summary>
        ///     Perform custom modification on the list of permission to circumvent issue with the SecurityInfo not having the
        ///     right value offline
        /// </summary>
        /// <param name="connections"></param>
        internal virtual void DoApplyPermissionHook(List<Connection> connections)
        {
        }

        internal virtual DateTime? DoGetOfflineExpiration() => null;

        internal virtual string DoSerializeAndCompressConnection(Connection connection) => null;

        internal virtual IEnumerable<Connection> DoLoadConnectionsFromFileWithoutHooks(DebugStopwatch parentStopwatch) => new List<Connection>();

        /// <summary>
        ///     What to do when setting a Connection
        /// </summary>
        /// <param name="connection"></param>
        internal virtual void DoNotifySetConnection(Connection connection)
        {
        }

        internal virtual void DoPrepareOfflineChanges()
        {
        }

        /// <summary>
        ///     Set the expiration date
        /// </summary>
        /// <param name="expiration"></param>
        internal virtual void DoSetOfflineExpiration(DateTime expiration)
        {
        }

        internal virtual List<OfflineChange> DoTryGetOfflineChanges() => new List<OfflineChange>();

        /// <summary>
        ///     Retrieve expiration date
        /// </summary>
        /// <returns></returns>
        internal DateTime? GetOfflineExpiration()
        {
            // A disallowed data source yields null, meaning no expiration. A hook exception yields
            // DateTime.MinValue, which IsExpired treats as already expired.
            if (!OfflineManager.AllowOffline(this.DataSource))
            {
                return null;
            }

            try
            {
                return this.DoGetOfflineExpiration();
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
                return DateTime.MinValue;
            }
        }

        internal string GetSerializedConnection(Connection connection)
        {
            // Returns null for a null connection, a connection marked Deleted, a disallowed data
            // source, or a hook failure; in every other case the result is whatever the hook
            // returns.
            if (connection == null)
            {
                return null;
            }

            if (connection.OfflineAction == OfflineAction.Deleted)
            {
                return null;
            }

            if (!OfflineManager.AllowOffline(this.DataSource))
            {
                return null;
            }

            try
            {
                return this.DoSerializeAndCompressConnection(connection);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }

            return null;
        }

        internal virtual void DoCompact()
        {
        }

        internal virtual void DoDispose()
        {
        }

        internal IEnumerable<Connection> LoadConnectionsFromFileWithoutHooks()
        {
            var dataSource = this.DataSource;
            // Custom-offline data sources load through their own method, which bypasses the
            // virtual hook, the stopwatch and the exception handling below.
            if (dataSource?.IsCustomOffline == true)
            {
                return dataSource.LoadConnectionsFromCustomOfflineFile();
            }

            using (var stopwatch = DebugStopwatchManager.Create(nameof(this.LoadConnectionsFromFileWithoutHooks)))
            {
                // Other data sources use DoLoadConnectionsFromFileWithoutHooks, timed by a
                // stopwatch nested in the outer one. An exception makes the result null, so
                // callers such as PreloadRoot must check for null.
                try
                {
                    using (var innerStopwatch = DebugStopwatchManager.Create($"{nameof(this.LoadConnectionsFromFileWithoutHooks)}.${nameof(this.DoLoadConnectionsFromFileWithoutHooks)}", stopwatch))
                    {
                        return this.DoLoadConnectionsFromFileWithoutHooks(innerStopwatch);
                    }
                }
                catch (Exception ex)
                {
                    LogManager.LogDebug(ex);
                }

                return null;
            }
        }

        /// <summary>
        /// Culture-sensitive equality: two nulls are equal, but null and "" are not.
        /// </summary>
        private bool IsEqual(string x, string y) => string.Equals(x, y, StringComparison.CurrentCulture);

        internal void SetConnection(Connection connection)
        {
            // A null connection or a disallowed data source is ignored before Initialize runs.
            // Hook failures are logged and swallowed.
            if (connection == null)
            {
                return;
            }

            if (!OfflineManager.AllowOffline(this.DataSource))
            {
                return;
            }

            this.Initialize();
            try
            {
                this.DoNotifySetConnection(connection);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }
        }

        internal void SetOfflineChanges(IEnumerable<OfflineChange> changes)
        {
            // Each change is replayed in order through DoRestoreOfflineConnections, which logs
            // failures, so one failing change does not stop the rest.
            if (changes == null)
            {
                return;
            }

            changes.ForEach(this.DoRestoreOfflineConnections);
        }

        internal string SetOfflineConnections(List<Connection> connections)
        {
            if (connections == null)
            {
                return null;
            }

            // Every connection is switched to Clone serialization and left that way, which changes
            // the caller's objects. SetOfflineConnection, by contrast, restores the previous mode.
            connections.ForEach(c =>
            {
                if (c.SerializationMode != SerializationMode.Clone)
                {
                    c.SerializationMode = SerializationMode.Clone;
                }
            });

            return SerializationManager.SaveObjectToString(connections.ToArray());
        }

        internal string SetOfflineConnection(Connection connection)
        {
            // Only None is switched to Clone; any other mode is kept. The finally block restores
            // the original mode even when serialization throws.
            var serializeMode = connection.SerializationMode;
            try
            {
                if (connection.SerializationMode == SerializationMode.None)
                {
                    connection.SerializationMode = SerializationMode.Clone;
                }

                return SerializationManager.SaveObjectToString(connection);
            }
            finally
            {
                connection.SerializationMode = serializeMode;
            }
        }

        internal void SetOfflinePrivateVaultInfo(string privateConnections, string cacheId, string cacheIdOriginal)
        {
            // The three values are written one after another, each through SetProperty. Each write
            // is gated on its own, and a failing write does not stop the others.
            this.PrivateConnections = privateConnections;
            this.PrivateConnectionCacheID = cacheId;
            this.PrivateConnectionCacheIDOriginal = cacheIdOriginal;
        }

        internal void SetOfflineSecurityInfo(string userOverrides, string hash, string hashOriginal)
        {
            // Writing the hash and its original copy together sets what
            // HasOfflineUserSpecificSettingsChanges compares: equal values mean no pending change.
            this.UserOverrides = userOverrides;
            this.UserOverridesHash = hash;
            this.UserOverridesHashOriginal = hashOriginal;
        }

        internal void SetOfflineVersion(byte[] version)
        {
            // The version is applied in order: first to the data source, then to the cached
            // Version field, then to the subclass hook.
            this.DataSource.ConnectionCacheVersion = version;
            this.Version = version;
            this.DoNotifySetVersion(version);
        }

        /// <summary>
        ///     Notify version
        /// </summary>
        /// <param name="version"></param>
        internal virtual void DoNotifySetVersion(byte[] version)
        {
        }

        internal virtual void DoResetCache()
        {
        }

        protected virtual void DoLoadCacheID()
        {
        }

        protected virtual void DoLoadVersion()
        {
        }

        protected virtual void DoSaveBatch()
        {
        }

        #endregion Methods

        /// <summary>
        /// This lock is static, so BeginBatch and EndBatch on any instance wait on the same object.
        /// </summary>
        private static readonly object batchLock = new object();

        private void DoRestoreOfflineConnections(OfflineChange change)
        {
            // Merge and New merge the connection into the live engine and then store it offline
            // with its original XML. SetToNew first removes the connection with the same ID
            // through the connection service and then stores it. Any other action is ignored.
            var offline = change.Offline;
            try
            {
                switch (offline.OfflineAction)
                {
                    case OfflineAction.Merge:
                        Kernel.ConnectionService.DoMergeConnections(this.ConnectionEngine, new[] { change.Offline }, false);
                        this.AddOrUpdate(change.Offline, change.Offline.OfflineAction, change.OriginalXml);
                        break;

                    case OfflineAction.New:
                        Kernel.ConnectionService.DoMergeConnections(this.ConnectionEngine, new[] { change.Offline }, false);
                        this.AddOrUpdate(change.Offline, change.Offline.OfflineAction, change.OriginalXml);
                        break;

                    case OfflineAction.SetToNew:
                        Kernel.ConnectionService.RemoveConnectionByID(offline.ID);
                        this.AddOrUpdate(change.Offline, change.Offline.OfflineAction, change.OriginalXml);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The connection's ID and action are logged first, so the silent error that
                // follows can be tied to a specific change; the exception is not rethrown.
                LogManager.LogInfo($"Id: {offline.ID} - Action: {offline.OfflineAction} {offline}");
                LogManager.LogSilentError(ex);
            }
        }
    }
}
