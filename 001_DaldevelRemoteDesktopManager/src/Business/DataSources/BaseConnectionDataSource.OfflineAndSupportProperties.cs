/*
 * Holds the settings, capability flags and small helpers that every connection data source
 * exposes, with most capability properties returning fixed values that derived data sources can
 * override. Offline behaviour is stored as three Allow flags and read back as one OfflineMode
 * value, with an overridable hook taking precedence. When PrivateVaultMode is set and a parent
 * data source exists, the two-factor lock state and the offline prompt flag go through the parent
 * rather than this instance. Secret strings live in encoded Safe* properties and are converted
 * with GetEncryptionKey on every get and set. AllowOffline narrows a requested offline level by
 * policy, capability, repository permission and the configured mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connections.Attributes;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Controls;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public abstract partial class BaseConnectionDataSource : IConnectionDataSource, IImageItem, IDisposable
	{
		/// <summary>
		/// In private vault mode with a parent, the parent's answer is used. Otherwise the result
		/// is true only when two-factor has not yet been checked, TwoFactorInfo is set and it
		/// reports IsAvailable.
		/// </summary>
		public virtual bool IsTwoFactorLocked
		{
			get
			{
				bool privateVaultMode = PrivateVaultMode;
				if (privateVaultMode)
				{
					BaseConnectionDataSource parentDataSource = PrivateVaultParentDataSource;
					if (parentDataSource != null)
					{
						return PrivateVaultParentDataSource.IsTwoFactorLocked;
					}
				}
				int num;
				// num is 0 once the check has been done, so a checked source reports unlocked
				// whatever TwoFactorInfo holds.
				if (IsTwoFactorChecked)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if (num == 0)
				{
					return false;
				}
				int num1 = (this.TwoFactorInfo != null ? 1 : 0);
				if (num1 == 0)
				{
					return false;
				}
				if (this.TwoFactorInfo.IsAvailable)
				{
					return true;
				}
				return false;
			}
		}

		public virtual bool IsUserVaultRestrictionSupported
		{
			get
			{
				return false;
			}
		}

		[DefaultValue(OfflineMode.Unknown)]
		public OfflineMode LastKnownOfflineMode
		{
			get;
			set;
		}

		[XmlIgnore]
		public string LastSystemMessage
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string LockUICode
		{
			get;
			set;
		}

		[XmlIgnore]
		public Daldevel.RemoteDesktopManager.Business.DataSources.LogSubDataSource Log
		{
			get;
			private set;
		}

		public virtual bool MasterPasswordEnabled
		{
			get
			{
				return false;
			}
		}

		[XmlIgnore]
		public Daldevel.RemoteDesktopManager.Business.DataSources.MRUSubDataSource MRU
		{
			get;
			private set;
		}

		public virtual bool MustFetchBadges
		{
			get
			{
				return false;
			}
		}

		public virtual bool MustResolveSensitiveProperties
		{
			get
			{
				return false;
			}
		}

		[DefaultValue("")]
		public string Name
		{
			get;
			set;
		}

		/// <summary>
		/// Built from the data source type, so a type printed as Foo gives DataSource_Foo. The
		/// default image file names below append a size suffix to this value.
		/// </summary>
		public virtual string NameID
		{
			get
			{
				return string.Concat("DataSource_", this.DataSourceType.ToString());
			}
		}

		[XmlIgnore]
		public Daldevel.RemoteDesktopManager.Business.DataSources.OfflineSubDataSource Offline
		{
			get;
			private set;
		}

		/// <summary>
		/// Looked up from the current Engine on every read rather than stored, so it follows any
		/// change of engine.
		/// </summary>
		public BaseOfflineEngine OfflineEngine
		{
			get
			{
				return OfflineManager.GetOfflineEngine(this.Engine);
			}
		}

		/// <summary>
		/// The getter checks the flags from strongest to weakest: an override other than Unknown
		/// wins, then edit, then read-only, then caching. AllowOfflineEdit alone, with the other
		/// two flags false, still reads back as Full.
		/// </summary>
		public OfflineMode OfflineMode
		{
			get
			{
				OfflineMode offlineModeOverride = OfflineModeOverride;
				if (offlineModeOverride != OfflineMode.Unknown)
				{
					return OfflineModeOverride;
				}
				if (AllowOfflineEdit)
				{
					return OfflineMode.Full;
				}
				if (AllowOfflineMode)
				{
					return OfflineMode.ReadOnly;
				}
				if (AllowOfflineCaching)
				{
					return OfflineMode.Enabled;
				}
				return OfflineMode.Disabled;
			}
			// Each level also sets every weaker flag, so a value written here reads back the same
			// unless OfflineModeOverride is not Unknown. Unknown, or any value not listed, leaves
			// all three flags unchanged.
			set
			{
				OfflineMode offlineMode = value;
				if (offlineMode == OfflineMode.Disabled)
				{
					AllowOfflineCaching = false;
					AllowOfflineMode = false;
					AllowOfflineEdit = false;
					return;
				}
				if (offlineMode == OfflineMode.Enabled)
				{
					AllowOfflineCaching = true;
					AllowOfflineMode = false;
					AllowOfflineEdit = false;
					return;
				}
				if (offlineMode == OfflineMode.ReadOnly)
				{
					AllowOfflineCaching = true;
					AllowOfflineMode = true;
					AllowOfflineEdit = false;
					return;
				}
				if (offlineMode == OfflineMode.Full)
				{
					AllowOfflineCaching = true;
					AllowOfflineMode = true;
					AllowOfflineEdit = true;
				}
			}
		}

		/// <summary>
		/// Computed on first read and kept in connectionPassword after that. Machine security
		/// hashes the machine identifier alone, while Password security puts the offline manager's
		/// password in front of it before hashing.
		/// </summary>
		public SecureString OfflinePassword
		{
			get
			{
				// If the OfflineSecurity option is neither Machine nor Password, nothing is
				// assigned and null is returned. The next read tries again.
				if (connectionPassword == null)
				{
					OfflineSecurity offlineSecurity = OptionManager.Options.OfflineSecurity;
					if (offlineSecurity == OfflineSecurity.Machine)
					{
						connectionPassword = StringUtils.ToSecureString(UnsafeEncryptionManager.CreateHash(this.MachineIdentifier));
					}
					else if (offlineSecurity == OfflineSecurity.Password)
					{
						connectionPassword = StringUtils.ToSecureString(UnsafeEncryptionManager.CreateHash(StringUtils.FromSecureString(OfflineManager.Password) + this.MachineIdentifier));
					}
				}
				return connectionPassword;
			}
		}

		[XmlIgnore]
		public int OfflineVersion
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string OnlineBackupDataSourceName
		{
			get;
			set;
		}

		[XmlIgnore]
		public Daldevel.RemoteDesktopManager.Business.DataSources.PasswordHistorySubDataSource PasswordHistory
		{
			get;
			private set;
		}

		[DefaultValue(PingOnlineMethod.None)]
		public PingOnlineMethod PingOnlineMethod
		{
			get;
			set;
		}

		[DefaultValue(PrivateVaultConnectionType.None)]
		public PrivateVaultConnectionType PrivateVaultConnectionType
		{
			get;
			set;
		}

		public virtual PrivateVaultConnectionType PrivateVaultConnectionTypeDefaultValue
		{
			get
			{
				return PrivateVaultConnectionType.None;
			}
		}

		/// <summary>
		/// A stored None falls back to the virtual default, which is also None at this level, so
		/// derived types change the effective value by overriding
		/// PrivateVaultConnectionTypeDefaultValue.
		/// </summary>
		public PrivateVaultConnectionType PrivateVaultConnectionTypeResolved
		{
			get
			{
				if (this.PrivateVaultConnectionType == PrivateVaultConnectionType.None)
				{
					return this.PrivateVaultConnectionTypeDefaultValue;
				}
				return this.PrivateVaultConnectionType;
			}
		}

		public BaseConnectionDataSource PrivateVaultDataSource
		{
			get;
			set;
		}

		public ConnectionEngine PrivateVaultEngine
		{
			get
			{
				return EngineCurrencyManager.GetPrivateVaultEngineFromDataSource(this);
			}
		}

		[DefaultValue("")]
		public string PrivateVaultFileName
		{
			get;
			set;
		}

		[XmlIgnore]
		public SecureString PrivateVaultMasterKey
		{
			get;
			set;
		}

		/// <summary>
		/// The plain value is never stored: the getter decodes SafePrivateVaultMasterKeyPassword
		/// with this source's encryption key. A null or empty stored value gives an empty string.
		/// </summary>
		[XmlIgnore]
		public virtual string PrivateVaultMasterKeyPassword
		{
			get
			{
				int num;
				if (string.IsNullOrEmpty(this.SafePrivateVaultMasterKeyPassword))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if (num == 0)
				{
					return string.Empty;
				}
				return UnsafeEncryptionManager.Deobfuscate(this.SafePrivateVaultMasterKeyPassword, this.GetEncryptionKey());
			}
			set
			{
				int num;
				if (string.IsNullOrEmpty(value))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if (num == 0)
				{
					this.SafePrivateVaultMasterKeyPassword = string.Empty;
				}
				else
				{
					this.SafePrivateVaultMasterKeyPassword = UnsafeEncryptionManager.Obfuscate(value, this.GetEncryptionKey());
				}
			}
		}

		[XmlIgnore]
		public bool PrivateVaultMode
		{
			get;
			private set;
		}

		[XmlIgnore]
		public BaseConnectionDataSource PrivateVaultParentDataSource
		{
			get;
			private set;
		}

		[DefaultValue(true)]
		public bool PrivateVaultPromptForMasterKeyPassword
		{
			get;
			set;
		}

		/// <summary>
		/// In private vault mode with a parent, the getter and the setter both go through the
		/// parent. A write then leaves this instance's own promptForOfflineMode untouched.
		/// </summary>
		[DefaultValue(false)]
		public bool PromptForOfflineMode
		{
			get
			{
				bool privateVaultMode = PrivateVaultMode;
				if (privateVaultMode)
				{
					BaseConnectionDataSource parentDataSource = PrivateVaultParentDataSource;
					if (parentDataSource != null)
					{
						return parentDataSource.PromptForOfflineMode;
					}
				}
				return this.promptForOfflineMode;
			}
			set
			{
				bool privateVaultMode = PrivateVaultMode;
				if (privateVaultMode)
				{
					if (PrivateVaultParentDataSource != null)
					{
						PrivateVaultParentDataSource.PromptForOfflineMode = value;
						return;
					}
				}
				this.promptForOfflineMode = value;
			}
		}

		[DefaultValue(false)]
		public bool ProtectWithFingerprint
		{
			get;
			set;
		}

		[XmlIgnore]
		public virtual int RecommendedVaultSize
		{
			get
			{
				return -1;
			}
		}

		public Daldevel.RemoteDesktopManager.Business.Entities.RepositoryEntity Repository
		{
			get;
			set;
		}

		/// <summary>
		/// A null backing field is reported as an empty string.
		/// </summary>
		[DefaultValue("")]
		public virtual string RepositoryID
		{
			get
			{
				string str = this.repositoryId;
				if (str == null)
				{
					str = string.Empty;
				}
				return str;
			}
			set
			{
				// Writes are ignored while in private vault mode, so the repository ID cannot
				// change once that mode is on.
				if (!PrivateVaultMode)
				{
					this.repositoryId = value;
				}
			}
		}

		[DefaultValue("")]
		public string SafeBackupMasterkey
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string SafeBeforeConnectVPNPassword
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string SafeDuoIntegrationKey
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string SafeDuoSecretKey
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string SafePrivateVaultMasterKeyPassword
		{
			get;
			set;
		}

		[SensitiveProperty(SensitivePropertyType.Password, null)]
		[XmlIgnore]
		public string ScriptingApplicationPassword
		{
			get
			{
				int num;
				if (string.IsNullOrEmpty(this.ScriptingSafeApplicationPassword))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if (num == 0)
				{
					return string.Empty;
				}
				return BusinessManager.EncryptionService.DecryptBasic(this.ScriptingSafeApplicationPassword, this.GetEncryptionKey());
			}
			set
			{
				int num;
				// Null and empty input both store an empty string, and reading that back returns
				// empty without calling DecryptBasic.
				if (string.IsNullOrEmpty(value))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				if (num == 0)
				{
					this.ScriptingSafeApplicationPassword = string.Empty;
				}
				else
				{
					this.ScriptingSafeApplicationPassword = BusinessManager.EncryptionService.EncryptBasic(value, this.GetEncryptionKey());
				}
			}
		}

		[DefaultValue("")]
		public string ScriptingSafeApplicationPassword
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string ScriptingTenantID
		{
			get;
			set;
		}

		[XmlIgnore]
		public Daldevel.RemoteDesktopManager.Business.DataSources.SecuritySubDataSource Security
		{
			get;
			private set;
		}

		/// <summary>
		/// A stored Persistence value is reported as SslChannel, while the setter stores whatever
		/// it receives. Setting Persistence therefore reads back as SslChannel.
		/// </summary>
		[DefaultValue(SessionCachingType.PersistenceWithSslChannel)]
		public virtual SessionCachingType SessionCachingType
		{
			get
			{
				if (this.sessionCachingType == SessionCachingType.Persistence)
				{
					return SessionCachingType.SslChannel;
				}
				return this.sessionCachingType;
			}
			set
			{
				this.sessionCachingType = value;
			}
		}

		[XmlIgnore]
		public Daldevel.RemoteDesktopManager.Business.DataSources.StateSubDataSource State
		{
			get;
			private set;
		}

		public virtual string SubTypeValue
		{
			get
			{
				return string.Empty;
			}
		}

		public virtual bool SupportBackup
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportDatabaseDiagnostic
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportDataSourceInfoHtml
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportDefaultApplicationAccess
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportDisablingDefaultTemplateEditing
		{
			get
			{
				return true;
			}
		}

		public virtual bool SupportDocumentationTabVisibility
		{
			get
			{
				return true;
			}
		}

		public virtual bool SupportDynamicRootCreation
		{
			get
			{
				return true;
			}
		}

		public virtual bool SupportEmbeddedCredentials
		{
			get
			{
				return true;
			}
		}

		public virtual bool SupportEntryExpiringNotification
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportHandbookPageSummaries
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportIntelligentCaching
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportLastUsageLogs
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportLogOff
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportMasterKey
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportMultiVaultSearch
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportMyPersonalCredentials
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// AllowOffline reads this flag. While it is false, the policy mask is ANDed with Disabled,
		/// so the configured offline level is cut down to at most Disabled's bits.
		/// </summary>
		public virtual bool SupportOfflineMode
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportOtherApplicationsAccess
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportOverrideConnectionCredentialsWithPAM
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportPackDataSource
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportPAM
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportPAMApproval
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportPingOnline
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportPrivateVaultRootCreation
		{
			get
			{
				return true;
			}
		}

		public virtual bool SupportRecordingServer
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportRemoteTRPRecording
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportReports
		{
			get
			{
				return true;
			}
		}

		public virtual bool SupportRoamingSettings
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportsChildGroupRename
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportServerCacheReset
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportTemplatePermissions
		{
			get
			{
				return true;
			}
		}

		public virtual bool SupportTimeBasedAccess
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportUserTimeBasedAccess
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportValidateToken
		{
			get
			{
				return false;
			}
		}

		[XmlIgnore]
		public Daldevel.RemoteDesktopManager.Business.DataSources.TodoSubDataSource Todo
		{
			get;
			private set;
		}

		public TwoFactorInfo TwoFactorInfo
		{
			get;
			set;
		}

		/// <summary>
		/// The first read creates the updater through CreateDatabaseUpdater and stores it, and
		/// later reads return that same instance.
		/// </summary>
		[XmlIgnore]
		public DatabaseUpdater Upgrader
		{
			get
			{
				DatabaseUpdater databaseUpdater = this.upgrader;
				if (databaseUpdater == null)
				{
					DatabaseUpdater databaseUpdater1 = this.CreateDatabaseUpdater();
					DatabaseUpdater databaseUpdater2 = databaseUpdater1;
					this.upgrader = databaseUpdater1;
					databaseUpdater = databaseUpdater2;
				}
				return databaseUpdater;
			}
		}

		[XmlIgnore]
		public virtual bool UserCancelled
		{
			get;
			set;
		}

		public DataSourceUserSettings UserSettings
		{
			get;
			set;
		}

		/// <summary>
		/// Sits between a data source's type name and its XML where the option file stores the
		/// data sources as strings; the reader skips exactly five characters after the type name.
		/// </summary>
		public const string VersioningTag = "|VER|";

		/// <summary>
		/// Position of the data source in the list; the option file sorts them by it on load.
		/// </summary>
		[DefaultValue(0)]
		public int Order { get; set; }

		[DefaultValue("")]
		public string VersionStamp
		{
			get;
			set;
		}

		public VPNConnection VPN
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Yubikey
		{
			get;
			set;
		}

		/// <summary>
		/// Explicit interface implementation that returns this class's Engine as the interface type
		/// IConnectionEngine.
		/// </summary>
		IConnectionEngine IConnectionDataSource.Engine
		{
			get
			{
				return this.Engine;
			}
		}

		protected string DefaultLargeImageFileName
		{
			get
			{
				return FileManager.GetImageNameFromDefaultDirectory(this.NameID + ".24x24.png");
			}
		}

		protected string DefaultSmallImageFileName
		{
			get
			{
				return FileManager.GetImageNameFromDefaultDirectory(this.NameID + ".16x16.png");
			}
		}

		/// <summary>
		/// Once this is true, IsTwoFactorLocked returns false for this instance, unless the parent
		/// decides it in private vault mode.
		/// </summary>
		protected bool IsTwoFactorChecked
		{
			get;
			set;
		}

		protected virtual OfflineMode OfflineModeOverride
		{
			get
			{
				return OfflineMode.Unknown;
			}
		}

		/// <summary>
		/// Joins the machine name and the data source ID. The offline password derived from it
		/// therefore differs for the same data source on another machine.
		/// </summary>
		private string MachineIdentifier
		{
			get
			{
				return EnvironmentUtils.MachineName + this.ID.ToString();
			}
		}

		/// <summary>
		/// Any license with the same ProductName is removed before the new one is appended, so each
		/// product appears only once in the list.
		/// </summary>
		public virtual SaveDataRowResult AddOrUpdateLicense(DataSourceLicense license)
		{
			DataSourceSettings dataSourceSetting = this.GetDataSourceSettings();
			List<DataSourceLicense> list = Enumerable.ToList<DataSourceLicense>(dataSourceSetting.Licenses);
			bool flag = list.Any<DataSourceLicense>((DataSourceLicense l) => l.ProductName == license.ProductName);
			if (flag)
			{
				ArrayUtils.Remove<DataSourceLicense>(list, (DataSourceLicense l) => l.ProductName == license.ProductName);
			}
			list.Add(license);
			dataSourceSetting.Licenses = list.ToArray();
			// Blocks on the save task's Result, and any save result other than Success becomes
			// Failed.
			SaveDataRowResult result = this.SaveLicense(list.ToArray()).Result == SaveResult.Success ? SaveDataRowResult.Successful : SaveDataRowResult.Failed;
			if (result != SaveDataRowResult.Successful)
			{
				return SaveDataRowResult.Failed;
			}
			// The view is refreshed only after a successful save.
			UIManager.RefreshView();
			// A successful save that replaced an existing product's license returns
			// FailedBecauseAlreadyExists, while a new product returns Successful.
			if (!flag)
			{
				return SaveDataRowResult.Successful;
			}
			return SaveDataRowResult.FailedBecauseAlreadyExists;
		}

		/// <summary>
		/// Empty at this level, so a derived data source can override it.
		/// </summary>
		public virtual void AfterSelect()
		{
		}

		/// <summary>
		/// The requested level passes only when every mask keeps all of its bits: the policy
		/// narrowed by SupportOfflineMode, the repository permission and this source's OfflineMode.
		/// Calling it with no argument checks Enabled.
		/// </summary>
		public bool AllowOffline(OfflineMode offlineMode = OfflineMode.Enabled)
		{
			OfflineMode supportedMode = PolicyManager.Policy.OfflineMode & (this.SupportOfflineMode ? OfflineMode.Full : OfflineMode.Disabled);
			OfflineMode repositoryMode;
			// With no repository assigned, the repository places no limit and the mask is Full. A
			// repository that disallows offline narrows the combined result to Disabled's bits.
			if (this.Repository != null && !this.Repository.IsAllowedOffline)
			{
				repositoryMode = OfflineMode.Disabled;
			}
			else
			{
				repositoryMode = OfflineMode.Full;
			}
			OfflineMode offlineMode1 = supportedMode & repositoryMode & this.OfflineMode & offlineMode;
			return offlineMode1 == offlineMode;
		}

		/// <summary>
		/// Empty at this level, so derived data sources that can approve requests provide the
		/// behaviour.
		/// </summary>
		public virtual void ApproveAccessRequest(Guid id, string message, string authorizedUserName, DateTime? expirationDate)
		{
		}
	}
}
