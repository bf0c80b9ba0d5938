/*
 * Holds a large set of option properties in a form XmlSerializer can read and write, plus a store
 * of sign-in refresh tokens kept per user. Plain properties carry DefaultValue so values left at
 * the default are skipped on save. The lists of reports, session tools, variables and tokens are
 * exposed as arrays whose setters clear and refill the private lists. Each token is a "user name,
 * tab, protected token" string, and the key that protects or reads it is picked at each call from
 * ApplicationPasswordEncrypt. ExcludeDataSources and ShouldSerializeDataSourcesLegacy work
 * together to stop the legacy data source list from being written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Services;

using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>
    /// The options from LogMeInProcessTime on, which the constructor
    /// (Option.ConstructorAndSettingsA.cs) sets and the callers read, together with the lists that
    /// Option.cs keeps and the checks that the option service hands on; the other pieces hold
    /// the options before them. Each DefaultValue matches the value the constructor sets.
    /// </summary>
    public partial class Option
    {
        /// <summary>
        /// XmlSerializer omits a property whose value equals its DefaultValue, so on load such a
        /// property keeps whatever the constructor set. If the attribute and the constructor value
        /// ever differ, a saved value equal to the attribute comes back as the constructor's value
        /// instead, so change both together.
        /// </summary>
        [DefaultValue(30000)]
        public int LogMeInProcessTime { get; set; }

        [DefaultValue(20)]
        public int LogMessageFilterMaxItem { get; set; }

        [DefaultValue(20)]
        public int LogOnCloseCommentsFilterMaxItem { get; set; }

        [DefaultValue(20)]
        public int LogOnOpenCommentsFilterMaxItem { get; set; }

        [DefaultValue(10)]
        public int MRUMaxItem { get; set; }

        [DefaultValue(10)]
        public int MRUPasswordPatternMaxItem { get; set; }

        [DefaultValue(false)]
        public bool MultiOpenConnectionWarning { get; set; }

        [DefaultValue(5)]
        public int MultiOpenConnectionWarningCount { get; set; }

        [DefaultValue(OpenConnectionMode.Default)]
        public OpenConnectionMode NavBarDefaultOpenConnectionMode { get; set; }

        [DefaultValue(false)]
        public bool NewTwoFactorUpgrade { get; set; }

        [DefaultValue(600)]
        public int NotificationDelay { get; set; }

        [DefaultValue(7)]
        public int NotificationDontShowExpiredAfterCount { get; set; }

        [DefaultValue(30)]
        public int NotificationExpiringDays { get; set; }

        [DefaultValue(30)]
        public int NotificationExpiringPassportDays { get; set; }

        [DefaultValue(30)]
        public int NotificationExpiringSoftwareRenewalDays { get; set; }

        [DefaultValue(30)]
        public int NotificationExpiringWarrantyDays { get; set; }

        [DefaultValue(10)]
        public int NotificationTodoDueDays { get; set; }

        /// <summary>
        /// Serialized text behind OfflinePassword, which is XmlIgnore and converts to and from
        /// SecureString on each access, so this string is what reaches the option file.
        /// </summary>
        [DefaultValue("")]
        public string OfflineSafePassword { get; set; }

        [DefaultValue(OfflineSecurity.Default)]
        public OfflineSecurity OfflineSecurity { get; set; }

        [DefaultValue(false)]
        public bool OpenSessionShortcutSilent { get; set; }

        [DefaultValue(0)]
        public int OpenedConnectionAutoRefreshInterval { get; set; }

        [DefaultValue(PasswordManagerProFilterMode.Both)]
        public PasswordManagerProFilterMode PasswordManagerProFilterMode { get; set; }

        [DefaultValue(PingConnectionMethod.Ping)]
        public PingConnectionMethod PingConnectionMethod { get; set; }

        [DefaultValue(PingConnectionMode.Off)]
        public PingConnectionMode PingConnectionMode { get; set; }

        [DefaultValue(1000)]
        public int PingContinuousWaitTime { get; set; }

        [DefaultValue(1000)]
        public int PingTimeout { get; set; }

        [DefaultValue(false)]
        public bool PlayListConfirmationAtStartup { get; set; }

        [DefaultValue(false)]
        public bool PortGeneratorBoundaries { get; set; }

        /// <summary>
        /// With the defaults 1024 and 49151, the bounds cover the registered port range and leave
        /// out the well-known ports below it and the dynamic ports above it.
        /// </summary>
        [DefaultValue(1024)]
        public int PortGeneratorFromValue { get; set; }

        [DefaultValue(49151)]
        public int PortGeneratorToValue { get; set; }

        [DefaultValue(200)]
        public int PortScanTimeout { get; set; }

        [DefaultValue(120)]
        public int PowerShellBufferSizeCols { get; set; }

        [DefaultValue(25)]
        public int PowerShellBufferSizeRows { get; set; }

        [DefaultValue(PowerShellExecutionMode.Default)]
        public PowerShellExecutionMode PowerShellExecutionMode { get; set; }

        [DefaultValue(PowerShellMode.Default)]
        public PowerShellMode PowerShellMode { get; set; }

        [DefaultValue(120)]
        public int PowerShellWindowSizeCols { get; set; }

        [DefaultValue(9000)]
        public int PowerShellWindowSizeRows { get; set; }

        /// <summary>
        /// Has no DefaultValue, so the serializer always writes it; it holds the profiler level bit
        /// flags that IsProfilerLevel tests.
        /// </summary>
        public int ProfilerLevel { get; set; }

        [DefaultValue(false)]
        public bool ProfilerShowByThread { get; set; }

        [DefaultValue(false)]
        public bool PromptForCredentialsOnEmptyPrivateVaultSearchResult { get; set; }

        [DefaultValue(10)]
        public int QuickConnectMaxItem { get; set; }

        [DefaultValue("")]
        public string QuickConnectPrefix { get; set; }

        [DefaultValue(false)]
        public bool QuickConnectSorted { get; set; }

        [DefaultValue("rdp")]
        public string QuickConnectType { get; set; }

        [DefaultValue("")]
        public string RDClientAdditionalParameters { get; set; }

        [DefaultValue("")]
        public string RDClientInstallationPath { get; set; }

        [DefaultValue("")]
        public string RDMOUrl { get; set; }

        [DefaultValue("")]
        public string RDMOUserName { get; set; }

        [DefaultValue(ApplicationIntegrationMode.Default)]
        public ApplicationIntegrationMode RDPApplicationIntegrationMode { get; set; }

        [DefaultValue(0)]
        public int RDPCustomHeight { get; set; }

        [DefaultValue(0)]
        public int RDPCustomWidth { get; set; }

        [DefaultValue(ConnectionDisplayMode.Default)]
        public ConnectionDisplayMode RDPDisplayMode { get; set; }

        [DefaultValue(DisplayMonitor.Default)]
        public DisplayMonitor RDPDisplayMonitor { get; set; }

        [DefaultValue("")]
        public string RDPKeyboardLayout { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean RDPLoadAddOnsMode { get; set; }

        [DefaultValue(RDPLogOffMacroType.Default)]
        public RDPLogOffMacroType RDPLogOffMacroType { get; set; }

        [DefaultValue(RDPLogOffMethod.Default)]
        public RDPLogOffMethod RDPLogOffMethod { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean RDPLogOffWhenDisconnecting { get; set; }

        [DefaultValue(false)]
        public bool RDPReconnectOnWorkAreaMonitorChange { get; set; }

        [DefaultValue(RDPScreenSizingMode.Default)]
        public RDPScreenSizingMode RDPScreenSizingMode { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean RDPSendInputAsUnicode { get; set; }

        [DefaultValue(0)]
        public int RDPTcpAcknowledgementTimeout { get; set; }

        [DefaultValue(RDPVersion.Default)]
        public RDPVersion RDPVersion { get; set; }

        [DefaultValue(false)]
        public bool ReOpenLastDatasource { get; set; }

        [DefaultValue(false)]
        public bool RefreshBeforeEdit { get; set; }

        [DefaultValue(DateFilter.All)]
        public DateFilter RemoteEventDateFilter { get; set; }

        [DefaultValue(RemoteEventLog.Application)]
        public RemoteEventLog RemoteEventLog { get; set; }

        [DefaultValue(RemoteEventType.Information)]
        public RemoteEventType RemoteEventType { get; set; }

        [DefaultValue(RepositoryLocation.Default)]
        public RepositoryLocation RepositoryLocation { get; set; }

        [DefaultValue(false)]
        public bool ResetFilterSettings { get; set; }

        [DefaultValue(false)]
        public bool ResetFormsPlacement { get; set; }

        [DefaultValue(false)]
        public bool ResetNavigationPaneLayout { get; set; }

        [DefaultValue(false)]
        public bool ResetQuickAccessToolBarLayout { get; set; }

        [DefaultValue(false)]
        public bool ResetTreeColumns { get; set; }

        [DefaultValue(false)]
        public bool ResetWindowsLayout { get; set; }

        [DefaultValue(false)]
        public bool RibbonExpanded { get; set; }

        [DefaultValue("")]
        public string RoboFormDevideId { get; set; }

        [DefaultValue(SSHEngine.Daldevel)]
        public SSHEngine SSHEngine { get; set; }

        [DefaultValue(70)]
        public int ScreenshotJpegQuality { get; set; }

        [DefaultValue(false)]
        public bool SearchForSimilarCredentialsOnEmptyPrivateVaultSearchResult { get; set; }

        [DefaultValue("")]
        public string SelectedNewEntryItem { get; set; }

        [DefaultValue(ItemTypeEnum.All)]
        public ItemTypeEnum SelectedNewEntryNode { get; set; }

        [DefaultValue(false)]
        public bool ServerRemoteManagementWebBrowserEmbedded { get; set; }

        [DefaultValue(false)]
        public bool ShareUsageData { get; set; }

        [DefaultValue(false)]
        public bool ShowCredentialInTrayIcon { get; set; }

        [DefaultValue(false)]
        public bool ShowDashboardSectionPane { get; set; }

        [DefaultValue(false)]
        public bool ShowDataSourceNameInTreeView { get; set; }

        [DefaultValue(false)]
        public bool ShowFavoriteInConnectionList { get; set; }

        [DefaultValue(false)]
        public bool ShowFilterDialogOnDoubleClick { get; set; }

        [DefaultValue(false)]
        public bool ShowFooterSectionPane { get; set; }

        [DefaultValue(false)]
        public bool ShowHeaderSectionPane { get; set; }

        [DefaultValue(false)]
        public bool ShowImageInTabPage { get; set; }

        [DefaultValue(false)]
        public bool ShowSessionSectionPane { get; set; }

        [DefaultValue(false)]
        public bool ShowSplashscreen { get; set; }

        [DefaultValue(false)]
        public bool ShowStatusBar { get; set; }

        [DefaultValue(false)]
        public bool ShowSubTemplateInAddEntry { get; set; }

        [DefaultValue(false)]
        public bool ShowTabTitleInApplicationBar { get; set; }

        [DefaultValue(false)]
        public bool ShowTabbedGroupSectionBar { get; set; }

        [DefaultValue(false)]
        public bool ShowTabbedGroupSectionPane { get; set; }

        [DefaultValue(false)]
        public bool ShowTabbedSectionPane { get; set; }

        [DefaultValue(false)]
        public bool ShowTopSectionPane { get; set; }

        [DefaultValue(false)]
        public bool ShowWelcomePage { get; set; }

        [DefaultValue("")]
        public string StandardRegistrationDate { get; set; }

        [DefaultValue("")]
        public string StandardRegistrationEmail { get; set; }

        [DefaultValue("")]
        public string StandardRegistrationTag { get; set; }

        [DefaultValue(60)]
        public int SynchronizerAutomaticRefreshTimer { get; set; }

        [DefaultValue(false)]
        public bool SynchronizerEnableExecution { get; set; }

        [DefaultValue(UIElementVisibility.AlwaysVisible)]
        public UIElementVisibility TaskbarVisibility { get; set; }

        [DefaultValue(false)]
        public bool TeamViewerIsIDAutoFormated { get; set; }

        [DefaultValue("")]
        public string TeamViewerManagerDatabaseInfo { get; set; }

        /// <summary>
        /// Object options like this one carry no DefaultValue; the serializer writes them when they
        /// are not null and leaves them out when they are null.
        /// </summary>
        public TerminalOption Terminal { get; set; }

        [DefaultValue(TelnetColors.Black)]
        public TelnetColors TerminalColorBackground { get; set; }

        [DefaultValue(TelnetColors.White)]
        public TelnetColors TerminalColorBold { get; set; }

        [DefaultValue("#000000")]
        public string TerminalColorCustomBackground { get; set; }

        [DefaultValue("#FFFFFF")]
        public string TerminalColorCustomBold { get; set; }

        [DefaultValue("#FFFFFF")]
        public string TerminalColorCustomDoubleUnderline { get; set; }

        [DefaultValue("#FFFFFF")]
        public string TerminalColorCustomForeground { get; set; }

        [DefaultValue("#FFFFFF")]
        public string TerminalColorCustomSingleUnderline { get; set; }

        [DefaultValue(TelnetColors.White)]
        public TelnetColors TerminalColorDoubleUnderline { get; set; }

        [DefaultValue(TelnetColors.White)]
        public TelnetColors TerminalColorForeground { get; set; }

        [DefaultValue(TelnetColors.White)]
        public TelnetColors TerminalColorSingleUnderline { get; set; }

        [DefaultValue("")]
        public string TerminalEncoding { get; set; }

        [DefaultValue("")]
        public string TerminalFont { get; set; }

        [DefaultValue(10)]
        public int TerminalFontSize { get; set; }

        public TodoFilterOption TodoFilterOption { get; set; }

        [DefaultValue(300)]
        public int TodoRefreshDelay { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeDataSources { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeExternalTools { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeFilter { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeMRU { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeMaximize { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeOpenedSessions { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludePlayList { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeQuickConnect { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeRestore { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeSessions { get; set; }

        [DefaultValue(false)]
        public bool TrayiconIncludeVaults { get; set; }

        [DefaultValue(UIElementVisibility.Never)]
        public UIElementVisibility TrayiconVisibility { get; set; }

        [DefaultValue(false)]
        public bool TreeViewFullRowSelect { get; set; }

        [DefaultValue(25)]
        public int TreeViewItemHeight { get; set; }

        [DefaultValue("")]
        public string TrueKeyDeviceID { get; set; }

        [DefaultValue("")]
        public string TrueKeyDeviceToken { get; set; }

        [DefaultValue("")]
        public string TwoFactorGoogleAuthenticator { get; set; }

        [DefaultValue("")]
        public string TwoFactorYubiKey { get; set; }

        public OptionUILayout UILayoutOption { get; set; }

        [DefaultValue("https://www.daldevel.net/rdm/")]
        public string UpdateRepositoryUri { get; set; }

        [DefaultValue(false)]
        public bool UseBoldFontInTreeView { get; set; }

        [DefaultValue(false)]
        public bool UseConnectionColorInTabText { get; set; }

        [DefaultValue(false)]
        public bool UseConnectionLoaderManager { get; set; }

        [DefaultValue(false)]
        public bool UseDefaultRegistration { get; set; }

        [DefaultValue(false)]
        public bool UseDirectXRenderingInVNC { get; set; }

        [DefaultValue(false)]
        public bool UsePuttyActiveX { get; set; }

        [DefaultValue(false)]
        public bool UseRDPGatewayGenericCredential { get; set; }

        [DefaultValue(false)]
        public bool UseRDPGenericCredential { get; set; }

        [DefaultValue(false)]
        public bool UseSQLConnection { get; set; }

        [DefaultValue(false)]
        public bool UseSmartReconnectAction { get; set; }

        [DefaultValue(false)]
        public bool UseTempFolder { get; set; }

        [DefaultValue(15)]
        public int VPNExistingSessionWaitTime { get; set; }

        [DefaultValue(3)]
        public int VideoRecorderFrameRate { get; set; }

        [DefaultValue(VideoRecorderFrameSize.Default)]
        public VideoRecorderFrameSize VideoRecorderFrameSize { get; set; }

        [DefaultValue(true)]
        public bool VideoRecorderOpenFileLocation { get; set; }

        [DefaultValue(true)]
        public bool VideoRecorderShowCursor { get; set; }

        [DefaultValue(VideoRecorderSource.Application)]
        public VideoRecorderSource VideoRecorderSource { get; set; }

        [DefaultValue(0)]
        public int VirtualMachineThumbnailHeight { get; set; }

        [DefaultValue(0)]
        public int VirtualMachineThumbnailWidth { get; set; }

        [DefaultValue("")]
        public string WakeOnLANBroadcastIPAddress { get; set; }

        [DefaultValue(false)]
        public bool WakeOnLanAutoCloseMessage { get; set; }

        [DefaultValue(5)]
        public int WakeOnLanAutoCloseMessageSeconds { get; set; }

        [DefaultValue(42)]
        public int WakeOnLanPort { get; set; }

        /// <summary>
        /// These four start at string.Empty, which equals their DefaultValue, so a fresh Option
        /// writes none of them until they change.
        /// </summary>
        [DefaultValue("")]
        public string OptionMigrationVersion { get; set; } = string.Empty;

        [DefaultValue("")]
        public string RegistrationEmail { get; set; } = string.Empty;

        [DefaultValue("")]
        public string RegistrationName { get; set; } = string.Empty;

        [DefaultValue("")]
        public string RegistrationSerial { get; set; } = string.Empty;

        /// <summary>
        /// The licence token, obfuscated; LocalLicenseToken reads and writes it.
        /// </summary>
        /// <summary>
        /// The password of the Daldevel account, encrypted or Base64 encoded;
        /// DaldevelAccountApplicationPassword reads and writes it.
        /// </summary>
        [DefaultValue("")]
        public string SafeDaldevelAccountApplicationPassword { get; set; } = string.Empty;

        /// <summary>
        /// The key that obfuscates the stored data sources and encrypts the two-factor values:
        /// the application password when one is set, else the built-in default.
        /// </summary>
        string GetApplicationPasswordForEncryption()
        {
            // Only a null ApplicationPassword falls back to GetDefaultPassword; a set but empty
            // SecureString still becomes the key, as an empty string.
            return ApplicationPassword != null ? StringUtils.SecureStringToString(ApplicationPassword) : GetDefaultPassword();
        }

        [DefaultValue("")]
        public string SafeLocalLicenseToken { get; set; } = string.Empty;

        /// <summary>
        /// Once the data sources have moved to the sensitive option file, the legacy list is no
        /// longer written to this one.
        /// </summary>
        public void ExcludeDataSources()
        {
            // Only sets the flag; the effect comes at the next save, when
            // ShouldSerializeDataSourcesLegacy returns false.
            this.excludeDataSources = true;
        }

        /// <summary>
        /// Empties the data source list and drops the cached array, so the next read rebuilds it.
        /// </summary>
        void DataSourceListClear()
        {
            // Clearing the list alone would leave dataSourceArray holding the old entries; nulling
            // it is what makes the next read rebuild from the empty list.
            this.dataSourceList.Clear();
            this.dataSourceArray = null;
        }

        /// <summary>
        /// Platform hooks the constructor runs after setting the defaults; this version keeps
        /// those defaults and implements neither.
        /// </summary>
        partial void SetCheckForUpdateType();

        /// <summary>
        /// In C#, calls to a partial void method that has no implementing declaration are dropped,
        /// so the constructor's calls to these two do nothing.
        /// </summary>
        partial void SetDefaultSSHTerminalColor();

        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize followed by the property name and
        /// skips DataSourcesLegacy when it returns false; renaming either side breaks that pairing
        /// without any error.
        /// </summary>
        public bool ShouldSerializeDataSourcesLegacy()
        {
            return !this.excludeDataSources;
        }

        [DefaultValue(false)]
        public bool NotificationDontShowExpiredAfter { get; set; }

        [DefaultValue(OfflineEngineType.Default)]
        public OfflineEngineType OfflineEngineType { get; set; }

        [DefaultValue(false)]
        public bool RDMOAutomaticSignIn { get; set; }

        /// <summary>
        /// The initializer runs before any constructor body, so the property already equals its
        /// DefaultValue even where the constructor leaves it alone.
        /// </summary>
        [DefaultValue(AuthentificationLevel.WarnMe)]
        public AuthentificationLevel RDPAuthenticationLevel { get; set; } = AuthentificationLevel.WarnMe;

        [DefaultValue(false)]
        public bool RDPOpenPromptCredentialHandleByHost { get; set; }

        [DefaultValue(false)]
        public bool RedirectCrmToStaging { get; set; }

        [DefaultValue("")]
        public string TwoFactorDuo { get; set; }

        [DefaultValue(false)]
        public bool UseDefaultSort { get; set; }

        [DefaultValue(false)]
        public bool UseLegacyLoginMethod { get; set; }

        [DefaultValue(false)]
        public bool UseZipCryptoCompression { get; set; }

        /// <summary>
        /// The saved report settings, as an array for XmlSerializer; the setter replaces the
        /// whole list.
        /// </summary>
        public OptionReport[] ReportsArray
        {
            // ToArray builds a new array on each read, so writing into the returned array leaves
            // the list unchanged; the elements themselves are shared.
            get => this.reports.ToArray();
            set
            {
                // Clearing first makes a set replace the list rather than append to it; a null
                // value leaves the list empty, not null.
                this.reports.Clear();
                if (value != null)
                    this.reports.AddRange(value);
            }
        }

        public bool IsExludedType(string typeID)
        {
            return this.excludedTypes.Contains(typeID);
        }

        /// <summary>
        /// ProfilerLevel holds the flags of the profiler levels turned on.
        /// </summary>
        public bool IsProfilerLevel(ProfilerLevel level)
        {
            // Every bit of level must be set. With ProfilerLevel 5 (bits 1 and 4), level 4 gives 5
            // & 4 = 4, so true; level 6 gives 5 & 6 = 4, not 6, so false. A level of 0 always
            // tests true.
            return (this.ProfilerLevel & (int)level) == (int)level;
        }

        [DefaultValue(false)]
        public bool DisableRdmAgentAndJump { get; set; }

        [DefaultValue(false)]
        public bool EnsurePasswordVaultManagerPresent { get; set; }

        [DefaultValue(false)]
        public bool PromptForOfflineAccess { get; set; }

        [DefaultValue(SecretServerVersion.Default)]
        public SecretServerVersion SecretServerVersion { get; set; }

        [DefaultValue(false)]
        public bool ShowDeprecatedDataSource { get; set; }

        [DefaultValue(false)]
        public bool ShowDeprecatedEntry { get; set; }

        [DefaultValue(false)]
        public bool TreeViewHideExpiredEntries { get; set; }

        /// <summary>
        /// Exposed as an array so XmlSerializer can read and write it; the setter replaces the
        /// whole list.
        /// </summary>
        public OptionSessionTool[] SessionTools
        {
            get => this.sessionTools.ToArray();
            set
            {
                // As with reports, the deserialized array replaces every saved tool, and null
                // leaves none.
                this.sessionTools.Clear();
                if (value != null)
                    this.sessionTools.AddRange(value);
            }
        }

        /// <summary>
        /// The local templates: entries kept in the option file as models for new entries.
        /// </summary>
        public SortableBindingList<Connection> Templates => this.templates;

        /// <summary>
        /// The global variables, as an array for XmlSerializer; the setter replaces the whole
        /// list.
        /// </summary>
        public OptionVariable[] VariablesArray
        {
            get => this.variables.ToArray();
            set
            {
                // A null value clears all variables rather than keeping the old ones.
                this.variables.Clear();
                if (value != null)
                    this.variables.AddRange(value);
            }
        }

        /// <summary>
        /// The saved visibility of a session tool, or null when none is saved for that id.
        /// </summary>
        public OptionSessionTool FindSessionTool(string id)
        {
            // Ordinal match that ignores case; if ids repeat, the first in the list wins, and a
            // null id matches only a tool whose ID is null.
            return this.sessionTools.Find(t => string.Equals(t.ID, id, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// DebugLevel holds the flags of the debug levels turned on.
        /// </summary>
        public bool IsDebugLevel(DebugLevel level)
        {
            // Same all-bits test as IsProfilerLevel: with DebugLevel 3, level 2 gives 3 & 2 = 2,
            // so true.
            return (this.DebugLevel & (int)level) == (int)level;
        }

        /// <summary>
        /// Refresh tokens of the sign-in service, one "user name, tab, token" entry a user. While an
        /// application password protects the options the tokens are encrypted with the local key,
        /// otherwise kept as base64. Exposed as an array for XmlSerializer; the setter replaces
        /// the whole list.
        /// </summary>
        public string[] LucidRefreshTokens
        {
            // Each string is the stored form (user name, tab, protected token), not the plain
            // token; GetLucidRefreshToken does the unprotecting.
            get => this.lucidRefreshTokens.ToArray();
            set
            {
                // The setter stores the strings as given, without checking that each one holds a
                // tab.
                this.lucidRefreshTokens.Clear();
                if (value != null)
                    this.lucidRefreshTokens.AddRange(value);
            }
        }

        /// <summary>
        /// Chosen anew on each call, so flipping ApplicationPasswordEncrypt changes how existing
        /// entries are read; RekeyLucidRefreshTokens, with the old and new keys, has to run
        /// alongside the switch to keep stored entries readable.
        /// </summary>
        private byte[] LucidRefreshTokenKey => ApplicationPasswordEncrypt ? LocalEncryptionManager.Key : null;

        private int FindLucidRefreshToken(string username)
        {
            // Compares the text before the first tab, ordinal and ignoring case, and returns the
            // first match or -1, so "Bob" and "bob" share one entry.
            return this.lucidRefreshTokens.FindIndex(t => string.Equals(t.Split('\t')[0], username, StringComparison.OrdinalIgnoreCase));
        }

        public string GetLucidRefreshToken(string username)
        {
            int index = FindLucidRefreshToken(username);
            // The second tab-separated field is the protected token; an unknown user gives null
            // rather than an exception.
            return index < 0 ? null : UnprotectLucidRefreshToken(this.lucidRefreshTokens[index].Split('\t')[1], LucidRefreshTokenKey);
        }

        public void AddLucidRefreshToken(string username, string refreshToken)
        {
            // Removing first keeps at most one entry per user name; the new entry then goes to the
            // end of the list.
            RemoveLucidRefreshToken(username);
            this.lucidRefreshTokens.Add(username + "\t" + ProtectLucidRefreshToken(refreshToken, LucidRefreshTokenKey));
        }

        public void RemoveLucidRefreshToken(string username)
        {
            int index;
            // Loops until nothing matches, since a list read from the file may hold several
            // entries for one name; FindIndex starts again from the front after each removal.
            while ((index = FindLucidRefreshToken(username)) >= 0)
                this.lucidRefreshTokens.RemoveAt(index);
        }

        /// <summary>
        /// Re-encrypts every token from the old key to the new one; a null key means base64.
        /// </summary>
        public void RekeyLucidRefreshTokens(byte[] oldKey, byte[] newKey)
        {
            // Rewrites the entries in place and keeps their order. For example, with oldKey null
            // and newKey set, "bob, tab, base64 text" becomes "bob, tab, encrypted text" for the
            // same token. A failing unprotect throws part way, leaving earlier entries under
            // newKey and later ones under oldKey.
            for (int i = 0; i < this.lucidRefreshTokens.Count; i++)
            {
                string[] parts = this.lucidRefreshTokens[i].Split('\t');
                // oldKey must be the key the entries are currently stored under.
                this.lucidRefreshTokens[i] = parts[0] + "\t" + ProtectLucidRefreshToken(UnprotectLucidRefreshToken(parts[1], oldKey), newKey);
            }
        }

        private static string ProtectLucidRefreshToken(string token, byte[] key)
        {
            // With a key, the token goes through Managed with CipherTextVersion.Latest; with none,
            // it is only its UTF-8 bytes in base64, which any reader can turn back into the token.
            return key != null ? Managed.EncryptWithKeyAsBase64String(token, key, CipherTextVersion.Latest) : Encoding.UTF8.GetBytes(token).EncodeBase64();
        }

        private static string UnprotectLucidRefreshToken(string value, byte[] key)
        {
            // Must be called with the same key choice that protected the value: a null key
            // base64-decodes, and a non-null key decrypts.
            return key != null ? Managed.DecryptWithKeyAsUtf8String(value, key, null) : Encoding.UTF8.GetString(value.DecodeBase64());
        }
    }
}
