/*
 * Gives a freshly built Option its starting settings and declares the first alphabetical run of
 * its option properties, most of them tagged with the DefaultValue attribute from
 * System.ComponentModel. XmlSerializer, whose attributes appear here, needs the public
 * parameterless constructor. On load it builds an Option through that constructor and then
 * overwrites only the members present in the XML, so a value assigned in the constructor is what
 * an absent element falls back to. On save, XmlSerializer leaves out any member whose value equals
 * its DefaultValue, which ties each attribute to the matching constructor assignment. Two helper
 * calls in the constructor run after specific assignments and depend on that order.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    using System;
    using System.Xml.Serialization;

    public partial class Option : IOption, IAppConfigOptions
    {
        public Option()
        {
            // Assigning false repeats the CLR default for bool, but it keeps the flags' starting
            // values in one place, next to the numeric, enum and string settings.
            this.ForceRestoreWithDesktopShortcut = false;
            this.AppActivateAutoFocus = false;
            this.ResetTreeColumns = false;
            this.ResetFormsPlacement = false;
            this.LoadCredentialsInSessions = false;
            this.LoadSessionToolInSessions = false;
            this.ShowTopSectionPane = false;
            this.ShowHeaderSectionPane = false;
            this.ShowFooterSectionPane = false;
            this.ShowSessionSectionPane = false;
            this.ShowTabbedSectionPane = false;
            this.ShowTabbedGroupSectionPane = false;
            this.ShowTabbedGroupSectionBar = false;
            this.ShowImageInTabPage = false;
            this.ShowDashboardSectionPane = false;
            this.ShowStatusBar = false;
            this.FavoriteShowSubConnections = false;
            this.UseConnectionLoaderManager = false;
            this.AutoFocusDashboard = false;
            this.AutoFocusTabOnItemSelect = false;
            this.AutoFocusItemOnTabSelect = false;
            this.ForceFullReconnectWithRDPGateway = false;
            this.ContextMenuIncludeImportExport = false;
            this.ContextMenuIncludeTreeView = false;
            this.ContextMenuIncludeProperties = false;
            // Created here rather than left null; an XML file that contains this element replaces
            // the instance on load.
            this.CopyOptionParameters = new ConnectionCopyParameters();
            this.ContextMenuIncludeFavorite = false;
            this.ContextMenuIncludePlayList = false;
            this.PasswordManagerProFilterMode = PasswordManagerProFilterMode.Both;
            this.LastPassIsDesktopMode  = false;
            this.ServerRemoteManagementWebBrowserEmbedded = false;
            // Text settings start as string.Empty rather than null. Properties such as
            // ApplicationLogPath and ApplicationNameOverride carry DefaultValue(""), so an empty
            // value is not written on save and comes back empty on load, because the constructor
            // has already set it.
            this.CurrentLanguage = string.Empty;
            // ApplicationPassword is marked XmlIgnore, so no file ever sets it; it stays null
            // until code assigns a SecureString at run time.
            this.ApplicationPassword = null;
            this.ApplicationPasswordEncrypt = false;
            this.EncryptionInfo = string.Empty;
            this.ApplicationLogPath = string.Empty;
            this.AutoUpdateSuffix = string.Empty;
            this.CustomSettings = string.Empty;
            this.DefaultScreenShotFolder = string.Empty;
            this.DefaultSaveAsDocumentPath = string.Empty;
            this.DownloadRecordingPath = string.Empty;
            this.DefaultImagePath = string.Empty;
            this.DefaultTemplatePath = string.Empty;
            this.PromptForCredentialsOnEmptyPrivateVaultSearchResult = false;
            this.SearchForSimilarCredentialsOnEmptyPrivateVaultSearchResult = false;
            this.CloseAllConnectionAction = CloseAllConnectionAction.None;
            this.FavoriteListViewShowGroups = false;
            this.UILayoutOption = new OptionUILayout();
            this.IncludeDocumentsInFilter = false;
            this.IncludeContactsInFilter = false;
            this.IncludeCredentialsInFilter = false;
            this.IncludeSessionToolsInFilter = false;
            this.IncludeSessionsInFilter = false;
            this.IncludeGroupInFilter = false;
            this.IncludeShortcutsInFilter = false;
            this.IncludeVPNInFilter = false;
            this.IncludeDataEntryInFilter = false;
            this.IncludeSyncInFilter = false;
            this.IncludeExpiredEntryInReport = false;
            this.IncludeExpiredWarrantyInReport = false;
            this.IncludeExpiredSoftwareRenewalInReport = false;
            this.IncludeStatusMessageInReport = false;
            this.IncludeExpiredPassportInReport = false;
            this.IncludeExpiringEntryInReport = false;
            this.IncludeExpiringWarrantyInReport = false;
            this.IncludeExpiringSoftwareRenewalInReport = false;
            this.IncludeExpiringPassportInReport = false;
            this.IsOnlineVPNPacketCount = 2;
            this.UseTempFolder = false;
            this.ConfirmExit = false;
            this.ShowSplashscreen = false;
            this.ShowFavoriteInConnectionList = false;
            this.LogConnection = LogConnectionType.None;
            this.PingTimeout = 1000;
            this.PingContinuousWaitTime = 1000;
            this.PingConnectionMethod = PingConnectionMethod.Ping;
            this.CheckForUpdateAtStartup = false;
            this.PingConnectionMode  = PingConnectionMode.Off;
            this.WakeOnLanPort = 42;
            this.WakeOnLanAutoCloseMessageSeconds = 5;
            this.WakeOnLanAutoCloseMessage  = false;
            this.PortScanTimeout = 200;
            this.IntelAMTKVMRedirectionType = IntelAMTKVMRedirectionType.TCPRedirection;
            this.OpenSessionShortcutSilent = false;
            this.StandardRegistrationEmail = String.Empty;
            this.StandardRegistrationTag = String.Empty;
            this.StandardRegistrationDate = string.Empty;
            this.FilterInterval = 1000;
            this.ClearClipboardDelay = 5*60;
            this.NotificationDelay = 10*60;
            this.NotificationDontShowExpiredAfterCount = 7;
            this.ClipboardSecureCopyDelay = 30;
            this.ClipboardCopy = ClipboardCopyMethod.Default;
            this.CredentialCopyOption = CredentialCopyOptionMode.Default;
            this.DefaultConnectionTabVisibility = DefaultBoolean.Default;
            this.LocalLogDateFilter = DateFilter.Today;
            this.LocalLogDateUsed = false;
            this.LocalLogVersion = string.Empty;
            this.LocalLogMessage = string.Empty;
            this.LocalLogRecord = LocalLogRecordType.Both;
            this.LogGlobalDateFilter = DateFilter.Today;
            this.ReOpenLastDatasource = false;
            this.UseDefaultRegistration = false;
            this.FindRDPGatewayInWindowsVault = false;
            this.ScreenshotJpegQuality = 70;
            this.OpenedConnectionAutoRefreshInterval = 0;
            this.RefreshBeforeEdit = false;
            this.UpdateRepositoryUri = "https://www.daldevel.net/rdm/";
            this.DefaultMD5Hash = string.Empty;
            this.EnsureKeePassPresent = false;
            this.RDMOUrl = string.Empty;
            this.KeePassDelay = 60;
            this.KeePassNameFilteringMode = KeePassNameFilteringMode.ExactMatch;
            this.KeePassNameFilteringCaseSensitive = DefaultBoolean.Default;
            this.KeePassFileChecking = TriStateBoolean.Default;
            this.TreeViewFullRowSelect = false;
            this.CommandLineCodePage = 65001;
            // PortGeneratorBoundaries starts false, while the next two lines still give a range
            // from 1024 to 49151, with FromValue below ToValue.
            this.PortGeneratorBoundaries = false;
            this.PortGeneratorFromValue = 1024;
            this.PortGeneratorToValue = 49151;
            this.ShowSubTemplateInAddEntry = false;
            this.BatchOpenWaitInterval = 100;
            this.FilterMaxItem = 10;
            this.MRUMaxItem = 10;
            this.MRUPasswordPatternMaxItem = 10;
            this.QuickConnectMaxItem = 10;
            this.LogMessageFilterMaxItem = 20;
            this.LogOnOpenCommentsFilterMaxItem = 20;
            this.LogOnCloseCommentsFilterMaxItem = 20;
            this.QuickConnectPrefix = String.Empty;
            this.TerminalFontSize = 10;
            this.TerminalFont = String.Empty;
            this.TerminalEncoding = string.Empty;
            this.UsePuttyActiveX = false;
            this.AgentConnectionTimeOut = 15;
            // The suffix begins with a space, so appending it straight to a name such as Server
            // gives Server - Copy. DuplicateEntrySuffixMethod starts at Auto on the next line.
            this.DuplicateEntrySuffix = " - Copy";
            this.DuplicateEntrySuffixMethod = DuplicateEntrySuffixMethod.Auto;
            this.DuplicateEntryStartAtFormat = string.Empty;
            this.WakeOnLANBroadcastIPAddress = string.Empty;
            this.NavBarDefaultOpenConnectionMode = OpenConnectionMode.Default;
            this.CapitalizeRibbonTitles = false;
            this.RemoteEventLog = RemoteEventLog.Application;
            this.RemoteEventType = RemoteEventType.Information;
            this.RemoteEventDateFilter = DateFilter.All;
            this.EmbeddedDelay = 1000;
            this.UseBoldFontInTreeView = false;
            this.CheckOpenedConnectionOnClose = false;
            this.CheckCheckedOutConnectionOnClose = false;
            this.RDPScreenSizingMode = RDPScreenSizingMode.Default;
            this.RDPVersion = RDPVersion.Default;
            this.RDPLogOffMethod = RDPLogOffMethod.Default;
            this.RDPLogOffMacroType = RDPLogOffMacroType.Default;
            this.KeepOpenedOnDisconnectPingWait = 15;
            this.OfflineSafePassword = string.Empty;
            this.OfflineSecurity = OfflineSecurity.Default;
            this.PlayListConfirmationAtStartup = false;
            this.EmbeddedSplitterDistance = 20;
            this.TrayiconIncludeDataSources = false;
            this.TrayiconIncludeVaults = false;
            this.TrayiconIncludeFilter = false;
            this.TrayiconIncludeMaximize = false;
            this.TrayiconIncludeMRU = false;
            this.TrayiconIncludeOpenedSessions = false;
            this.TrayiconIncludePlayList = false;
            this.TrayiconIncludeRestore = false;
            this.TrayiconIncludeSessions = false;
            this.TrayiconIncludeQuickConnect = false;
            this.TrayiconIncludeExternalTools = false;
            this.GrabInput = false;
            this.QuickConnectSorted = false;
            this.QuickConnectType = "rdp";
            this.AutoCloseTabOnDisconnect = false;
            this.UseRDPGenericCredential = false;
            this.UseRDPGatewayGenericCredential = false;
            this.ResetNavigationPaneLayout = false;
            this.ResetFilterSettings = false;
            this.ResetQuickAccessToolBarLayout = false;
            this.ResetWindowsLayout = false;
            this.RDPLogOffWhenDisconnecting = DefaultBoolean.Default;
            this.RDPKeyboardLayout = string.Empty;
            this.UseSmartReconnectAction = false;
            this.VPNExistingSessionWaitTime = 15;
            this.DetailsRefreshDelay = 2 * 60;
            this.DefaultProxy = new ProxySettings();
            this.VirtualMachineThumbnailHeight = 0;
            this.VirtualMachineThumbnailWidth = 0;
            this.DefaultMailToSubject = string.Empty;
            this.DefaultMailToBody = string.Empty;
            this.DefaultPlayList = string.Empty;
            // The taskbar entry starts as AlwaysVisible, while the next line sets the tray icon to
            // Never.
            this.TaskbarVisibility = UIElementVisibility.AlwaysVisible;
            this.TrayiconVisibility = UIElementVisibility.Never;
            this.BroadcastCopyMessage = false;
            this.AutoLockTimeOut = 15;
            this.UseSQLConnection = false;
            this.ShowTabTitleInApplicationBar = false;
            this.ApplicationNameOverride = string.Empty;
            this.RibbonExpanded = false;
            this.DefaultOpenEmbedded = false;
            this.ShowCredentialInTrayIcon = false;
            this.SelectedNewEntryNode = ItemTypeEnum.All;
            this.DefaultDataEntryDisplayMode = ConnectionDisplayMode.Embedded;
            this.DataSourceLocation = DataSourceLocation.Default;
            this.RepositoryLocation = RepositoryLocation.Default;
            this.TreeViewItemHeight = 25;
            this.UseConnectionColorInTabText = false;
            this.ShowWelcomePage = false;
            this.ShowDataSourceNameInTreeView = false;
            this.LogGlobalDateUsed = false;
            this.LogGlobalGroupName = string.Empty;
            this.RDClientAdditionalParameters = string.Empty;
            this.RDClientInstallationPath = string.Empty;
            this.ErrorName = string.Empty;
            this.ErrorCompany = string.Empty;
            this.ErrorEmail = string.Empty;
            this.ErrorIncludeDiagnostic = false;
            this.ForceLocalhostWithDynamicPort = DefaultBoolean.Default;
            this.SSHEngine = SSHEngine.Daldevel;
            this.PowerShellExecutionMode = PowerShellExecutionMode.Default;
            this.PowerShellMode = PowerShellMode.Default;
            // The named colours give a black background with white text, bold and underlines. The
            // custom hex strings below hold the same colours, #000000 for black and #FFFFFF for
            // white, so both forms start out describing the same look.
            this.TerminalColorBackground = TelnetColors.Black;
            this.TerminalColorForeground = TelnetColors.White;
            this.TerminalColorBold = TelnetColors.White;
            this.TerminalColorSingleUnderline = TelnetColors.White;
            this.TerminalColorDoubleUnderline = TelnetColors.White;
            this.TerminalColorCustomBackground = "#000000";
            this.TerminalColorCustomForeground = "#FFFFFF";
            this.TerminalColorCustomBold = "#FFFFFF";
            this.TerminalColorCustomSingleUnderline = "#FFFFFF";
            this.TerminalColorCustomDoubleUnderline = "#FFFFFF";

            // SetCheckForUpdateType is called only after CheckForUpdateType holds Default, so
            // anything it reads from that property sees Default. Moving the call above this
            // assignment would change what it sees.
            this.CheckForUpdateType = AutoUpdateType.Default;
            this.SetCheckForUpdateType();
            this.LoginAttemptDateFilter = DateFilter.Today;
            this.ConnectionConstructorType = ConnectionConstructorType.Default;
            // Terminal and Inventory are assigned without the this qualifier, which makes no
            // difference. Creating them here keeps them non-null, like the other nested option
            // objects.
            Terminal = new TerminalOption();
            Inventory = new InventoryOption();
            this.VideoRecorderFrameSize = VideoRecorderFrameSize.Default;
            this.VideoRecorderFrameRate = 3;
            this.VideoRecorderShowCursor = true;
            this.VideoRecorderOpenFileLocation = true;
            this.VideoRecorderSource = VideoRecorderSource.Application;
            this.LastOpenedPlayList = string.Empty;
            this.RDMOUserName = string.Empty;
            this.SelectedNewEntryItem = string.Empty;
            this.CheckForUpdateVersionToSkip = string.Empty;
            this.AutoRefreshStateInterval = 600;
            this.ProfilerLevel = 0;
            this.ProfilerShowByThread = false;
            this.TodoFilterOption = new TodoFilterOption();
            this.MultiOpenConnectionWarning = false;
            this.MultiOpenConnectionWarningCount = 5;
            // Runs after the terminal colour assignments above, so any of those properties it sets
            // ends up with its value rather than the earlier one. Moving the call before them
            // would let those assignments win.
            this.SetDefaultSSHTerminalColor();
            this.TwoFactorYubiKey = String.Empty;
            this.EncryptedTwoFactorYubiKey = String.Empty;
            this.TwoFactorGoogleAuthenticator = String.Empty;
            this.EncryptedTwoFactorGoogleAuthenticator = String.Empty;
            this.NewTwoFactorUpgrade = false;
            // DateTime.Today is the local date with the time at midnight, so a new Option records
            // the day it was built. A loaded file that holds CreationDate replaces that value.
            this.CreationDate = DateTime.Today;
            this.TeamViewerManagerDatabaseInfo = string.Empty;
            this.TeamViewerIsIDAutoFormated = false;
            this.LoadSubConnectionInTreeView = false;
            this.ClearRDPPasswordOnDisconnect = false;
            this.GoogleAuthenticatorAccountNameOverride = string.Empty;
            this.RoboFormDevideId = string.Empty;
            this.DisableUserGravatar = false;
            this.AMTKVMDisplayMode = ConnectionDisplayMode.Default;
            this.AMTKVMVNCType = VNCType.UltraVNC;
            this.AMTKVMRedirectionType = IntelAMTKVMRedirectionType.TCPRedirection;
            this.DefaultVNCSelectDisplayMode = VNCSelectDisplayMode.Default;
            this.AllowEmptyRDPPassword = false;
            this.DefaultRDPClientSpec = RDPClientSpec.Default;
            this.RDPDisplayMode = ConnectionDisplayMode.Default;
            this.RDPDisplayMonitor = DisplayMonitor.Default;
            this.RDPApplicationIntegrationMode = ApplicationIntegrationMode.Default;
            this.RDPLoadAddOnsMode = DefaultBoolean.Default;
            this.RDPReconnectOnWorkAreaMonitorChange = false;
            this.FreeRDPGatewayTransport = FreeRDPGatewayTransport.Auto;
            this.FreeRDPCodecLevel = FreeRDPCodecLevel.Default;
            this.RDPSendInputAsUnicode = DefaultBoolean.Default;
            this.RDPCustomWidth = 0;
            this.RDPCustomHeight = 0;
            this.AudioQualityMode = RDPAudioQualityMode.Dynamic;
            this.LogGlobalMachineName = string.Empty;
            this.LogGlobalMessage = string.Empty;
            this.LogGlobalOnOpenComments = string.Empty;
            this.LogGlobalOnCloseComments = string.Empty;
            this.LogGlobalUserName = string.Empty;
            this.ShowFilterDialogOnDoubleClick = false;
            this.IncludeKeywordInFilter = false;
            this.ClearFilterWhenOpeningPrivateVault = false;
            this.KeepSelectionOnClearFilter = false;
            this.LogMeInProcessTime = 30000;
            this.DefaultCertificateCommonName = String.Empty;
            this.DefaultCertificateKeySize = CertificateKeySize.K2048;
            this.TodoRefreshDelay = 5 * 60;
            this.RDPTcpAcknowledgementTimeout = 0;
            this.NotificationExpiringDays = 30;
            this.NotificationExpiringPassportDays = 30;
            this.NotificationExpiringWarrantyDays = 30;
            this.NotificationExpiringSoftwareRenewalDays = 30;
            this.NotificationTodoDueDays = 10;
            this.EnablePluginsInEmbeddedChrome = false;
            this.GroupDashboardDisplayMode = GroupDashboardDisplayMode.All;
            this.GroupDashboardDisplayMax = 25;
            this.PowerShellBufferSizeRows = 25;
            this.PowerShellBufferSizeCols = 120;
            this.PowerShellWindowSizeRows = 9000;
            this.PowerShellWindowSizeCols = 120;
            this.UseDirectXRenderingInVNC = false;
            this.AMTDisplayMode = ConnectionDisplayMode.Default;
            this.AMTWebSecurityType = IntelAMTWebSecurityType.Default;
            this.AMTWebAuthMethodType = IntelAMTAuthMethodType.Default;
            this.ShareUsageData = false;
            this.DefaultAWSConsoleRegion = AmazonRegionEndpoint.USEastVirginia;
            this.TrueKeyDeviceToken = String.Empty;
            this.TrueKeyDeviceID = String.Empty;
            this.SynchronizerAutomaticRefreshTimer = 60;
            this.CheckForServerAvailabilityRefreshTimer = 60;
            this.SynchronizerEnableExecution = false;
            this.HttpBrowserLinkerRDMPort = 8040;
            this.ConfirmOnDragAndDropMove = false;
        }

        #region RDM Option

        /// <summary>
        /// The constructor does not set this flag, so it keeps the bool default of false, which
        /// equals the attribute. XmlSerializer therefore writes this element only when it is true.
        /// The same holds for the other false-defaulted flags in this region that the constructor
        /// leaves alone, such as AdvancedUIMode and AlwaysOnTop.
        /// </summary>
        [DefaultValue(false)]
        public bool AddAttachmentWithPrompt { get; set; }

        /// <summary>
        /// Exposes the addOnGlobalSettings collection as an array, the form XmlSerializer reads and
        /// writes. This property carries no DefaultValue attribute.
        /// </summary>
        public OptionGlobalAddOnSettings[] AddOnGlobalSettings
        {
            // Calls ToArray on each get, so the result holds the collection's contents at the
            // moment of the call.
            get => this.addOnGlobalSettings.ToArray();
            set
            {
                // Clearing comes before the check, so assigning null or an empty array leaves no
                // settings rather than keeping the old ones. For example, assigning two items when
                // five were held leaves exactly those two.
                this.addOnGlobalSettings.Clear();
                if (!ArrayUtils.IsNullOrEmpty(value))
                {
                    this.addOnGlobalSettings.AddRange(value);
                }
            }
        }

        [DefaultValue(false)]
        public bool AdvancedUIMode { get; set; }

        /// <summary>
        /// The 15 here matches the constructor's AgentConnectionTimeOut = 15, so a saved 15 is
        /// omitted and returns as 15 from the constructor.
        /// </summary>
        [DefaultValue(15)]
        public int AgentConnectionTimeOut { get; set; }

        /// <summary>
        /// The attribute says false, as the constructor assigns, so a saved true is written and
        /// comes back on load.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowEmptyRDPPassword { get; set; }

        /// <summary>
        /// XmlAttribute makes XmlSerializer write this as an attribute on the Option element
        /// instead of as a child element, and it is omitted when false.
        /// </summary>
        [DefaultValue(false)]
        [XmlAttribute]
        public bool AllowMultiInstance { get; set; }

        [DefaultValue(false)]
        public bool AllowMultipleConnectionPerSession { get; set; }

        [DefaultValue(false)]
        public bool AllowNonUpgradedDataSource { get; set; }

        [DefaultValue(false)]
        public bool AllowSpecialOpenInDashboard { get; set; }

        [DefaultValue(false)]
        public bool AllowSwitchDisplayOpenInDashboard { get; set; }

        [DefaultValue(false)]
        public bool AllowTreeViewcolumnSorting { get; set; }

        [DefaultValue(false)]
        public bool AlwaysOnTop { get; set; }

        [DefaultValue(false)]
        public bool AlwaysRestoreWhenOpeningExternal { get; set; }

        [DefaultValue(false)]
        public bool AlwaysRetrieveNewRegistration { get; set; }

        [DefaultValue(false)]
        public bool AlwaysShowGoOfflineButton { get; set; }

        /// <summary>
        /// Each AMT enum attribute names the same member the constructor assigns: Default for the
        /// display modes and the web settings, TCPRedirection for the KVM redirection, and UltraVNC
        /// for the viewer type.
        /// </summary>
        [DefaultValue(ConnectionDisplayMode.Default)]
        public ConnectionDisplayMode AMTDisplayMode { get; set; }

        [DefaultValue(ConnectionDisplayMode.Default)]
        public ConnectionDisplayMode AMTKVMDisplayMode { get; set; }

        [DefaultValue(IntelAMTKVMRedirectionType.TCPRedirection)]
        public IntelAMTKVMRedirectionType AMTKVMRedirectionType { get; set; }

        [DefaultValue(VNCType.UltraVNC)]
        public VNCType AMTKVMVNCType { get; set; }

        [DefaultValue(IntelAMTAuthMethodType.Default)]
        public IntelAMTAuthMethodType AMTWebAuthMethodType { get; set; }

        [DefaultValue(IntelAMTWebSecurityType.Default)]
        public IntelAMTWebSecurityType AMTWebSecurityType { get; set; }

        /// <summary>
        /// The attribute says false, as the constructor assigns. The same holds for
        /// AutoCloseTabOnDisconnect and for the AutoFocus settings below.
        /// </summary>
        [DefaultValue(false)]
        public bool AppActivateAutoFocus { get; set; }

        [DefaultValue("")]
        public string ApplicationLogPath { get; set; }

        [DefaultValue("")]
        public string ApplicationNameOverride { get; set; }

        /// <summary>
        /// XmlIgnore keeps the SecureString out of the XML entirely, on both save and load, so
        /// DefaultValue(null) plays no part in serialization. The constructor's null is what every
        /// new or loaded Option starts with.
        /// </summary>
        [DefaultValue(null)]
        [XmlIgnore]
        public SecureString ApplicationPassword { get; set; }

        /// <summary>
        /// Dynamic matches the constructor, so only a changed audio quality mode is written.
        /// </summary>
        [DefaultValue(RDPAudioQualityMode.Dynamic)]
        public RDPAudioQualityMode AudioQualityMode { get; set; }

        /// <summary>
        /// Starts false in the constructor. This flag is serialized, while the password it goes
        /// with is not.
        /// </summary>
        [DefaultValue(false)]
        public bool ApplicationPasswordEncrypt { get; set; }

        [DefaultValue(false)]
        public bool AutoCloseTabOnDisconnect { get; set; }

        [DefaultValue(false)]
        public bool AutoFocusDashboard { get; set; }

        [DefaultValue(false)]
        public bool AutoFocusItemOnTabSelect { get; set; }

        [DefaultValue(false)]
        public bool AutoFocusTabOnItemSelect { get; set; }

        [DefaultValue(false)]
        public bool AutoHideWithMouseHover { get; set; }

        /// <summary>
        /// The constructor assigns neither this path nor AutoIt3InstallationPath, so a new Option
        /// holds null here rather than the attribute's empty string.
        /// </summary>
        [DefaultValue("")]
        public string AutoHotKeyInstallationPath { get; set; }

        [DefaultValue("")]
        public string AutoIt3InstallationPath { get; set; }

        /// <summary>
        /// The three AutoLock triggers start false; the constructor separately sets AutoLockTimeOut
        /// to 15.
        /// </summary>
        [DefaultValue(false)]
        public bool AutoLockOnIdle { get; set; }

        [DefaultValue(false)]
        public bool AutoLockOnMinimize { get; set; }

        [DefaultValue(false)]
        public bool AutoLockOnStandby { get; set; }
        #endregion
    }
}
