/*
 * Holds the settings of a data source as an XML-serializable object: cache IDs, the repository,
 * offline mode, the connection list and many policy flags. The constructor sets the IDs and then
 * calls InitializeDefaults. Many initial values there equal the DefaultValue attributes, so
 * XmlSerializer leaves those properties out when they are unchanged, and an element that is
 * missing on read keeps the constructor's value. ExcludedTypes is backed by a private list that is
 * written only when it is non-empty. ToDataSourceSettingsEntity copies a subset of these settings
 * into the entity form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class RDMODataSourceSettings
	{
		/// <summary>
		/// Null only before the constructor runs, because the setter replaces a null value.
		/// </summary>
		string repositoryID = null;
		/// <summary>
		/// Never null. It backs ExcludedTypes, so that property's getter and
		/// ShouldSerializeExcludedTypes can use it without a null check.
		/// </summary>
		List<string> excludedTypes = new List<string>();

		public RDMODataSourceSettings()
		{
			this.ConnectionCacheID = string.Empty;
			this.IntelligentCacheID = string.Empty;
			// Takes its initial value from ConnectionDefinitionManager, while a later null
			// assignment falls back to BusinessManager.RepositoryService instead.
			this.RepositoryID = ConnectionDefinitionManager.DefaultRepositoryID.ToString();

			// Must run in the constructor. For example, AllowAttachments has DefaultValue(true):
			// the serializer omits a true value, and on read only the true set here restores it.
			this.InitializeDefaults();
		}
			
		public bool AllowOfflineMode { get; set;}

		[DefaultValue("")]
		public string ConnectionCacheID { get; set;}
		
		/// <summary>
		/// Null until assigned. It has no DefaultValue, and ToDataSourceSettingsEntity passes it to
		/// ToEntities.
		/// </summary>
		public RDMOConnectionInfo[] Connections { get; set;}

        [DefaultValue(false)]
        public bool DisableQuickConnect { get; set; }

        [DefaultValue(false)]
		public bool IncludeConnections { get; set;}

		[DefaultValue("")]
		public string IntelligentCacheID { get; set;}

		[DefaultValue(false)]
		public bool IsConnectionCached { get; set;}
		
		/// <summary>
		/// Has no DefaultValue, so it is always written. InitializeDefaults sets it to 7.
		/// </summary>
		public int OfflineModeExpiration { get; set;}
		
		/// <summary>
		/// With IsNullable, a null value is written as a nil element instead of being omitted.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[DefaultValue("00000000-0000-0000-0000-000000000000")]
		public string RepositoryID
		{
			get
			{
				return repositoryID;
			}

			set
			{
				// Assigning null stores the repository service's default ID string instead, so the
				// getter never returns null after construction.
				repositoryID = value ?? BusinessManager.RepositoryService.DefaultRepositoryIDString;
			}
		}
		
		[DefaultValue("")]
		public string Settings { get; set;}		
	
		public byte[] Version { get; set;}

		/// <summary>
		/// Writes ExcludedTypes only when at least one type is listed.
		/// </summary>
		public bool ShouldSerializeExcludedTypes()
		{
			return this.excludedTypes.Count > 0;
		}

		/// <summary>
		/// Copies ten settings: offline mode, the cache IDs, the converted connections,
		/// IncludeConnections, IsConnectionCached, OfflineModeExpiration, Settings, Version and
		/// RepositoryID. None of the properties in the region below are carried over.
		/// </summary>
		public DataSourceSettingsEntity ToDataSourceSettingsEntity()
		{
			return new DataSourceSettingsEntity
				{
					AllowOfflineMode = AllowOfflineMode,
					ConnectionCacheID = ConnectionCacheID,
					Connections = this.Connections.ToEntities(),
					IncludeConnections = IncludeConnections,
					IntelligentCacheID = IntelligentCacheID,
					IsConnectionCached = IsConnectionCached,
					OfflineModeExpiration = OfflineModeExpiration,
					Settings = Settings,
					Version = Version,
					RepositoryID = RepositoryID

				};
		}

		#region Partial

        /// <summary>
        /// Each of the eight platform access flags defaults to true, both in its attribute and in
        /// InitializeDefaults, so only a false value is serialized.
        /// </summary>
        [DefaultValue(true)]
		public bool AllowAccessAndroidPVM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessAndroidRDM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessIOSPVM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessIOSRDM  { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessMacPVM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessMacRDM  { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessWindowsPVM { get; set; }

        [DefaultValue(true)]
		public bool AllowAccessWindowsRDM { get; set; }

		[DefaultValue(true)]
		public bool AllowAttachments { get; set; }

		/// <summary>
		/// The flags defaulting to false are not set in InitializeDefaults. They rely on bool's
		/// zero value, which matches their attributes.
		/// </summary>
		[DefaultValue(false)]
		public bool AllowClipboardPassword { get; set; }

		[DefaultValue(true)]
		public bool AllowConnectionLogs { get; set;}

		[DefaultValue(true)]
		public bool AllowConnectionStates { get; set; }

		[DefaultValue(false)]
		public bool AllowCredentialRepositoryInPrivateVault { get; set; }

		[DefaultValue(true)]
		public bool AllowDatabaseCleanUp {get; set; }

		[DefaultValue(true)]
		public bool AllowLocalSpecificSettings { get; set; }

		[DefaultValue(false)]
		public bool AllowLogCommentsEditing {get; set; }

		[DefaultValue(true)]
		public bool AllowOfflineCaching { get; set; }

		[DefaultValue(false)]
		public bool AllowOfflineEdit { get; set; }

		[DefaultValue(true)]
		public bool AllowRevealPassword { get; set; }

        [DefaultValue(false)]
        public bool AllowSendKeyPassword { get; set; }

        [DefaultValue(true)]
		public bool AllowUserSpecificSettings { get; set; }


		/// <summary>
		/// InitializeDefaults sets only AutoLockOnMinimize and AutoLockOnIdle. AutoLockOnStandby
		/// and AutoLockOnWindowsLock keep the enum's default value.
		/// </summary>
		[DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean AutoLockOnIdle { get; set;}

		[DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean AutoLockOnMinimize { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AutoLockOnStandby { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean AutoLockOnWindowsLock { get; set; }

		[DefaultValue(0)]
		public int AutoLockTimeOut { get; set;}
		
		/// <summary>
		/// Each version check has a matching message property below and Windows and Mac variants.
		/// All of them start false or empty.
		/// </summary>
		[DefaultValue(false)]
		public bool CheckMaximalVersion { get; set; }

		[DefaultValue(false)]
		public bool CheckMaximalVersionMac { get; set; }

        [DefaultValue(false)]
        public bool CheckMinimalVersion { get; set; }

        [DefaultValue(false)]
        public bool CheckMinimalVersionMac { get; set; }

		[DefaultValue("")]
		public string ConnectionUnsafePassword { get; set; }
	
		[DefaultValue("")]
		public string DBID { get; set; }

		[DefaultValue(false)]
		public bool DisableAutoUpdate { get; set; }

        [DefaultValue(false)]
        public bool DisableAutoUpdateMac { get; set; }

        [DefaultValue(false)]
        public bool DisableDataSourcePassword { get; set; }

        [DefaultValue(false)]
		public bool DisableDragAndDrop { get; set; }

		[DefaultValue(false)]
		public bool DisableLocalPassword { get; set; }

        [DefaultValue(false)]
        public bool DisablePasswordVariable { get; set;}

		[DefaultValue(false)]
		public bool DisablePrivateVault { get; set; }

        [DefaultValue(false)]
        public bool DisableRdmAgentAndJump { get; set; }

        [DefaultValue(false)]
		public bool DisableSharedFavorites { get; set; }

		[DefaultValue(false)]
		public bool DisableSharedPassword { get; set; }

		[DefaultValue(false)]
		public bool DisableStackTrace { get; set; }

		[DefaultValue(false)]
		public bool DisableToolPassword { get; set; }

		[DefaultValue(false)]
		public bool DisableUserSpecificSettingsPassword { get; set; }		

		[DefaultValue(false)]
		public bool EnableConnectionAfterExpiration { get; set; }

		[DefaultValue(false)]
		public bool EnableSynchronizationByNonAdministrators { get; set; }	
		
		/// <summary>
		/// The getter returns a new array, so editing it does not change the stored types.
		/// </summary>
		public string[] ExcludedTypes
		{
			get
			{
				return this.excludedTypes.ToArray();
			}

			set
			{
				// Each assignment replaces the whole list. Null empties it and does not throw.
				this.excludedTypes.Clear();

				if(value == null)
				{
					return;
				}

				this.excludedTypes.AddRange(value);
			}
		}	

		[DefaultValue(false)]
		public bool ForceApplicationPasswordWindows { get; set; }

		[DefaultValue(false)]
		public bool HideRegistration { get; set; }

        [DefaultValue(false)]
        public bool IncludePrivateVaultLogs { get; set; }

        [DefaultValue("")]
        public string JumpSerial { get; set; }

        [DefaultValue("")]
		public string MaximalMacVersionMessage { get; set; }

		[DefaultValue("")]
		public string MaximalVersionMessage { get; set; }

        [DefaultValue("")]
        public string MinimalMacVersionMessage { get; set; }

        [DefaultValue("")]
        public string MinimalVersionMessage { get; set; }

        /// <summary>
        /// Not assigned in InitializeDefaults, so it starts at the enum's default value.
        /// </summary>
        [DefaultValue(ClipboardAccess.None)]
		public ClipboardAccess PasswordClipboard { get; set; }

        /// <summary>
        /// Starts null. It has no DefaultValue and no initialization.
        /// </summary>
        public List<PasswordConfiguration> PasswordConfigurationTemplates { get; set; }

        /// <summary>
        /// InitializeDefaults also sets this to 5, matching the attribute.
        /// </summary>
        [DefaultValue(5)]
		public int PasswordHistory { get; set; }

		[DefaultValue(PromptForOfflinePassword.Never)]
		public PromptForOfflinePassword PromptForOfflinePassword { get; set;}

		[DefaultValue("")]
		public string PVMInstallerPath { get; set; }

        /// <summary>
        /// InitializeDefaults sets only the Windows installer paths and version strings to empty.
        /// The Mac variants start null.
        /// </summary>
        [DefaultValue("")]
        public string PVMInstallerPathMac { get; set; }

		[DefaultValue("")]
		public string PVMMaximalVersion { get; set; }

        [DefaultValue("")]
        public string PVMMaximalVesionMac { get; set; }

        [DefaultValue("")]
		public string PVMMinimalVersion { get; set; }

        [DefaultValue("")]
        public string PVMMinimalVersionMac { get; set; }

        [DefaultValue(true)]
		public bool ResolveCredentialsInOverview { get; set; }

		[DefaultValue("")]
		public string RDMInstallerPath { get; set; }
        [DefaultValue("")]
        public string RDMInstallerPathMac { get; set; }

        [DefaultValue("")]
		public string RDMMaximalVersion { get; set; }

        [DefaultValue("")]
        public string RDMMaximalVersionMac { get; set; }

        [DefaultValue("")]
		public string RDMMinimalVersion { get; set; }

        [DefaultValue("")]
        public string RDMMinimalVersionMac { get; set; }

        [DefaultValue("")]
        public string SecurityProviderName { get; set;}

		[DefaultValue("")]
		public string SecurityProviderSettings { get; set;}

		[DefaultValue(0)]
		public int SelectedDayOfWeek { get; set; }	

		[DefaultValue("")]
		public string Serial { get; set; }

		[DefaultValue("")]
		public string SystemMessage { get; set; }

        /// <summary>
        /// Like the start and end times, both usage enums are set in InitializeDefaults to the
        /// values named in their attributes.
        /// </summary>
        [DefaultValue(TimeBasedConnectionUsageDays.AnyDay)]
        public TimeBasedConnectionUsageDays TimeBasedUsageDays { get; set; }

		[DefaultValue("")]
		public string TimeBasedUsageEndTime { get; set; }

        [DefaultValue(TimeBasedConnectionUsageHours.AnyTime)]
		public TimeBasedConnectionUsageHours TimeBasedUsageHours { get; set; }

		[DefaultValue("")]
		public string TimeBasedUsageStartTime { get; set; }
	
		/// <summary>
		/// Mostly assigns values that equal the DefaultValue attributes, which keeps serialization
		/// and deserialization consistent. OfflineModeExpiration has no attribute and gets 7 here.
		/// Changing a default needs both the attribute and the assignment here updated.
		/// </summary>
		private void InitializeDefaults()
		{
			this.AutoLockOnMinimize = DefaultBoolean.Default;
			this.AutoLockOnIdle = DefaultBoolean.Default;
			this.AllowUserSpecificSettings = true;
			this.AllowLocalSpecificSettings = true;
			this.AllowRevealPassword = true;
			this.AllowOfflineCaching = true;
			this.AllowOfflineMode = true;
			this.AllowConnectionLogs = true;			
			this.AllowConnectionStates = true;
			this.AllowAttachments = true;
			this.AllowAccessAndroidPVM = true;
			this.AllowAccessAndroidRDM = true;
			this.AllowAccessIOSPVM = true;
			this.AllowAccessIOSRDM = true;
			this.AllowAccessMacPVM = true;
			this.AllowAccessMacRDM = true;
			this.AllowAccessWindowsPVM = true;
			this.AllowAccessWindowsRDM = true;
			this.AllowDatabaseCleanUp = true;

			this.SecurityProviderName = string.Empty;
			this.SecurityProviderSettings = string.Empty;
			this.ConnectionUnsafePassword = string.Empty;
			this.SystemMessage = string.Empty;
			this.RDMInstallerPath = string.Empty;
			this.RDMMinimalVersion = string.Empty;
			this.PVMInstallerPath = string.Empty;
			this.PVMMinimalVersion = string.Empty;
			this.Serial = string.Empty;
			this.JumpSerial = string.Empty;

            // Not covered by an attribute, so this 7 is always serialized.
            this.OfflineModeExpiration = 7;
			this.PasswordHistory = 5;
			this.PromptForOfflinePassword = PromptForOfflinePassword.Never;
			this.TimeBasedUsageDays = TimeBasedConnectionUsageDays.AnyDay;
			this.TimeBasedUsageEndTime = string.Empty;
			this.TimeBasedUsageHours = TimeBasedConnectionUsageHours.AnyTime;
			this.TimeBasedUsageStartTime = string.Empty;
			// Zero matches the attribute, so it is not written unless changed.
			this.SelectedDayOfWeek = 0;
			this.ResolveCredentialsInOverview = true;
		}
		#endregion

		// The settings that the data source settings copy from and to this object and that the
		// fields above do not hold.
		public bool AllowDatasourceDomainVariable { get; set; }

		public bool AllowDatasourcePasswordVariable { get; set; }

		public bool AllowDatasourceUsernameVariable { get; set; }

		public bool AllowRightsPropagationByRole { get; set; }

		public bool AllowShortcuts { get; set; }

		/// <summary>
		/// These integers and flags have no DefaultValue, so XmlSerializer always writes them. They
		/// start at zero or false.
		/// </summary>
		public int OfflineModeDocumentSyncMaximumFileSize { get; set; }

		public int OfflineModeExpirationNotification { get; set; }

		public SessionRecordingType SSHSessionRecordingType { get; set; }

		public bool UseLegacySecurity { get; set; }

	}

}
