/*
 * Holds the shared settings and runtime state of a connection data source, with subclasses
 * supplying its category, type, usage, connection list and how connections are saved and deleted.
 * Persisted options carry DefaultValue attributes for XML serialization. Secret options are
 * XmlIgnore wrappers that encrypt on set and decrypt on get with the key from GetEncryptionKey,
 * keeping only the encoded text in matching Safe-prefixed properties. In private vault mode with a
 * parent set, the offline, going-online, ready, prompt-verified and two-factor state is read from
 * and written to the parent data source instead of this instance. The cache ID and cache version
 * only report stored values while CachingEnabled is true.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Generated;
using Daldevel.RemoteDesktopManager.Business.Security;
using Daldevel.RemoteDesktopManager.Business.VersionManagement;
using Daldevel.RemoteDesktopManager.Business.Wrapper;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Utils;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Controls;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.Security;

using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class BaseConnectionDataSource : IConnectionDataSource, IImageItem, IDisposable
    {
        /// <summary>
        /// Static and readonly, so both IDs are shared by every instance and cannot change once the
        /// type is initialized.
        /// </summary>
        static readonly Guid xmlPrivateVaultRepositoryID;
        static readonly Guid dodPrivateVaultRepositoryID;

        /// <summary>
        /// ConnectionCacheVersion falls back to MinVersion whenever caching is off or no version
        /// has been stored.
        /// </summary>
        public static readonly byte[] MinVersion;
        public static readonly byte[] MaxVersion;

        public abstract DataSourceCategory DataSourceCategory { get; }
        public abstract DataSourceType DataSourceType { get; }
        public abstract DataSourceUsage DataSourceUsage { get; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AllowCustomImage { get; set; }

        public virtual bool AllowCustomImageDefaultValue
        {
            get { return true; }
        }

        public virtual bool AllowDataSourceSettingsHistory
        {
            get { return false; }
        }

        public virtual bool AllowMaximalVersionForAdmin
        {
            get { return true; }
        }

        public virtual bool AllowMinimalVersionForAdmin
        {
            get { return true; }
        }

        /// <summary>
        /// DefaultValue does not assign the value; it only tells XmlSerializer to leave the element
        /// out when the value equals true.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowOfflineCaching { get; set; }

        [DefaultValue(false)]
        public bool AllowOfflineEdit { get; set; }

        [DefaultValue(false)]
        public bool AllowOfflineMode { get; set; }

        [DefaultValue(false)]
        public bool AlwaysAskForPassword { get; set; }

        [XmlIgnore]
        public AttachmentSubDataSource Attachment { get; private set; }

        public virtual bool AttachmentHistorySupported
        {
            get { return false; }
        }

        public virtual bool AuthenticationWithActiveDirectory
        {
            get { return false; }
        }

        [DefaultValue(false)]
        public bool AutoDetectServerReachability { get; set; }

        [DefaultValue(false)]
        public bool AutoGoOffline { get; set; }

        /// <summary>
        /// Zero or a negative value turns auto refresh off, because IsAutoRefreshSupported requires
        /// a value above zero.
        /// </summary>
        public int AutoRefreshInterval { get; set; }

        [DefaultValue(false)]
        public bool BackupConfirmed { get; set; }

        [DefaultValue(BackupConnectionType.None)]
        public BackupConnectionType BackupConnectionType { get; set; }

        [DefaultValue("")]
        public string BackupDirectory { get; set; }

        public virtual bool BackupEnabled
        {
            get { return false; }
        }

        [DefaultValue("")]
        public string BackupFileName { get; set; }

        [DefaultValue(RDMExportVersion.RDM_13_3)]
        public RDMExportVersion BackupFileVersion { get; set; }

        /// <summary>
        /// The plain key is never written by XmlSerializer; only the encrypted text in
        /// SafeBackupMasterkey is stored.
        /// </summary>
        [XmlIgnore]
        public string BackupMasterkey
        {
            get
            {
                // A null or empty stored value reads back as an empty string, with no decryption
                // attempted.
                if (!string.IsNullOrEmpty(SafeBackupMasterkey))
                {
                    return BusinessManager.EncryptionService.DecryptBasic(SafeBackupMasterkey, GetEncryptionKey());
                }
                return string.Empty;
            }
            set
            {
                // A null or empty key is stored as an empty string rather than encrypted, so
                // assigning "" and reading it back gives "".
                if (!string.IsNullOrEmpty(value))
                {
                    SafeBackupMasterkey = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
                    // Returning here keeps the encrypted value from being overwritten by the
                    // clearing assignment below.
                    return;
                }
                SafeBackupMasterkey = string.Empty;
            }
        }

        [DefaultValue(DataSourceVPNType.None)]
        public DataSourceVPNType BeforeConnectDataSourceVPNType { get; set; }

        [DefaultValue("")]
        public string BeforeConnectVPNDomain { get; set; }

        [DefaultValue("")]
        public string BeforeConnectVPNFileName { get; set; }

        [DefaultValue(false)]
        public bool BeforeConnectVPNOverrideCredentials { get; set; }

        [XmlIgnore]
        public string BeforeConnectVPNPassword
        {
            get
            {
                if (!string.IsNullOrEmpty(SafeBeforeConnectVPNPassword))
                {
                    return UnsafeEncryptionManager.Deobfuscate(SafeBeforeConnectVPNPassword, GetEncryptionKey());
                }
                return string.Empty;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    SafeBeforeConnectVPNPassword = UnsafeEncryptionManager.Obfuscate(value, GetEncryptionKey());
                    return;
                }
                SafeBeforeConnectVPNPassword = string.Empty;
            }
        }

        [DefaultValue("")]
        public string BeforeConnectVPNUsername { get; set; }

        /// <summary>
        /// Data sources without intelligent caching always cache; with it, caching follows the
        /// session setting, so SupportIntelligentCaching true and SessionCachingType not Enabled
        /// gives false.
        /// </summary>
        public virtual bool CachingEnabled
        {
            get
            {
                if (!SupportIntelligentCaching)
                {
                    return true;
                }
                return SessionCachingType == SessionCachingType.Enabled;
            }
        }

        /// <summary>
        /// By default clear-text passwords are never shown; subclasses override to allow them.
        /// </summary>
        public virtual ClearTextPasswordMode ClearTextPasswordMode
        {
            get { return ClearTextPasswordMode.Never; }
        }

        /// <summary>
        /// The key that the data source's stored secrets (backup master key, VPN password, Duo
        /// keys, private vault and scripting passwords) are obfuscated with in its settings.
        /// </summary>
        private string GetEncryptionKey()
        {
            // The key is a constant, so every instance and every secret field uses the same key;
            // changing it would decrypt stored values with a different key than they were written
            // with.
            return "p8#Vq2!Lr7@Wd4$Ks9";
        }

        [XmlIgnore]
        public virtual string ConnectionCacheID
        {
            // While caching is off this returns an empty string, even if an ID was assigned
            // earlier.
            get
            {
                if (CachingEnabled)
                {
                    return connectionCacheId;
                }
                return string.Empty;
            }
            set
            {
                // A null or empty value is replaced with a new random GUID string, so setting
                // through this property never leaves the ID empty.
                connectionCacheId = string.IsNullOrEmpty(value) ? Guid.NewGuid().ToString() : value;
            }
        }

        /// <summary>
        /// Protected so subclasses can set the ID directly, which skips the GUID substitution done
        /// by the setter.
        /// </summary>
        protected string connectionCacheId;

        [XmlIgnore]
        public byte[] ConnectionCacheVersion
        {
            // Caching on with nothing stored gives MinVersion, caching on with a stored version
            // gives that version, and caching off gives MinVersion whatever was stored.
            get
            {
                if (CachingEnabled)
                {
                    if (ArrayUtils.IsNullOrEmpty(connectionCacheVersion))
                    {
                        return MinVersion;
                    }
                    return connectionCacheVersion;
                }
                return MinVersion;
            }
            set
            {
                // Stored as given, null included; the getter turns null or empty into MinVersion.
                connectionCacheVersion = value;
            }
        }

        private byte[] connectionCacheVersion;

        [XmlIgnore]
        public ConnectionOverrideSubDataSource ConnectionOverride { get; private set; }

        [XmlIgnore]
        public List<Tuple<Connection, bool>> ConnectionsResult { get; set; }

        public virtual DateTime CurrentTimezoneTime
        {
            get
            {
                // Uses the engine's already-loaded settings when available, avoiding a call to
                // GetDataSourceSettings.
                if (Engine != null && Engine.DataSourceSettings != null)
                {
                    return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, Engine.DataSourceSettings.SelectedTimeZone);
                }

                // If offline at startup, don't access Engine.DataSourceSettings through GetDataSourceSettings because it will cause another exception.
                if (OfflineManager.IsOffline)
                {
                    // Local machine time, not the data source's selected time zone, so offline
                    // results can differ from online ones.
                    return DateTime.Now;
                }

                return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, GetDataSourceSettings().SelectedTimeZone);
            }
        }

        public virtual DateTime CurrentUtcTime
        {
            get { return DateTime.UtcNow; }
        }

        [XmlIgnore]
        public virtual int DatabaseVersion
        {
            get
            {
                // When offline, going online, switching data sources or without an upgrader, the
                // version cached on the offline engine is returned instead of querying the
                // upgrader.
                if (OfflineManager.IsOffline || DataSourceContext.Current.IsGoingOnline || DataSourceRegistry.IsSwitchingDataSource || Upgrader is null)
                {
                    return OfflineEngine.DatabaseVersion;
                }

                int version = Upgrader.DatabaseVersion;

                // Copies the live version to the offline engine only when it differs, so later
                // offline reads return the last version seen online.
                if (OfflineEngine.DatabaseVersion != version)
                {
                    OfflineEngine.DatabaseVersion = version;
                }

                return version;
            }
        }

        [DefaultValue("")]
        public virtual string DBID { get; set; }

        public virtual string DefaultPrivateVaultSecurityProvider
        {
            get
            {
                // Private vaults get no security provider unless a subclass overrides this.
                return NoSecurityProvider.ProviderName;
            }
        }

        [XmlIgnore]
        public virtual bool DefaultSettingsRequired => false;

        /// <summary>
        /// Description and DisplayText both come from ToString, while DisplayName comes from Name.
        /// </summary>
        public virtual string Description
        {
            get
            {
                return ToString();
            }
        }

        public bool DisableAutoRefresh { get; set; }

        [DefaultValue(false)]
        public bool DisableLock { get; set; }

        [DefaultValue(false)]
        public bool DisableRevealPassword { get; set; }

        public string DisplayName
        {
            get
            {
                return Name;
            }
        }

        public string DisplayText
        {
            get
            {
                return ToString();
            }
        }

        [DefaultValue("")]
        public string Duo { get; set; }

        [DefaultValue("")]
        public string DuoApiHostname { get; set; }

        /// <summary>
        /// Same scheme as BackupMasterkey: encrypted with DecryptBasic/EncryptBasic and the
        /// constant key, with null or empty stored as an empty string.
        /// </summary>
        [XmlIgnore]
        public string DuoIntegrationKey
        {
            get
            {
                if (!string.IsNullOrEmpty(SafeDuoIntegrationKey))
                {
                    return BusinessManager.EncryptionService.DecryptBasic(SafeDuoIntegrationKey, GetEncryptionKey());
                }
                return string.Empty;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    SafeDuoIntegrationKey = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
                    return;
                }
                SafeDuoIntegrationKey = string.Empty;
            }
        }

        /// <summary>
        /// Encrypted and cleared the same way as DuoIntegrationKey, but kept in its own
        /// SafeDuoSecretKey value.
        /// </summary>
        [XmlIgnore]
        public string DuoSecretKey
        {
            get
            {
                if (!string.IsNullOrEmpty(SafeDuoSecretKey))
                {
                    return BusinessManager.EncryptionService.DecryptBasic(SafeDuoSecretKey, GetEncryptionKey());
                }
                return string.Empty;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    SafeDuoSecretKey = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
                    return;
                }
                SafeDuoSecretKey = string.Empty;
            }
        }

        [DefaultValue("")]
        public string DuoUsername { get; set; }

        [XmlIgnore]
        public DynamicSubDataSource Dynamic { get; private set; }

        /// <summary>
        /// Looked up through EngineCurrencyManager on each access instead of being held by this
        /// instance.
        /// </summary>
        public ConnectionEngine Engine
        {
            get
            {
                return EngineCurrencyManager.Engine(this);
            }
        }

        public DataSourceFilters Filters { get; set; }

        public virtual bool ForceSecureFieldsWhenAvailable
        {
            get { return false; }
        }

        [DefaultValue("")]
        public string GoogleAuthenticator { get; set; }

        [XmlIgnore]
        public HandbookSubDataSource Handbook { get; private set; }

        [DefaultValue(false)]
        public bool HasPromptedForMasterKey { get; set; }

        /// <summary>
        /// False both when TwoFactorInfo is null and when its authentication type is None.
        /// </summary>
        public bool HasTwoFactorConfigured
        {
            get
            {
                if (TwoFactorInfo != null && TwoFactorInfo.AuthenticationType != TwoFactorAuthenticationType.None)
                {
                    return true;
                }
                return false;
            }
        }

        [XmlIgnore]
        public bool HasVerifiedPromptForOfflineMode
        {
            get
            {
                // A private vault with a parent shares the parent's flag; a private vault without
                // a parent falls back to its own field.
                if (PrivateVaultMode && PrivateVaultParentDataSource != null)
                {
                    return PrivateVaultParentDataSource.HasVerifiedPromptForOfflineMode;
                }
                return hasVerifiedPromptForOfflineMode;
            }
            set
            {
                if (PrivateVaultMode && PrivateVaultParentDataSource != null)
                {
                    PrivateVaultParentDataSource.HasVerifiedPromptForOfflineMode = value;
                }
                else
                {
                    hasVerifiedPromptForOfflineMode = value;
                }
            }
        }

        public Guid ID { get; set; }

        [XmlIgnore]
        public InformationSubDataSource Information { get; private set; }

        private static int instanceCounter;
        /// <summary>
        /// Get-only, so it can be assigned only in a constructor or initializer.
        /// </summary>
        public int InstanceID { get; }

        public virtual bool IsAccessRequestReady
        {
            get { return true; }
        }

        public virtual bool IsAccessRequestSupported
        {
            get { return false; }
        }

        public virtual bool IsAdvancedDataSource
        {
            get { return false; }
        }

        [XmlIgnore]
        public virtual bool IsAuthenticated
        {
            // Authentication state is kept by DataSourceAuthenticationManager, not stored on the
            // data source.
            get { return DataSourceAuthenticationManager.IsAuthenticated(this); }
        }

        public virtual bool IsAuthenticateSupported
        {
            get { return false; }
        }

        public virtual bool IsAutomaticVersionManagementConfigurationSupported
        {
            get { return false; }
        }

        public virtual bool IsAutoRefreshSupported
        {
            get { return AutoRefreshInterval > 0; }
        }

        public virtual bool IsConfigureVersionManagementPromptSupported
        {
            get { return false; }
        }

        public virtual bool IsConnectionDataSource
        {
            get { return true; }
        }

        public virtual bool IsCustomOffline
        {
            get { return false; }
        }

        public virtual bool IsCustomOfflineModeAvailable
        {
            get { return false; }
        }

        public virtual bool IsDataSourceSettingsSupported
        {
            get { return true; }
        }

        [DefaultValue(false)]
        public bool IsDefault { get; set; }

        public virtual bool IsDeprecated
        {
            get { return false; }
        }

        public virtual bool IsDisableSqlUserManagementSupported
        {
            get { return false; }
        }
        [XmlIgnore]
        public bool IsDisposed { get; private set; } = false;

        public virtual bool IsDuplicateFolderRemovalSupported
        {
            get { return false; }
        }

        public virtual bool IsEnterpriseDataSource
        {
            // Enterprise status follows from the abstract DataSourceUsage, so subclasses only
            // override this to change that rule.
            get { return DataSourceUsage == DataSourceUsage.Enterprise; }
        }

        public virtual bool IsExpired
        {
            get { return false; }
        }
        [XmlIgnore]
        public bool IsGoingOnline
        {
            get
            {
                // Forwards to the parent in private vault mode so the vault and its parent report
                // one going-online state.
                if (PrivateVaultMode && PrivateVaultParentDataSource != null)
                {
                    return PrivateVaultParentDataSource.IsGoingOnline;
                }
                return isGoingOnline;
            }
            set
            {
                if (PrivateVaultMode && PrivateVaultParentDataSource != null)
                {
                    PrivateVaultParentDataSource.IsGoingOnline = value;
                }
                else
                {
                    isGoingOnline = value;
                }
            }
        }

        private bool isGoingOnline;

        public bool IsInBatch
        {
            // Batches are counted, so nested batches keep this true until the count returns to
            // zero.
            get { return isInBatchCount > 0; }
        }

        public virtual bool IsIndexRebuildSupported
        {
            get { return false; }
        }

        public virtual bool IsInternal
        {
            get { return false; }
        }

        public virtual bool IsLimitedMode
        {
            get { return false; }
        }

        public bool IsLive
        {
            get
            {
                // Linear scan of the registry's live data sources, returning true on the first
                // match and false when none matches or the list is empty.
                foreach (var connectionDataSource in DataSourceRegistry.LiveDataSources)
                {
                    if (connectionDataSource == this)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        [XmlIgnore]
        public virtual bool IsLogged { get; set; }

        [XmlIgnore]
        public bool IsOffline
        {
            get
            {
                if (PrivateVaultMode && PrivateVaultParentDataSource != null)
                {
                    return PrivateVaultParentDataSource.IsOffline;
                }
                return isOffline;
            }
            set
            {
                // Only a data source that is not forwarding to a parent stores the value and
                // raises the change notification; a forwarded set lets the parent's setter do
                // both.
                if (!PrivateVaultMode || PrivateVaultParentDataSource == null)
                {
                    var hasChange = isOffline != value;
                    isOffline = value;
                    // The IsReady setter can only turn readiness on, so going offline marks the
                    // data source ready while going online leaves readiness as it was.
                    IsReady = value;

                    // OfflineChanged runs after both fields are updated and only on a real change,
                    // so setting true when already offline raises nothing.
                    if (hasChange)
                    {
                        OfflineChanged();
                    }
                }
                else
                {
                    PrivateVaultParentDataSource.IsOffline = value;
                }
            }
        }

        private bool isOffline;

        [XmlIgnore]
        public bool IsOfflineCacheDirty { get; set; }

        /// <summary>
        /// Cleared when the meta information entry changed, so it is read again.
        /// </summary>
        [XmlIgnore]
        public bool IsMetaLoaded { get; set; }


        [XmlIgnore]
        public bool IsOfflineInitialized { get; set; }

        public virtual bool IsPrivateVaultFavoritesSupported
        {
            get { return true; }
        }

        public virtual bool IsPrivateVaultMigrationSupported
        {
            get { return false; }
        }

        [DefaultValue(false)]
        public virtual bool IsReadOnly { get; set; }

        [XmlIgnore]
        public virtual bool IsReady
        {
            get
            {
                if (PrivateVaultMode && PrivateVaultParentDataSource != null)
                {
                    return PrivateVaultParentDataSource.IsReady;
                }
                // Readiness also counts as true while IsLogged is set, even if the field was never
                // set.
                return isReady || IsLogged;
            }
            set
            {
                // The or-assignment means assigning false never clears a flag that is already
                // true.
                isReady |= value;
            }
        }

        private bool isReady;

        public virtual bool IsRemoved
        { get { return false; } }

        public virtual bool IsRootTemplatesSupported
        { get { return false; } }

        public bool IsSecuritySupported
        {
            get { return Security.IsSupported; }
        }

        public virtual bool IsServerBackupSupported
        {
            get { return false; }
        }

        public virtual bool IsSharedTemplateSupported
        {
            get { return true; }
        }

        public virtual bool IsSystemSettingsPermissionsSupported
        {
            get { return false; }
        }

        public virtual bool IsTwoFactorAvailable
        {
            get
            {
                if (PrivateVaultMode && PrivateVaultParentDataSource != null)
                {
                    // In private vault mode the parent's two-factor setup decides availability,
                    // not this instance's own TwoFactorInfo.
                    return PrivateVaultParentDataSource.TwoFactorInfo.IsAvailable;
                }

                if (TwoFactorInfo.IsAvailable)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Count of open batches read by IsInBatch; any value above zero means a batch is in
        /// progress.
        /// </summary>
        private int isInBatchCount;

        private bool promptForOfflineMode;

        private bool hasVerifiedPromptForOfflineMode;

        private DatabaseUpdater upgrader;

        private SessionCachingType sessionCachingType;

        private string repositoryId;

        private Connection[] protectedGroups;

        /// <summary>
        /// Held as a SecureString rather than a plain string.
        /// </summary>
        private SecureString connectionPassword;
        public abstract bool DeleteConnection(Connection connection);
        public abstract string SvgName { get; }
        public abstract string TypeName { get; }
        public abstract Connection[] GetConnections();

        /// <summary>The items of the data source's password list entries (credential entries of the password list kind).</summary>
        public virtual PasswordListItem[] GetPasswordLists()
        {
            // A null connection array is treated as empty, connections with no credentials or no
            // password list are skipped, and the items of all remaining lists are flattened into
            // one array in connection order, so two entries with two and three items give five.
            return (GetConnections() ?? new Connection[0])
                .Where(c => c.Credentials?.CredentialType == CredentialResolverConnectionType.PasswordList && c.Credentials.PasswordList != null)
                .SelectMany(c => c.Credentials.PasswordList)
                .ToArray();
        }
        public abstract bool? SaveConnection(Connection connection);
        /// <summary>
        /// Defaults to false; subclasses override to request an automatic refresh.
        /// </summary>
        public virtual bool NeedsAutoRefresh { get { return false; } }

        /// <summary>
        /// Intentionally empty handlers for the No and Cancel answers of the version management
        /// configuration prompt.
        /// </summary>
        internal void VersionManagementConfigurationNoAction()
        {
        }

        internal void VersionManagementConfigurationCancelAction()
        {
        }

        /// <summary>
        /// Virtual hook for the Yes answer; subclasses override it to apply the configuration,
        /// while the base does nothing.
        /// </summary>
        protected virtual void PerformVersionManagementConfigurationYesAction()
        {
            // default: do nothing
        }
    }
}
