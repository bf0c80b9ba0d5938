/*
 * Holds the settings of one data source as a single mutable object that SerializationManager
 * writes to and reads from XML, and that also carries Json.NET attributes for JSON output. The
 * constructor assigns the values named in the DefaultValue attributes, so XmlSerializer leaves
 * unchanged values out and XML that lacks them loads back to the same values. Collection
 * properties hand out array copies of private lists, and ShouldSerialize methods keep empty
 * collections, a null Custom and an empty Serial out of the output. Several properties are views
 * over other stored values: OfflineMode over three flags, the KB and MB sizes over
 * MaxFileSizeByte, SelectedTimeZone over SelectedTimeZoneId, and ForbiddenPasswords over a
 * compressed string. SetPermissions replaces the stored entry for one right, and GetPermissions
 * reads that entry back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    #region DataSourceSettings

    /// <summary>
    /// XmlSerializerAssemblyAttribute makes XmlSerializer look first for the pregenerated
    /// serializer assembly Core.XmlSerializers rather than building a serializer at run time.
    /// </summary>
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator(Excludes = new [] {AngularModelGeneratorAttribute.InternalExcludes.GenericTypes})]
    [Serializable]
    public class DataSourceSettings : Interfaces.IPermissionsProvider
    {
        [System.ComponentModel.DefaultValue(ConnectionLogUserType.LoggedUser)]
        public ConnectionLogUserType ConnectionLogUserType { get; set; }

        // Raw backing values for JumpSerial and Serial. The getters hide any value that
        // License.IsEmptySerial accepts, so these fields can hold text that the properties never
        // return.
        private string jumpSerial;
        private string serial;
        // Backing list for Permissions. It is not readonly because Clone swaps in a deep copy.
        // SetPermission removes the first entry with a right before it adds a new one for that
        // right.
        private List<DataSourcePermission> permissions = new List<DataSourcePermission>();
        // XmlIgnore keeps this fixed limit out of the stored XML. Unlike MaxFileSizeByte, it
        // cannot change after construction.
        [XmlIgnore]
        public readonly int FileSizeAboluteMaxBytes = 0x6400000;
        // These three lists are readonly. Their property setters clear and refill them in place,
        // so each list instance lives as long as the object, and MemberwiseClone in Clone hands
        // the same instances to the copy.
        private readonly List<DataSourceVariable> dataSourceVariables = new List<DataSourceVariable>();
        private readonly List<string> excludedTypes = new List<string>();
        private readonly List<PasswordComplexity> passwordComplexities = new List<PasswordComplexity>();
        // Not readonly: PasswordConfigurationTemplates hands out and replaces this list directly,
        // so callers share it and can set it to null.
        private List<PasswordConfiguration> passwordConfigurationTemplates = new List<PasswordConfiguration>();

        // Each value assigned here must equal the value in the matching DefaultValue attribute. If
        // the two differ, XmlSerializer omits a value equal to the attribute on write, and the
        // constructor then puts its own value back on read.
        public DataSourceSettings()
        {
            AutoLockOnMinimize = DefaultBoolean.Default;
            AutoLockOnWindowsLock = DefaultBoolean.Default;
            AutoLockOnStandby = DefaultBoolean.Default;
            AutoLockOnIdle = DefaultBoolean.Default;
            AllowUserSpecificSettings = true;
            AllowLocalSpecificSettings = true;
            AllowRevealPassword = true;
            AllowOfflineCaching = true;
            AllowOfflineMode = true;
            MinimalVersionMessage = string.Empty;
            MaximalVersionMessage = string.Empty;
            MinimalMacVersionMessage = string.Empty;
            MaximalMacVersionMessage = string.Empty;
            RDMInstallerPath = string.Empty;
            RDMMinimalVersion = string.Empty;
            PVMMinimalVersionMessage = string.Empty;
            PVMMaximalVersionMessage = string.Empty;
            PVMMinimalMacVersionMessage = string.Empty;
            PVMMaximalMacVersionMessage = string.Empty;
            PVMInstallerPath = string.Empty;
            PVMMinimalVersion = string.Empty;
            AllowConnectionLogs = true;
            AllowConnectionStates = true;
            AllowAttachments = true;
            EnableWorkspace = true;
            SecurityProviderName = string.Empty;
            SecurityProviderSettings = string.Empty;
            ConnectionUnsafePassword = string.Empty;
            SystemMessage = string.Empty;
            // Goes through the Serial setter. jumpSerial is set on its field directly, with the
            // same effect, since both setters only store the value.
            Serial = string.Empty;
            jumpSerial = string.Empty;
            OfflineModeExpiration = 7; //Fallback value
            PasswordHistory = 5; //Fallback value
            PromptForOfflinePassword = PromptForOfflinePassword.Never;
            DefaultTemplatePath = string.Empty;
            DefaultHtmlWelcomePage = string.Empty;
            AllowDatabaseCleanUp = true;
            AllowAccessAndroidPVM = true;
            AllowAccessAndroidRDM = true;
            AllowAccessIOSPVM = true;
            AllowAccessIOSRDM = true;
            AllowAccessMacPVM = true;
            AllowAccessMacRDM = true;
            AllowAccessWindowsPVM = true;
            AllowAccessWindowsRDM = true;
            ForbiddenPasswordsCompressedString = string.Empty;
            ForbiddenPasswordsVerificationMode = ForbiddenPasswordVerificationMode.Equals;
            DefaultPasswordTemplate = string.Empty;
            AllowSharedTemplates = true;
            AllowSharedPasswordTemplates = true;
            LoadCredentialsInSessions = true; 
            LoadSessionToolInSessions = true;
            EnableConnectionStates = true;
            TimeBasedUsageDays = TimeBasedConnectionUsageDays.AnyDay;
            TimeBasedUsageHours = TimeBasedConnectionUsageHours.AnyTime;
            UseRoleSecurity = true;
            ResolveCredentialsInOverview = true;
            // Equals the 26214400 in the MaxFileSizeByte DefaultValue attribute, so an unchanged
            // size is left out of the XML.
            MaxFileSizeByte = 0x1900000;  //25 MB
            // Empty means unset. The first read of SelectedTimeZone fills it with the local zone's
            // Id.
            SelectedTimeZoneId = string.Empty;
        }

        [DefaultValue(true)]
        public bool AllowOfflineMode { get; set; }

        // Kept out of the XML only. Without JsonIgnore it still appears in JSON output, as
        // IntelligentCacheID does.
        [XmlIgnore]
        public string ConnectionCacheID { get; set; }

        // Holds any object. ShouldSerializeCustom writes it only when it is not null.
        public object Custom { get; set; }

        [XmlIgnore]
        public string IntelligentCacheID { get; set; }

        #region FileSize

        // Derived from MaxFileSizeByte and not stored. Integer division drops the remainder, so
        // 1500000 bytes reads as 1464 KB, and setting 1464 back stores 1499136 bytes; exact byte
        // counts do not round-trip.
        [XmlIgnore]
        public int MaxFileSizeKByte
        {
            get { return MaxFileSizeByte / 1024; }
            set { MaxFileSizeByte = value * 1024; }
        }

        // Chains through MaxFileSizeKByte and truncates twice: 26214400 bytes gives 25600 KB and
        // 25 MB, while 1500000 bytes gives 1464 KB and 1 MB. Setting 10 stores 10485760 bytes.
        // Values of 2048 and up exceed the int range once multiplied out to bytes.
        [XmlIgnore]
        public int MaxFileSizeMByte
        {
            get { return MaxFileSizeKByte / 1024; }
            set { MaxFileSizeKByte = value * 1024; }
        }

        #endregion

        #region OfflineMode

        // A four-level view over AllowOfflineCaching, AllowOfflineMode and AllowOfflineEdit. Only
        // those three flags are stored, and this property stays out of the XML.
        [XmlIgnore] 
        public OfflineMode OfflineMode
        {
            get
            {
                // Checked from most to least permissive, so the strongest flag that is set wins
                // even when the weaker ones are off: AllowOfflineEdit true with the other two
                // false still reads ReadWrite. The constructor defaults (caching and mode true,
                // edit false) read ReadOnly.
                if (AllowOfflineEdit)
                    return Daldevel.RemoteDesktopManager.OfflineMode.ReadWrite;
                if (AllowOfflineMode)
                    return Daldevel.RemoteDesktopManager.OfflineMode.ReadOnly;
                if (AllowOfflineCaching)
                    return Daldevel.RemoteDesktopManager.OfflineMode.Cache;
                return Daldevel.RemoteDesktopManager.OfflineMode.Disabled;
            }
            set
            {
                // Writes all three flags together, so each level also turns on the levels below
                // it. A value outside the four cases leaves the flags as they were.
                switch (value)
                {
                    case Daldevel.RemoteDesktopManager.OfflineMode.Disabled:
                        AllowOfflineCaching = false;
                        AllowOfflineMode = false;
                        AllowOfflineEdit = false;
                        break;
                    case Daldevel.RemoteDesktopManager.OfflineMode.Cache:
                        AllowOfflineCaching = true;
                        AllowOfflineMode = false;
                        AllowOfflineEdit = false;
                        break;
                    case Daldevel.RemoteDesktopManager.OfflineMode.ReadOnly:
                        AllowOfflineCaching = true;
                        AllowOfflineMode = true;
                        AllowOfflineEdit = false;
                        break;
                    case Daldevel.RemoteDesktopManager.OfflineMode.ReadWrite:
                        AllowOfflineCaching = true;
                        AllowOfflineMode = true;
                        AllowOfflineEdit = true;
                        break;
                }
            }
        }

        [DefaultValue(7)]
        public int OfflineModeExpiration { get; set; }

        /// <summary>
        /// How many days before the offline copy expires the user is told (0: never).
        /// </summary>
        [DefaultValue(0)]
        public int OfflineModeExpirationNotification { get; set; }

        #endregion
        
        // Exposes the private list as a copy: editing the returned array changes nothing, and an
        // assignment replaces the whole content. A deserializer fills the list by passing the
        // complete array to the setter.
        public DataSourcePermission[] Permissions
        {
            get { return permissions.ToArray(); }
            set
            {
                permissions.Clear();

                // Null and empty input both leave the list cleared, because Clear runs first.
                if (ArrayUtils.IsNullOrEmpty(value))
                {
                    return;
                }

                permissions.AddRange(value);
            }
        }

        // Only SelectedTimeZoneId is persisted. This object view is rebuilt from the Id on every
        // read and is excluded from both XML and JSON.
        [JsonIgnore]
        [XmlIgnore]
        public TimeZoneInfo SelectedTimeZone
        {
            get
            {
                // A read with no Id stored writes the local zone's Id back. Later reads and the
                // next save then keep that zone even if the machine's zone changes.
                if (string.IsNullOrEmpty(this.SelectedTimeZoneId))
                {
                    this.SelectedTimeZoneId = TimeZoneInfo.Local.Id;
                    return TimeZoneInfo.Local;
                }

                // FindSystemTimeZoneById throws TimeZoneNotFoundException when this machine does
                // not know the stored Id, and nothing here catches it.
                return TimeZoneInfo.FindSystemTimeZoneById(this.SelectedTimeZoneId);
            }
            set
            {
                // Null resets the Id to empty, so the next read falls back to the local zone and
                // records it.
                if (value == null)
                {
                    this.SelectedTimeZoneId = string.Empty;
                    return;
                }

                this.SelectedTimeZoneId = value.Id;
            }
        }

        // Null or empty XML yields a fresh instance with the constructor defaults. There is no
        // exception.
        /// <summary>The settings of a data source that has none stored yet.</summary>
        public static DataSourceSettings Default()
        {
            // Each call builds a new object, so callers never share one default instance.
            return new DataSourceSettings();
        }

        // Properties missing from the stored XML keep the values the constructor assigned.
        public static DataSourceSettings FromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return new DataSourceSettings();
            }

            return SerializationManager.LoadObjectFromString<DataSourceSettings>(xml, true);
        }

        // A shallow copy with one deep part. MemberwiseClone copies every field, then permissions
        // is replaced with element-wise clones, so permission changes on the copy leave the
        // original alone. The other lists and arrays stay shared: setting DataSourceVariables,
        // ExcludedTypes or PasswordComplexities on the copy clears and refills the same list the
        // original reads.
        public DataSourceSettings Clone()
        {
            var clone = MemberwiseClone() as DataSourceSettings;
            if (clone != null)
            {
                clone.permissions = ClonePermissions();
            }

            return clone;
        }

        // Finds the stored entry for one right; the first match in list order wins, and its
        // Override and Roles are copied onto a new info. With no match, the info carries only what
        // its constructor builds from the right.
        public PermissionDataSourceSecurityRoleInfo GetPermissions(SecurityRoleDataSourceRight right)
        {
            var permissionInfo = new PermissionDataSourceSecurityRoleInfo(right);

            // Iterates the array copy from the Permissions getter, so the loop sees a snapshot of
            // the list.
            foreach (var p in Permissions)
            {
                if (p.Right != right)
                {
                    continue;
                }

                permissionInfo.Override = p.Override;
                permissionInfo.Roles = p.Roles;
                break;
            }

            return permissionInfo;
        }
        
        /// <summary>
        /// Return if item exists in the ExcludedTypes Array.
        /// </summary>
        /// <param name="id">id of connection type</param>
        /// <returns>true if connection type exclude</returns>
        public bool IsExludedType(string id)
        {
            // List<string>.IndexOf uses default string equality, so the match is exact and
            // case-sensitive: an id that differs only in case is not excluded.
            return excludedTypes.IndexOf(id)>-1;
        }

        // Public entry point for changing one right. Null is ignored. It normalizes the override
        // on the caller's own roleInfo object, which changes that object, and then replaces any
        // stored entry for the right.
        public void SetPermissions(PermissionDataSourceSecurityRoleInfo roleInfo)
        {
            if (roleInfo == null)
            {
                return;
            }

            // A Custom override with an empty role list is downgraded to Default, so no Custom
            // entry without roles is passed on.
            if (roleInfo.Override == SecurityRoleOverride.Custom)
            {
                if (roleInfo.Roles.IsEmpty())
                {
                    roleInfo.Override = SecurityRoleOverride.Default;
                }
            }

            SetPermission(roleInfo);
        }

        // XmlSerializer and Json.NET both call ShouldSerialize{Name} methods. This one keeps
        // Custom out of the output when it is null.
        public bool ShouldSerializeCustom()
        {
            return Custom != null;
        }

        // An empty ExcludedTypes list writes no element. Reading that XML leaves the list empty,
        // as the constructor created it.
        public bool ShouldSerializeExcludedTypes()
        {
            return excludedTypes.Count > 0;
        }

        public bool ShouldSerializePermissions()
        {
            return !ArrayUtils.IsNullOrEmpty(permissions);
        }

        // Calls IsSerialEmpty, which rewrites Serial whenever Serial is not empty, so serializing
        // changes this object.
        public bool ShouldSerializeSerial()
        {
            return !IsSerialEmpty();
        }

        public string ToXml()
        {
            return SerializationManager.SaveObjectToString(this);
        }

        // Normalizes Serial while it tests it. An empty Serial stays empty; otherwise every
        // occurrence of License.EMPTY_SERIAL_KEY is removed, and the rest is trimmed and stored
        // back. Returns true when nothing is left.
        protected bool IsSerialEmpty()
        {
            if (string.IsNullOrEmpty(Serial))
            {
                return true;
            }
            // Reads through the Serial getter, which already returns empty for serials that
            // License.IsEmptySerial accepts, and writes the cleaned value back through the setter.
            Serial = Serial.Replace(License.EMPTY_SERIAL_KEY, string.Empty).Trim();

            if (string.IsNullOrEmpty(Serial))
            {
                return true;
            }

            return false;
        }

        // Removes, then adds: the old entry for the right goes even when the new one is empty.
        // Passing an empty permission therefore deletes that right's entry.
        private void SetPermission(PermissionDataSourceSecurityRoleInfo roleInfo)
        {
            if (roleInfo == null)
            {
                return;
            }

            RemovePermission(roleInfo.Right);

            var permission = roleInfo.ToPermission();

            if (permission.IsEmpty)
            {
                return;
            }

            permissions.Add(permission);
        }

        // Builds a new list of per-item clones for Clone, keeping the order of the entries.
        private List<DataSourcePermission> ClonePermissions()
        {
            var list = new List<DataSourcePermission>();

            foreach (var permission in permissions)
            {
                list.Add(permission.Clone());
            }

            return list;
        }

        // Removes only the first entry with the given right, then stops. A later entry with the
        // same right, for example one from an assigned Permissions array, stays.
        private void RemovePermission(SecurityRoleDataSourceRight right)
        {
            for (var i = 0; i < permissions.Count; i++)
            {
                if (permissions[i].Right != right)
                {
                    continue;
                }

                permissions.RemoveAt(i);
                // Breaking right after RemoveAt also avoids skipping the element that shifts down
                // into index i.
                break;
            }
        }

        [DefaultValue(AddEntryMode.Default)]
        public AddEntryMode AddEntryMode { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessAndroidPVM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessAndroidRDM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessIOSPVM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessIOSRDM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessMacPVM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessMacRDM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessWindowsPVM { get; set; }

        [DefaultValue(true)]
        public bool AllowAccessWindowsRDM { get; set; }

        [DefaultValue(true)]
        public bool AllowAttachments { get; set; }

        [DefaultValue(false)]
        public bool AllowClipboardPassword { get; set; }

        [DefaultValue(true)]
        public bool AllowConnectionLogs { get; set; }
        
        [DefaultValue(true)]
        public bool AllowConnectionStates { get; set; }

        [DefaultValue(false)]
        public bool AllowCredentialRepositoryInPrivateVault { get; set; }

        [DefaultValue(true)]
        public bool AllowDatabaseCleanUp { get; set; }

        [DefaultValue(false)]
        public bool AllowLocalPasswordTemplates { get; set; }

        [DefaultValue(true)]
        public bool AllowLocalSpecificSettings { get; set; }

        [DefaultValue(false)]
        public bool AllowLocalTemplates { get; set; }

        [DefaultValue(false)]
        public bool AllowLogCommentsEditing { get; set; }

        // One of the three flags behind OfflineMode; setting OfflineMode writes all three at once.
        [DefaultValue(true)]
        public bool AllowOfflineCaching { get; set; }

        // The highest of the three flags: when it is true, OfflineMode reads ReadWrite whatever
        // the other two say.
        [DefaultValue(false)]
        public bool AllowOfflineEdit { get; set; }

        [DefaultValue(true)]
        public bool AllowRevealPassword { get; set; }

        [DefaultValue(false)]
        public bool AllowSendKeyPassword { get; set; }

        [DefaultValue(true)]
        public bool AllowSharedPasswordTemplates { get; set; }

        [DefaultValue(true)]
        public bool AllowSharedTemplates { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AllowSubConnection { get; set; }

        [DefaultValue(true)]
        public bool AllowUserSpecificSettings { get; set; }

        [DefaultValue(false)]
        public bool AllowVirtualGroups { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AutoLockOnIdle { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AutoLockOnMinimize { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AutoLockOnStandby { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AutoLockOnWindowsLock { get; set; }

        [DefaultValue(0)]
        public int AutoLockTimeOut { get; set; }

        // Whether switching offline locks the application: the first when the data source can
        // go offline, the second on every switch.
        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AutoLockGoOfflineIfAvailable { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AutoLockOnGoOffline { get; set; }

        [DefaultValue(false)]
        public bool PromptForTwoFactorBeforeGoingOffline { get; set; }

        /// <summary>
        /// The largest document, in MB, whose data the offline cache keeps.
        /// </summary>
        [DefaultValue(0)]
        public int OfflineModeDocumentSyncMaximumFileSize { get; set; }

        /// <summary>
        /// The data source keeps the security of the versions before roles and permissions.
        /// </summary>
        [DefaultValue(false)]
        public bool UseLegacySecurity { get; set; }

        /// <summary>
        /// The licence serials registered in the data source.
        /// </summary>
        public DataSourceLicense[] Licenses { get; set; }

        [DefaultValue(false)]
        public bool AllowDatasourcePasswordVariable { get; set; }

        [DefaultValue(false)]
        public bool AllowDatasourceUsernameVariable { get; set; }

        [DefaultValue(false)]
        public bool AllowDatasourceDomainVariable { get; set; }

        /// <summary>
        /// Whether the rights given to a role pass on to the users of that role.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowRightsPropagationByRole { get; set; }

        [DefaultValue(false)]
        public bool AllowShortcuts { get; set; }

        /// <summary>
        /// The templates offered when a user is created.
        /// </summary>
        public UserInfoTemplate[] UserTemplatesArray { get; set; }

        [DefaultValue(RiskyEvents.None)]
        public RiskyEvents RiskyEvents { get; set; }

        /// <summary>
        /// Whether the users keep their favourites in folders of their own.
        /// </summary>
        [DefaultValue(true)]
        public bool EnableWorkspace { get; set; }


        /// <summary>
        /// The vault-wide settings of the entry rights, which apply where an entry does not set its
        /// own.
        /// </summary>
        public ConnectionPermission[] VaultPermissions { get; set; }

        // The vault-wide counterpart of GetPermissions, over the ConnectionPermission array. A
        // null array, or no entry for the right, yields an info built from the right alone;
        // otherwise the first matching entry is wrapped.
        public PermissionSecurityRoleInfo GetVaultPermissions(SecurityRoleRight right)
        {
            ConnectionPermission permission = VaultPermissions?.FirstOrDefault(p => p.Right == right);
            return permission != null ? new PermissionSecurityRoleInfo(permission) : new PermissionSecurityRoleInfo(right);
        }


        /// <summary>
        /// The form the recordings of SSH and player sessions are kept in.
        /// </summary>
        [DefaultValue(SessionRecordingType.Trp)]
        public SessionRecordingType SSHSessionRecordingType { get; set; }



        [DefaultValue(false)]
        public bool CheckMaximalVersion { get; set; }

        [DefaultValue(false)]
        public bool CheckMaximalVersionMac { get; set; }

        [DefaultValue(false)]
        public bool PVMCheckMaximalVersion { get; set; }

        [DefaultValue(false)]
        public bool PVMCheckMaximalVersionMac { get; set; }

        [DefaultValue(false)]
        public bool CheckMinimalVersion { get; set; }

        [DefaultValue(false)]
        public bool CheckMinimalVersionMac { get; set; }


        [DefaultValue(false)]
        public bool CheckMinimalVersionLinux { get; set; }

        [DefaultValue(false)]
        public bool PVMCheckMinimalVersion { get; set; }

        [DefaultValue(false)]
        public bool PVMCheckMinimalVersionMac { get; set; }

        [DefaultValue(0)]
        public int CommentMinimumLength { get; set; }

        [DefaultValue("")]
        public string ConnectionUnsafePassword { get; set; }

        // Same copy-in, copy-out pattern as Permissions. Null clears the list.
        /// <summary>How the settings are being written (to the offline cache or as usual).</summary>
        [XmlIgnore]
        public SerializationMode SerializationMode { get; set; }

        // Copy-out getter and refill setter over a readonly list. The list instance never changes,
        // which is why Clone leaves it shared.
        public DataSourceVariable[] DataSourceVariables
        {
            get { return dataSourceVariables.ToArray(); }
            set
            {
                dataSourceVariables.Clear();

                if (value == null)
                {
                    return;
                }

                dataSourceVariables.AddRange(value);
            }
        }

        [DefaultValue("")]
        public string DBID { get; set; }

        [DefaultValue("")]
        public string DefaultHtmlWelcomePage { get; set; }

        [DefaultValue("")]
        public string DefaultPasswordTemplate { get; set; }

        [DefaultValue("")]
        public string DefaultTemplatePath { get; set; }

        [DefaultValue(TwoFactorAuthenticationType.None)]
        public TwoFactorAuthenticationType DefaultTwoFactorAuthentication { get; set; }

        [DefaultValue(false)]
        public bool DisableAutoUpdate { get; set; }

        [DefaultValue(false)]
        public bool DisableAutoUpdateMac { get; set; }

        [DefaultValue(false)]
        public bool PVMDisableAutoUpdate { get; set; }

        [DefaultValue(false)]
        public bool PVMDisableAutoUpdateMac { get; set; }

        [DefaultValue(false)]
        public bool DisableDataSourcePassword { get; set; }

        [DefaultValue(false)]
        public bool DisableDragAndDrop { get; set; }

        [DefaultValue(false)]
        public bool DisableLocalFavorites { get; set; }

        [DefaultValue(false)]
        public bool DisableLocalPassword { get; set; }

        /// <summary>
        /// Define if you can use password variable.
        /// </summary>
        [DefaultValue(false)]
        public bool DisablePasswordVariable { get; set; }

        [DefaultValue(false)]
        public bool DisablePrivateVault { get; set; }

        [DefaultValue(false)]
        public bool DisableQuickConnect { get; set; }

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

        [DefaultValue(true)]
        public bool EnableConnectionStates { get; set; }

        [DefaultValue(false)]
        public bool EnableSynchronizationByNonAdministrators { get; set; }

        /// <summary>The add-ons the data source has every user install.</summary>
        public string[] InstalledAddOns { get; set; }

        // Same shape as DataSourceVariables. IsExludedType searches the backing list directly, not
        // a copy.
        public string[] ExcludedTypes
        {
            get { return excludedTypes.ToArray(); }
            set
            {
                excludedTypes.Clear();

                if (value == null)
                {
                    return;
                }

                excludedTypes.AddRange(value);
            }
        }

        // The setter serializes the list with SerializationUtils, compresses it with StringUtils
        // and stores the result in ForbiddenPasswordsCompressedString. Each read decompresses and
        // deserializes the string again into a new array, so repeated reads redo that work.
        [XmlIgnore]
        public string[] ForbiddenPasswords
        {
            get
            {
                // No stored string means no forbidden passwords, which is also the state after
                // construction.
                if (string.IsNullOrEmpty(ForbiddenPasswordsCompressedString))
                {
                    return new string[0];
                }

                try
                {
                    // The value written from a string[] is read back as List<string> and then
                    // turned into an array.
                    var forbiddenPasswords = StringUtils.DecompressString(ForbiddenPasswordsCompressedString);

                    if (string.IsNullOrEmpty(forbiddenPasswords))
                    {
                        return new string[0];
                    }

                    return SerializationUtils.LoadObjectFromString<List<string>>(forbiddenPasswords, true).ToArray();
                }
                catch (Exception ex)
                {
                    // A failure to decompress or parse is logged at debug level and read as an
                    // empty list instead of being thrown to the caller.
                    BusinessManager.LogService.LogDebug(ex);
                    return new string[0];
                }
            }
            set
            {
                // Null keeps the current list. To clear it, assign an empty array, which stores
                // the compressed form of an empty list.
                if (value == null)
                {
                    return;
                }

                var xml = SerializationUtils.SaveObjectToString(value);
                ForbiddenPasswordsCompressedString = StringUtils.CompressString(xml);
            }
        }

        [DefaultValue(false)]
        public bool ForbiddenPasswordsCaseSensitive { get; set; }

        // The persisted form of ForbiddenPasswords in XML. JsonIgnore keeps it out of JSON, where
        // the decompressed ForbiddenPasswords array is written instead.
        [JsonIgnore]
        [DefaultValue("")]
        public string ForbiddenPasswordsCompressedString { get; set; }

        [DefaultValue(ForbiddenPasswordVerificationMode.Equals)]
        public ForbiddenPasswordVerificationMode ForbiddenPasswordsVerificationMode { get; set; }

        [DefaultValue(false)]
        public bool ForceApplicationGoogleAuthentification { get; set; }

        [DefaultValue(false)]
        public bool ForceApplicationPasswordWindows { get; set; }

        [DefaultValue(false)]
        public bool ForceDataSourceTwoFactor { get; set; }

        [DefaultValue(false)]
        public bool ForceDefaultHtmlWelcomePage { get; set; }

        [DefaultValue(false)]
        public bool ForceDefaultPasswordTemplate { get; set; }

        [DefaultValue(false)]
        public bool HideRegistration { get; set; }

        [DefaultValue(false)]
        public bool IncludePrivateVaultLogs { get; set; }

        [DefaultValue(false)]
        public bool IsLockedDownByDefault { get; set; }

        // Empty-serial markers that License.IsEmptySerial recognizes read as empty. The setter
        // stores any value unchanged.
        [DefaultValue("")]
        public string JumpSerial
        {
            get
            {
                if (License.IsEmptySerial(jumpSerial))
                {
                    return string.Empty;
                }
                return jumpSerial;
            }
            set { jumpSerial = value; }
        }

        [DefaultValue(true)]
        public bool LoadCredentialsInSessions { get; set; }

        [DefaultValue(true)]
        public bool LoadSessionToolInSessions { get; set; }

        // The byte figure that both the KB and MB properties derive from. Its attribute matches
        // the constructor's 0x1900000.
        [DefaultValue(26214400)]
        public int MaxFileSizeByte { get; set; }

        [DefaultValue("")]
        public string MaximalMacVersionMessage { get; set; }

        [DefaultValue("")]
        public string MaximalVersionMessage { get; set; }

        [DefaultValue("")]
        public string PVMMaximalMacVersionMessage { get; set; }

        [DefaultValue("")]
        public string PVMMaximalVersionMessage { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean MergeCredentialsInSessions { get; set; }

        [DefaultValue("")]
        public string MinimalMacVersionMessage { get; set; }

        [DefaultValue("")]
        public string MinimalVersionMessage { get; set; }

        [DefaultValue("")]
        public string PVMMinimalMacVersionMessage { get; set; }

        [DefaultValue("")]
        public string PVMMinimalVersionMessage { get; set; }

        [DefaultValue(ClipboardAccess.None)]
        public ClipboardAccess PasswordClipboard { get; set; }
        
        public PasswordComplexity[] PasswordComplexities
        {
            get
            {
                return passwordComplexities.ToArray();
            }
            set
            {
                passwordComplexities.Clear();

                if (value == null)
                {
                    return;
                }

                passwordComplexities.AddRange(value);
            }
        }

        [DefaultValue(PasswordComplexityUsage.Default)]
        public PasswordComplexityUsage PasswordComplexityUsage { get; set; }

        /// <summary>Whether passwords are checked against the leaked-password list.</summary>
        [DefaultValue(PasswordPwnedUsage.Disabled)]
        public PasswordPwnedUsage PasswordPwnedUsage { get; set; } = PasswordPwnedUsage.Disabled;

        // Unlike the other collections, this returns and replaces the live list, so callers edit
        // it in place and can set it to null. Clone leaves it shared.
        public List<PasswordConfiguration> PasswordConfigurationTemplates
        {
            get
            {
                return this.passwordConfigurationTemplates;
            }
            set
            {
                this.passwordConfigurationTemplates = value;
            }
        }

        [DefaultValue(5)]
        public int PasswordHistory { get; set; }

        [DefaultValue(PasswordStrengthCalculator.Default)]
        public PasswordStrengthCalculator PasswordStrengthMethod { get; set; }

        [DefaultValue(PromptForOfflinePassword.Never)]
        public PromptForOfflinePassword PromptForOfflinePassword { get; set; }

        [DefaultValue("")]
        public string PVMInstallerPath { get; set; }

        [DefaultValue("")]
        public string PVMInstallerPathMac { get; set; }

        [DefaultValue("")]
        public string PVMMaximalVersion { get; set; }

        [DefaultValue("")]
        public string PVMMaximalVersionMac { get; set; }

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
        public string RDMMinimalVersionLinux { get; set; }

        [DefaultValue("")]
        public string SecurityProviderName { get; set; }

        [DefaultValue("")]
        public string SecurityProviderSettings { get; set; }

        [DefaultValue(0)]
        public int SelectedDayOfWeek { get; set; }

        // The stored form of SelectedTimeZone.
        [DefaultValue("")]
        public string SelectedTimeZoneId { get; set; }

        // Filters empty markers in the same way as JumpSerial. When serializing, IsSerialEmpty
        // also strips License.EMPTY_SERIAL_KEY from inside the stored value.
        [DefaultValue("")]
        public string Serial
        {
            get
            {
                if (License.IsEmptySerial(serial))
                {
                    return string.Empty;
                }
                return serial;
            }
            set { serial = value; }
        }

        [DefaultValue("")]
        public string SystemMessage { get; set; }

        [DefaultValue(TimeBasedConnectionUsageDays.AnyDay)]
        public TimeBasedConnectionUsageDays TimeBasedUsageDays { get; set; }

        [DefaultValue("")]
        public string TimeBasedUsageEndTime { get; set; }

        [DefaultValue(TimeBasedConnectionUsageHours.AnyTime)]
        public TimeBasedConnectionUsageHours TimeBasedUsageHours { get; set; }

        [DefaultValue("")]
        public string TimeBasedUsageStartTime { get; set; }

        [DefaultValue(true)]
        public bool UseRoleSecurity { get; set; }

        // Tested on a fresh array copy of the list. When the list is empty, no element is written.
        public bool ShouldSerializeDataSourceVariables()
        {
            return !ArrayUtils.IsNullOrEmpty(DataSourceVariables);
        }

        public bool ShouldSerializePasswordComplexities()
        {
            return !ArrayUtils.IsNullOrEmpty(PasswordComplexities);
        }

        // Copies the five schedule values into a new TimeBasedUsageSettings, so later changes to
        // these settings do not reach the returned object.
        public TimeBasedUsageSettings ToTimeBasedUsageSettings()
        {
            return new TimeBasedUsageSettings()
            {
                TimeBasedUsageDays = this.TimeBasedUsageDays,
                SelectedDayOfWeek = this.SelectedDayOfWeek,
                TimeBasedUsageEndTime = this.TimeBasedUsageEndTime,
                TimeBasedUsageHours = this.TimeBasedUsageHours,
                TimeBasedUsageStartTime = this.TimeBasedUsageStartTime
            };
        }
    }

    #endregion
}
