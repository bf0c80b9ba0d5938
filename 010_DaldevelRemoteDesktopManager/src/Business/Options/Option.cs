/*
 * Holds the application's saved settings as an object for XmlSerializer, where most settings are
 * properties whose initializer matches their DefaultValue attribute, so values left unchanged are
 * not written out. Data sources pass through DataSourcesLegacy, which reads them as one
 * polymorphic array and keeps them in a list sorted by Order. The password members form one chain:
 * StorePassword writes SafeApplicationPasswordInfo, ValidatePassword reads it back, and the
 * short-named public methods A to E reach both through thin wrappers. When Kernel.LockService
 * supports encryption and PasswordEncrypt mode is used, the real password goes to the lock
 * service, and the stored info is built from the default password instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    [Serializable, XmlSerializerAssemblyAttribute("Services.XmlSerializers")]
    public partial class Option : IOption, IAppConfigOptions
    {
        [DefaultValue(false)] public bool AlwaysOpenSessionInLandscapeMode { get; set; } = false;

        /// <summary>
        /// DefaultValue only tells XmlSerializer to skip writing 60000. The initializer gives a new
        /// instance the same value.
        /// </summary>
        [DefaultValue(60000)]
        public int ApplicationLockTimerMs { get; set; } = 60000;

        /// <summary>
        /// Has no DefaultValue attribute, so the serializer writes it even when it is Guid.Empty.
        /// </summary>
        public Guid AutofillDatasourceID { get; set; } = Guid.Empty;

        [DefaultValue(true)] public bool ConfirmBeforeCancellingChanges { get; set; } = true;

        [DefaultValue(DarkThemePreference.SameAsDevice)]
        public DarkThemePreference DarkThemePreference { get; set; } = DarkThemePreference.SameAsDevice;

        /// <summary>
        /// The collection fields are readonly and created with the object, so they are never null
        /// and are filled in place rather than replaced.
        /// </summary>
        readonly SortableBindingList<ApplicationToolCustom> customToolList = new SortableBindingList<ApplicationToolCustom>();
        
        readonly List<OptionGlobalAddOnSettings> addOnGlobalSettings = new List<OptionGlobalAddOnSettings>();

        readonly List<string> connectionStatusReportSelectedStatusIDs = new List<string>();

        readonly List<CustomInstallationPath> customInstallationPathList = new List<CustomInstallationPath>();

        readonly SortableBindingList<BaseConnectionDataSource> dataSourceList = new SortableBindingList<BaseConnectionDataSource>();

        readonly List<string> deleteOnStartUp = new List<string>();

        readonly List<string> dwlKeys = new List<string>();

        readonly List<string> excludedTypes = new List<string>();

        readonly List<CustomInstallationPath> executableOverrideList = new List<CustomInstallationPath>();

        readonly SortableBindingList<string> filters = new SortableBindingList<string>();

        readonly SortableBindingList<string> logMessageFilters = new SortableBindingList<string>();

        readonly SortableBindingList<string> logOnCloseCommentsFilters = new SortableBindingList<string>();

        readonly SortableBindingList<string> logOnOpenCommentsFilters = new SortableBindingList<string>();

        readonly List<string> lucidRefreshTokens = new List<string>();

        readonly SortableBindingList<string> quickConnect = new SortableBindingList<string>();

        readonly List<LogFilter> savedLogFilterList = new List<LogFilter>();

        readonly List<SearchItemParameters> savedSearchItemParameters = new List<SearchItemParameters>();

        int autoLockTimeOut;

        ConnectionConstructorType connectionConstructorType;

        DuplicateEntryReportConfiguration duplicateEntryReportConfiguration;

        bool excludeDataSources;

        /// <summary>
        /// Unlike the readonly collections above, this list has no initializer and stays null until
        /// something assigns it.
        /// </summary>
        List<PasswordConfiguration> passwordConfigurationTemplates;

        PasswordConfiguration passwordGenerator;

        string rdmoUrl;

        /// <summary>
        /// Cached array copy of dataSourceList that DataSourcesLegacy hands out; it is null until
        /// the property is first read or written.
        /// </summary>
        BaseConnectionDataSource[] dataSourceArray;

        /// <summary>
        /// The XmlArrayItem attributes name the concrete data source types the serializer knows for
        /// items of the DataSources array.
        /// </summary>
        [XmlArrayItem(typeof(DaldevelOnlineDriveConnectionDataSource))]
        [XmlArrayItem(typeof(DropBoxConnectionDataSource))]
        [XmlArrayItem(typeof(FtpConnectionDataSource))]
        [XmlArrayItem(typeof(GoogleDriveConnectionDataSource))]
        [XmlArrayItem(typeof(MariaDBConnectionDataSource))]
        [XmlArrayItem(typeof(MySQLConnectionDataSource))]
        [XmlArrayItem(typeof(RDMOConnectionDataSource))]
        [XmlArrayItem(typeof(RDMSConnectionDataSource))]
        [XmlArrayItem(typeof(S3ConnectionDataSource))]
        [XmlArrayItem(typeof(SFTPConnectionDataSource))]
        [XmlArrayItem(typeof(SQLServerConnectionDataSource))]
        [XmlArrayItem(typeof(SQLiteConnectionDataSource))]
        [XmlArrayItem(typeof(WebDavConnectionDataSource))]
        [XmlArrayItem(typeof(XmlConnectionDataSource))]
        [XmlArrayItem(typeof(HubConnectionDataSource))]
        [XmlArrayItem(typeof(HubPersonalConnectionDataSource))]
        [XmlArray("DataSources")]
        public BaseConnectionDataSource[] DataSourcesLegacy
        {
            get
            {
                // The copy is rebuilt only when there is none yet or its length differs from the
                // list count; with an equal count, the earlier array is returned as it is.
                if (dataSourceArray == null || dataSourceArray.Length != dataSourceList.Count)
                    dataSourceArray = dataSourceList.ToArray();
                return dataSourceArray;
            }
            set
            {
                DataSourceListClear();

                for (int i = 0; i < value.Length; i++)
                {
                    var ds = value[i];
                    dataSourceList.Add(ds);
                }

                // Sorts ascending by Order, so items with Order 3, 1, 2 end up as 1, 2, 3; the
                // copy is then refreshed so the next get does not rebuild it.
                dataSourceList.Sort((ds1, ds2) => ds1.Order - ds2.Order);
                dataSourceArray = dataSourceList.ToArray();
            }
        }

        [DefaultValue(false)]
        public bool DisableInputButtons { get; set; } = false;

        [DefaultValue(false)]
        public bool DisplayKeyPressed { get; set; } = false;

        [DefaultValue(EntryTouchAction.Connect)]
        public EntryTouchAction EntryTouchAction { get; set; } = EntryTouchAction.Connect;

        public List<string> HelpMessageTagsSeen { get; set; } = new List<string>();

        [DefaultValue(false)] public bool HideRepositorySelector { get; set; } = false;

        [DefaultValue(false)]
        public bool IncludeInformationVersionInFilter { get; set; } = false;

        public List<global::Services.Android.CertificateItem> InstalledCertificates { get; set; } = new List<global::Services.Android.CertificateItem>();

        /// <summary>
        /// The attribute only stops the serializer from writing true. The initializer makes the
        /// property start as true to match.
        /// </summary>
        [DefaultValue(true)]
        public bool IntroductionWizardCompleted { get; set; } = true;

        /// <summary>
        /// Unlike the bool settings, there is no initializer, so a new instance holds null rather
        /// than the attribute's empty string; the same holds for KeyboardLayoutText.
        /// </summary>
        [DefaultValue("")]
        public string KeyboardLayoutStr { get; set; }

        [DefaultValue("")]
        public string KeyboardLayoutText { get; set; }

        /// <summary>
        /// XmlIgnore keeps this runtime-only; it starts empty on every load.
        /// </summary>
        [XmlIgnore]
        public Guid LastAutofillResquestID { get; set; } = Guid.Empty;

        public Guid LastDataSourceGuid { get; set; }

        [DefaultValue(true)]
        public bool LogGlobalAllRepositories { get; set; } = true;

        /// <summary>
        /// The failed-attempt counter and the lock-until time rest at 0 and null, the values the
        /// serializer skips.
        /// </summary>
        [DefaultValue(0)]
        public int MasterPasswordFailedAttemptsCount { get; set; }

        [DefaultValue(null)]
        public DateTime? MasterPasswordLockedUntil { get; set; }

        readonly List<OptionReport> reports = new List<OptionReport>();
        
        [DefaultValue(false)] public bool OpenWebSessionsInExternalBrowserWhenDisplayModeIsExternal { get; set; } = false;

        [DefaultValue(true)]
        public bool OptimizeEntryListCreation { get; set; } = true;

        [DefaultValue(true)]
        public bool OpenSessionInExternalDisplayWhenAvailable { get; set; } = true;

        [DefaultValue(false)]
        public bool OverrideLanguage { get; set; } = false;
        
        [DefaultValue(true)]
        public bool ConnectionListKeepSelectedPosition { get; set; } = true;

        [DefaultValue(true)]
        public bool ProtectDataFromScreenCapture { get; set; } = true;

        [DefaultValue("")]
        public string RDPClientName { get; set; } = "";

        [DefaultValue(false)] public bool RDPHorizontalScrolling { get; set; } = false;

        [DefaultValue(ScreenSize.CurrentScreenSize)]
        public ScreenSize RDPScreenSizeOverride { get; set; } = ScreenSize.CurrentScreenSize;

        [DefaultValue(0)]
        public int RDPScreenSizeOverrideCustomHeight { get; set; } = 0;

        [DefaultValue(0)]
        public int RDPScreenSizeOverrideCustomWidth { get; set; } = 0;

        [DefaultValue(false)] public bool RDPScreenSizeOverrideEnabled { get; set; } = false;

        [DefaultValue(false)] public bool Debug { get; set; } = false;

        [DefaultValue(DesktopScaleFactor.SF100)]
        public DesktopScaleFactor RDPDesktopScaleFactor { get; set; } = DesktopScaleFactor.SF100;

        /// <summary>
        /// With Custom, the custom height is used as given; for any other size, the enum's integer
        /// value indexes RDPConnection.RDP_SCREEN_HEIGHT, so the enum order and the array order
        /// must line up.
        /// </summary>
        public int RDPScreenSizeOverrideRdpScreenHeight =>
            RDPScreenSizeOverride == ScreenSize.Custom
                ? RDPScreenSizeOverrideCustomHeight
                : RDPConnection.RDP_SCREEN_HEIGHT[(int)RDPScreenSizeOverride];

        /// <summary>
        /// Makes the same choice as the height, reading the custom width or RDP_SCREEN_WIDTH at the
        /// same index.
        /// </summary>
        public int RDPScreenSizeOverrideRdpScreenWidth =>
            RDPScreenSizeOverride == ScreenSize.Custom
                ? RDPScreenSizeOverrideCustomWidth
                : RDPConnection.RDP_SCREEN_WIDTH[(int)RDPScreenSizeOverride];

        [DefaultValue(RDPSessionLogoffTimeout.NoTimeout)]
        public RDPSessionLogoffTimeout RDPSessionLogoffTimeout { get; set; } = RDPSessionLogoffTimeout.NoTimeout;

        readonly List<OptionSessionTool> sessionTools = new List<OptionSessionTool>();

        [DefaultValue("")]
        public string SafeApplicationPasswordInfo { get; set; }

        [DefaultValue(null)]
        public string SafeBiometricInfo { get; set; }

        [DefaultValue(false)]
        public bool SendInputAsUnicode { get; set; } = false;

        [DefaultValue(true)]
        public bool SessionEnableFullScreenGesture { get; set; } = true;

        [DefaultValue(false)]
        public bool ScopedStorageMigrated { get; set; } = false;

        /// <summary>
        /// Has no initializer, so it is null until set, unlike the XmlIgnore list
        /// TemporaryScopedStorageDatasourcesGuidMigrated, which starts empty and is never saved.
        /// </summary>
        public List<Guid> ScopedStorageDatasourcesGuidMigrated { get; set; }

        public List<global::RemoteDesktopManager.Models.Logs.ScopeStorageMigratorLogs> ScopedStorageMigrationLogs { get; set; }
        
        readonly List<ShortcutDefinition> shortcutDefinitions = new List<ShortcutDefinition>();

        [DefaultValue(false)] public bool SessionInvertBluetoothMouseButtons { get; set; } = false;

        [DefaultValue(false)] public bool SessionInvertMouseWheelDirection { get; set; } = false;

        [DefaultValue(false)]
        public bool SessionOpenFullScreen { get; set; } = false;

        [DefaultValue(SessionPointerSizeMode.DontResize)]
        public SessionPointerSizeMode SessionPointerSizeMode { get; set; } = SessionPointerSizeMode.DontResize;

        [DefaultValue(false)]
        public bool SessionShowAndroidStatusBar { get; set; } = false;

        [DefaultValue(SessionTabBarDisplayMode.Always)]
        public SessionTabBarDisplayMode SessionTabBarDisplayMode { get; set; } = SessionTabBarDisplayMode.Always;

        readonly SortableBindingList<Connection> templates = new SortableBindingList<Connection>();

        [XmlIgnore]
        public List<Guid> TemporaryScopedStorageDatasourcesGuidMigrated { get; set; } = new List<Guid>();

        [DefaultValue(false)]
        public bool TerminalUseLargeToolbar { get; set; } = false;

        [DefaultValue(false)]
        public bool TreeViewHideExpiredGroups { get; set; } = false;
        
        readonly SortableBindingList<UserInfoTemplate> userTemplates = new SortableBindingList<UserInfoTemplate>();

        [DefaultValue(false)] public bool VNCDisableCursorUpdates { get; set; } = false;

        [DefaultValue(false)] public bool VNCHorizontalScrolling { get; set; } = false;

        readonly List<OptionVariable> variables = new List<OptionVariable>();
        
        [DefaultValue(false)]
        public bool UseFingerprint { get; set; } = false;

        [DefaultValue(false)]
        public bool UseTouchpadModeByDefault { get; set; } = false;

        /// <summary>
        /// Public entry to StorePassword, with PasswordEncrypt as the default mode.
        /// </summary>
        public void A(string key, OptionsPasswordValidationMethod method = OptionsPasswordValidationMethod.PasswordEncrypt)
        {
            StorePassword(key, method);
        }
        /// <summary>
        /// Public entry to ValidatePassword; in the default PasswordEncrypt mode, a check can also
        /// store the password again.
        /// </summary>
        public bool B(string key, OptionsPasswordValidationMethod method = OptionsPasswordValidationMethod.PasswordEncrypt)
        {
            return ValidatePassword(key, method);
        }
        /// <summary>
        /// Runs ValidateStoredPassword, which ends in the same default-password check as E.
        /// </summary>
        public bool C()
        {
            return ValidateStoredPassword();
        }
        /// <summary>
        /// Reports true when the empty string does not validate, as HasApplicationPassword shows.
        /// </summary>
        public bool D()
        {
            return HasApplicationPassword();
        }
        public bool E()
        {
            return IsDefaultPasswordSet();
        }
        
        /// <summary>
        /// XmlSerializer calls ShouldSerialize plus the property name to decide whether to write
        /// it, so a null or empty certificate list leaves the element out.
        /// </summary>
        public bool ShouldSerializeInstalledCertificates()
        {
            if (InstalledCertificates == null)
            {
                return false;
            }

            if (InstalledCertificates.Count <= 0)
            {
                return false;
            }

            return true;
        }
		
        /// <summary>
        /// Its result is the value that a correct password must decode back to in ValidatePassword.
        /// </summary>
        static string GetObfuscationKey()
        {
            return global::q.a(11999);
        }
		
        /// <summary>
        /// Used in place of the real password when the lock service holds it, and by
        /// IsDefaultPasswordSet to detect that case.
        /// </summary>
        static string GetDefaultPassword()
        {
            return global::q.a(11908);
        }
		
        bool HasApplicationPassword()
        {
            // An empty password that fails means some other password is stored. In PasswordEncrypt
            // mode with encryption support, the answer may instead come from
            // LockService.EnsureApplicationUnlocked with the empty string.
            return ValidatePassword(string.Empty, OptionsPasswordValidationMethod.PasswordEncrypt) == false;
        }
		
        bool IsDefaultPasswordSet()
        {
            // In BiometricValidation mode, ValidatePassword returns right after the decode check,
            // so this never reaches the lock service or stores anything, and ValidatePassword can
            // call it without looping back.
            return ValidatePassword(GetDefaultPassword(), OptionsPasswordValidationMethod.BiometricValidation);
        }

        /// <summary>
        /// Checks the default password in BiometricValidation mode, so it reports validity without
        /// storing anything again.
        /// </summary>
        bool ValidateStoredPassword()
        {
            return B(GetDefaultPassword(), OptionsPasswordValidationMethod.BiometricValidation);
        }
		
        bool ValidatePassword(string password, OptionsPasswordValidationMethod method)
        {
            // The stored info is the obfuscation key under the password: only the right password
            // gives that key back, and any other one fails to decrypt or gives something else.
            bool isValid;
            try
            {
                isValid = UnsafeEncryptionManager.Deobfuscate(SafeApplicationPasswordInfo, password) == GetObfuscationKey();
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // A wrong password can throw while decrypting; that counts as a failed check
                // rather than an error.
                isValid = false;
            }

            // Every mode other than PasswordEncrypt, and any device without encryption support,
            // gets the plain decode result with no side effects.
            if (method != OptionsPasswordValidationMethod.PasswordEncrypt || !Kernel.LockService.IsEncryptionSupported)
                return isValid;

            // Once the stored info is the default-password form, it says nothing about this
            // password, so the lock service decides, with false as the second argument.
            if (IsDefaultPasswordSet())
                return Kernel.LockService.EnsureApplicationUnlocked(password, false);

            // A correct password whose info was built from the password itself is stored again
            // through A. That writes the default-password form and hands the password to the lock
            // service, so the next check in this mode takes the branch above.
            if (isValid)
                A(password, OptionsPasswordValidationMethod.PasswordEncrypt);

            return isValid;
        }
		
        void StorePassword(string password, OptionsPasswordValidationMethod method)
        {
            // In this branch, SafeApplicationPasswordInfo is always built from the default
            // password, and the real password only reaches
            // Kernel.LockService.SaveApplicationLogon.
            if (method == OptionsPasswordValidationMethod.PasswordEncrypt && Kernel.LockService.IsEncryptionSupported)
            {
                SafeApplicationPasswordInfo = ObfuscationUtils.Obfuscate(GetObfuscationKey(), GetDefaultPassword());
                // An empty password clears ApplicationPasswordEncrypt, and any other value sets
                // it.
                ApplicationPasswordEncrypt = !string.IsNullOrEmpty(password);
                Kernel.LockService.SaveApplicationLogon(password, 1751);
                return;
            }

            // Otherwise the key is stored under the password itself; storing an empty password
            // this way makes HasApplicationPassword report false, because the empty string then
            // validates.
            SafeApplicationPasswordInfo = ObfuscationUtils.Obfuscate(GetObfuscationKey(), password);
        }
    }
}
