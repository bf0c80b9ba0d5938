/*
 * Defines named value sets for the rest of the program, plus two static classes of string
 * constants and one struct. It has no methods and holds no state. Many enums give second names to
 * values that already exist, and aliased names cannot be told apart once stored, because only the
 * number is kept. A few enums carry [Flags] and build members from bit combinations. Where members
 * take implicit values, inserting a member in the middle renumbers everything after it. A number
 * cast from another enum keeps its value, not its meaning.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Versioning;

namespace Daldevel.RemoteDesktopManager
{
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum MessageStatus
	{
		/// <summary>
		/// Unread takes 0, so a zero-initialized MessageStatus reads as Unread.
		/// </summary>
		Unread,
		Read,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum MozillaNetworkProxyType
	{
		/// <summary>
		/// Default is -1, which keeps it apart from NoProxy at 0. The explicit values skip 3, so
		/// casting the int 3 gives a value with no name and Enum.IsDefined returns false for it.
		/// </summary>
		Default = -1,
		NoProxy = 0,
		ManualProxyConfiguration = 1,
		ProxyAutoConfiguration = 2,
		AutoDetectProxySettings = 4,
		UseSystemProxySettings = 5,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum MozillaManualProxyConfigurationProxyType
	{
		/// <summary>
		/// Default takes 0, so Http is 1, Ftp 2, Socks 3 and Ssl 4.
		/// </summary>
		Default,
		Http,
		Ftp,
		Socks,
		Ssl,
	}
	public enum MissingRightsAction
	{
		Skip = 0,
		SkipAll = 1,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum LoginAttemptFailType
	{
		/// <summary>
		/// Values are implicit from 0, so Error is 0 and Success is 14, and a zero-initialized
		/// field reads as Error, not Success. The two-factor members run from TwoFactorFailed at 16
		/// to TwoFactorUserSmsNotConfigured at 24, and NotAccessToApplication is 25.
		/// </summary>
		Error,
		UserName,
		Password,
		UserNamePassword,
		Expired,
		Locked,
		Disabled,
		InvalidIP,
		InvalidDataSource,
		DisabledDataSource,
		InvalidSubscription,
		TooManyUserForTheLicense,
		NotApproved,
		BlackListed,
		Success,
		UnableToCreateUser,
		TwoFactorFailed,
		TwoFactorUserIsDenied,
		TwoFactorSecondStepIsRequired,
		TwoFactorTimeout,
		TwoFactorUserFraud,
		TwoFactorUserLockedOut,
		TwoFactorSmsSended,
		TwoFactorUserEmailNotConfigured,
		TwoFactorUserSmsNotConfigured,
		NotAccessToApplication
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum LogMessageType
	{
		/// <summary>
		/// Starting at 1 leaves 0 with no name: Warning is 2, Debug 3, Error 4, ErrorSilent 5 and
		/// Validation 6. A default(LogMessageType) is 0, matches no member, and Enum.IsDefined
		/// returns false for it.
		/// </summary>
		Info = 1,
		Warning,
		Debug,
		Error,
		ErrorSilent,
		Validation,
	}
	public enum LogMessageCategory
	{
		/// <summary>
		/// Also starts at 1, so 0 has no name here either; the implicit values climb to Error at 23
		/// and Acknowledgment at 24.
		/// </summary>
		Default = 1,
		Registration,
		Login,
		SessionManagement,
		CustomInstallerManagement,
		LicenseManagement,
		Crm,
		PersonalConnection,
		Attachment,
		Support,
		EventSubscription,
		LoginHistory,
		DirectoryServices,
		ForgotPassword,
		BackupJob,
		EncryptionKeys,
		UpgradeServer,
		Email,
		Inventory,
		ConnectionState,
		WebHook,
		Report,
		Error,
		Acknowledgment,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum LogoMode
	{
		None = 0,
		Url = 1,
		File = 2,
	}
	public enum PowerShellMode
	{
		Default = 0,
		/// <summary>
		/// Import-Module
		/// </summary>
		Module = 1,
		/// <summary>
		/// AddPSSnapin
		/// </summary>
		SnapIn = 2,
	}
	public enum MacroExecutionMode
	{
		Default,
		Local,
		RDMAgent
	}
	public enum MacroScriptToolCategory
	{
		Macro,
		Script,
		Tool,
	}

	public enum MacroScriptToolVisibility
	{
		Default = 0,
		Always = 1,
		Hidden = 2,
		WindowsOnly = 3,
		MacOnly = 4,
		LinuxOnly = 5,
		WindowsOrMac = 6,
		// Names the callers use for the members above, and the members they add.
		All = Always,
		None = Hidden,
		Windows = WindowsOnly,
		Mac = MacOnly,
		/// <summary>
		/// Container is Default (0), so a zero field reads as both Default and Container.
		/// </summary>
		Container = Default,
		UnixLinux = LinuxOnly,
		NoHostIfMac = WindowsOrMac,
	}

	public enum MarketType
	{
		UnKnown,
		Communications,
		Education,
		FinanceAndInsurance,
		GeneralServicesToBusiness,
		Government,
		Health,
		ITServices,
		Manufacturing,
		PublicAdministration,
		Technology,
		Transportation,
		Other
	}

	public enum MissingAddOnDirective
	{
		ShowDialog = 0,
		AutoInstall,
		DoNothing
	}

	public enum NavigationFilterMode
	{
		Default = 0,
		TreatSpaceAsAnd,
		TreatSpaceAsOr,
	}

	public enum NavigationStartupViewMode
	{
		LastSelectedView = 0,
		AllConnectionView,
		OpenedConnectionView,
		FavoriteConnectionView,
		MRUConnectionView,
		ApplicationToolView,
		PersonalConnectionView,
	}

	public enum NotificationInfoLevel
	{
		Information = 0,
		Warning = 1,
		Important = 2,
		Critical = 3,
		// The name the notifications use for the member above.
		Info = Information
	}
	public enum NotificationInfoType
	{
		Message = 0,
		Notification = 1,
		Alert = 2,
		Expiration = 3,
		Error = 4,
		Todo = 5,
	}
	public enum OfflineAction
	{
		None,
		Add,
		Edit,
		Delete,
		// Names the callers use for the members above, and the members they add.
		Error,
		Checksum,
		Merge,
		New,
		SetToNew,
		NoAction = None,
		Create = Add,
		Deleted = Delete,
		Added = Add,
		Edited = Edit,
		Created = Add,
	}

	public enum OfflineEngineType
	{
		Default,
		SQLite,
		OpenMCDF,
		OpenMCDFv2,
		// Names the callers use for the members above, and the members they add.
		LocalProfileCache,
		Auto = Default
	}

	[Flags()]
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum OfflineMode
	{
		Disabled = 0,
		/// <summary>
		/// Cache takes 1 implicitly after Disabled (0).
		/// </summary>
		Cache,
		/// <summary>
		/// ReadOnly is 2 | 1 = 3, so it carries the Cache bit: (ReadOnly &amp; Cache) == Cache.
		/// </summary>
		ReadOnly = 2 | Cache,
		/// <summary>
		/// ReadWrite is 4 | 3 = 7 and holds all three low bits. HasFlag(ReadOnly) and
		/// HasFlag(Cache) are therefore true for ReadWrite, a test for a lower mode also passes for
		/// a higher one, and only == singles out one mode.
		/// </summary>
		ReadWrite = 4 | ReadOnly,
		// The same modes under the names the data sources and the offline manager use for them;
		// Unknown is the "not known yet" of a data source's last known mode.
		Unknown = -1,
		// Names that the callers use and that none of the members above stands for.
		DocumentSync = 8,
		/// <summary>
		/// Each alias from here down equals Disabled (0), Cache (1), ReadOnly (3) or ReadWrite (7)
		/// and adds no bit. Unknown above is -1, which has every bit set, so HasFlag on Unknown is
		/// true for any member. DocumentSync is bit 8, outside the 7 that ReadWrite covers.
		/// </summary>
		None = Disabled,
		Never = Disabled,
		Disable = Disabled,
		Enabled = Cache,
		Enable = Cache,
		Default = Cache,
		OfflineCodeBehind = Cache,
		Browser = Cache,
		Database = Cache,
		Full = ReadWrite,
		FullOffline = ReadWrite,
		Writable = ReadWrite,
		// Names the callers use for the members above, and the members they add.
		Edit = ReadWrite,
		CustomOffline = Cache,
		UseLocal = Cache,
		Load = Cache,
		LoadConnections = Cache,
		KeepSync = ReadWrite,
		StrictOffline = ReadOnly,
		Offline = ReadOnly,
		WriteOnlyOffline = ReadWrite,
		WhenDSConnectionFailed = Cache,
		Forced = Cache,
		SynchronizeOnline = ReadWrite,
		NoAccess = Disabled,
		Password = ReadOnly,
		AutoReconnect = ReadOnly,
		/// <summary>
		/// OFFLINE and Offline differ only in case. Both are ReadOnly (3), so a case-insensitive
		/// Enum.Parse yields the same value whichever name it matches.
		/// </summary>
		OFFLINE = ReadOnly,
	}
	public enum OfflineSecurity
	{
		Default = 0,
		Enhanced,
		// Names the callers use for the members above, and the members they add.
		Machine = Default,
		Password = Enhanced,
	}
	public enum OneDriveType
	{
		Consumer = 0,
		Business,
	}
	public enum OnePasswordModeType
	{
		CredentialRedirection,
		Integrated,
		Web,
		// The name the resolver uses for the member above.
		WebApi = Web
	}
	public enum OnePasswordWebHostMode
	{
		Default,
		Custom,
		// The name the resolver uses for the member above (the public service).
		OnePasswordCom = Default
	}

	public enum OnePasswordWebEndpoint
	{
		Default,
		Global,
		Canada,
		Europe
	}

	public enum OpenConnectionMode
	{
		/// <summary>
		/// Values are explicit through ViewDashboard (12), then implicit. ViewPassword is 13,
		/// NoConsolePromptCredentialLogon 14, Edit 15, Undocked 19, DoNothing 20 and CopyUsername
		/// 44.
		/// </summary>
		Default = 0,
		Console = 1,
		Fullscreen = 2,
		External = 3,
		Embedded = 4,
		PromptCredentialLogon = 5,
		NoVPN = 6,
		ConsolePromptCredentialLogon = 7,
		NoConsole = 8,
		PromptForHost = 9,
		View = 10,
		CopyPassword = 11,
		ViewDashboard = 12,
		ViewPassword,
		NoConsolePromptCredentialLogon,
		Edit,
		Custom,
		ViaJump,
		ExecuteAgainstOpened,
		Undocked,
		// Names the callers use for the members above, and the members they add.
		DoNothing,
		OpenGroup,
		TaskBarOrCurrentTab,
		CurrentTab,
		AdminConsole,
		AdvancedCustom,
		Attach,
		BrowserWeb,
		ConnectAs,
		DataEntryBrowserWeb,
		DataEntryLaunchHost,
		DataEntryLaunchUrlPortClosed,
		DataEntryLaunchUrlPortOpen,
		Docked,
		ForceAlternateHost,
		ForcePrompt,
		ForcePromptEmbedded,
		ForcePromptExternal,
		NoUserSpecificSettings,
		NoUserSpecificSettingsWithDefaultCredentials,
		NoUserSpecificSettingsWithInheritedCredentials,
		NoUserSpecificSettingsWithOtherCredentials,
		OpenReadonly,
		MultipleScreen,
		CopyUsername,
		/// <summary>
		/// These aliases reuse earlier numbers: ExecuteOpen is 10, Drag 11, ExecuteOpenDisconnected
		/// 12, ShowEdit 13 and ExecuteOpenAndEdit 15.
		/// </summary>
		ExecuteOpen = View,
		Drag = CopyPassword,
		ExecuteOpenDisconnected = ViewDashboard,
		ExecuteOpenAndEdit = Edit,
		ShowEdit = ViewPassword,
		// Names the connectors use for the members above.
		ForceEmbedded = Embedded,
		ForceExternal = External
	}
	public enum OpenedConnectionSource
	{
		Local = 0,
		Global,
		Hidden,
		VpnGroups,
		ConnectionStates,
	}
	public enum OpenedMode
	{
		/// <summary>
		/// External here is 0, while OpenConnectionMode.External is 3, so a cast by number between
		/// the two enums changes the meaning.
		/// </summary>
		External = 0,
		Embedded = 1,
		QuickConnect = 2,
	}

	public enum OverrideMode
	{
		User,
		Local,
		SearchMode,
		/// <summary>
		/// All is 3, and Credential, Override, ApplyIfHaveSameID and AlwaysOverride all equal it. A
		/// switch cannot give them separate cases, because the compiler rejects duplicate case
		/// labels.
		/// </summary>
		All,
		Connection,
		SessionTool,
		// The name the credential resolvers use for the override that applies (user or local).
		Credential = All,
		Override = All,
		// Names the callers use for the members above, and the members they add.
		ApplyIfHaveSameID = All,
		AlwaysOverride = All,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum PDFViewerType
	{
		Default,
		AcrobatReader,
		PDFXViewer,
		PDFXViewerPro,
		EmbeddedFireFox,
		Native,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum OTPCodeSize
	{
		/// <summary>
		/// Six is 0 and Eight is 1, so casting Eight to int gives 1, not a digit count of 8.
		/// </summary>
		Six,
		Eight,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator]
	public enum OTPCredentialSourceMode
	{
		Default = 0,
		CredentialRepository,
		PrivateVault,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum OTPHashAlgorithm
	{
		SHA1,
		SHA256,
		SHA512,
	}
	public enum OptionPanel
	{
		Default,
		Undefined,
		Security,
	}

	public enum OverrideCredential
	{
		Custom,
		Existing,
		Embedded,
		Personal,
		Private,
	}

	public enum OverrideMessageAction
	{
		Cancel,
		Ignore,
		Yes,
		No,
		YesToAll,
		NoToAll
	}

	public enum PackagerMode
	{
		RdiFile,
		MemoryOnly,
		CfgFile
	}

	public enum PasswordAnalyzerExportCategory
	{
		All,
		Session,
		DataEntry,
		Credential
	}

	public enum PasswordBoxModeType
	{
		CredentialRedirection,
		Integrated
	}

	public enum PasswordComplexityReportType
	{
		All = 0,
		AllComplexities,
		SpecificComplexity,
		NoComplexity,
		CustomComplexity,
	}

	public enum PasswordComplexityTemplateUsage
	{
		Default = 0,
		Inherited,
		DataSourceSettings,
		List,
		Custom,
		None,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum PasswordComplexityUsage
	{
		/// <summary>
		/// NoOverride is Default (0) and Disabled is None (1), so a zero field reads as Default and
		/// not as Disabled.
		/// </summary>
		Default = 0,
		None,
		Enabled,
		EnabledWarning,
		Inherited,
		OverrideOnly,
		Obsolete,
		Restricted,
		MaintainBackwardCompatibility,
		// Names the callers use for the members above.
		Disabled = None,
		NoOverride = Default
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum PasswordComplexityValidation
	{
		/// <summary>
		/// None is 0, Default 1, Warn 2, Required 3, Inherited 4 and OverrideOnly 5. Policy equals
		/// Default and Enabled equals Required. A zero-initialized field is None, not Default.
		/// </summary>
		None = 0,
		Default,
		Warn,
		Required,
		Inherited,
		OverrideOnly,
		// Names the callers use for the members above.
		Disabled = None,
		Enabled = Required,
		Policy = Default,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum PasswordGeneratorMode
	{
		/// <summary>
		/// SpecifiedSettings is 1 and Strong 5, so the alias Intelligent is 1 and UserPronounceable
		/// is 4.
		/// </summary>
		Default = 0,
		SpecifiedSettings,
		HumanReadable,
		Pattern,
		Pronounceable,
		Strong,
		// Names the callers use for the members above.
		Intelligent = SpecifiedSettings,
		UserPronounceable = Pronounceable,
	}
	public enum PasswordListSortPriority
	{
		Default,
		User,
		Description,
		Host
	}
	public enum PasswordStateApiMode
	{
		Standard = 0,
		WindowsIntegrated,
		// The name the resolver uses for the member above (the API key).
		API = Standard
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum PasswordStrengthCalculator
	{
		Default = 0,
		Legacy,
		Zxcvbn,
		KeePass,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum PasswordQualityEstimator
	{
		/// <summary>
		/// Values rise in the listed order from None (0) to Perfect (8), so numeric comparisons
		/// follow that order; for example Weak (4) &lt; Good (5).
		/// </summary>
		None = 0,
		PopularPassword,
		Forbidden,
		VeryWeak,
		Weak,
		Good,
		Strong,
		VeryStrong,
		Perfect,
	}

	public enum PerformanceSettings
	{
		/// <summary>
		/// Modem288 is 0, Modem566 1, Broadband 2, LAN 3 and Custom 4.
		/// </summary>
		Modem288 = 0,
		Modem566,
		Broadband,
		LAN,
		Custom,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum PermissionRightValue
	{
		/// <summary>
		/// None is 3, not 0, so a zero-initialized field is Default, while None sits after Denied
		/// (1) and Allow (2).
		/// </summary>
		Default = 0,
		Denied,
		Allow,
		None
	}


	public enum PhonebookTypeList
	{
		Default = 0,
		FileSpecific,
		Embedded,
		Linked
	}
	public enum PingConnectionMode
	{
		Default = 0,
		Off,
		On,
	}
	public enum PingConnectionMethod
	{
		Default = 0,
		Ping,
		PortScan,
	}
	public enum RDMOConnectionLogMessage
	{
		/// <summary>
		/// Implicit values run from Unknown (0) through ExportDocuments (23), then Future2 is 24,
		/// Future3 25 and Future4 26.
		/// </summary>
		Unknown = 0,
		Info,
		Warning,
		Error,
		OpenConnection,
		AddConnection,
		EditConnection,
		DeleteConnection,
		OpenVPN,
		CloseVPN,
		CredentialsSentToPlugin,
		Comment,
		ExportedConnection,
		UserAdded,
		UserDeleted,
		UserEdited,
		SecurityGroupAdded,
		SecurityGroupDeleted,
		SecurityGroupEdited,
		RoleAdded,
		RoleDeleted,
		RoleEdited,
		MacroScriptTool,
		ExportDocuments,
		Future2,
		Future3,
		Future4,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDMOApplyLicenseResult
	{
		/// <summary>
		/// InvalidLicense takes 0, so a zero-initialized result reads as InvalidLicense and Success
		/// is 1.
		/// </summary>
		InvalidLicense = 0,
		Success,
		AlreadyUsed,
		Expired,
		Error,
		TrialNotValid,
		MaximumReached,
		LicenseNotApplied
	}
	public enum RDMOBackupHistoryFileType
	{
		Connection = 0,
		Configuration,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDMOCreateAccountResult
	{
		/// <summary>
		/// Error takes 0 here and in the result enums below, so a result left at its default reads
		/// as Error, not Success.
		/// </summary>
		Error = 0,
		Success,
		UserAlreadyExists,
		InvalidParameters,
	}
	public enum RDMODeleteResult
	{
		Error = 0,
		Success,
		NotFound,
		AccessDenied,
		InvalidData,
	}
	public enum RDMOLoginDialogSource
	{
		Default = 0,
		OnlineBackup,
		CustomInstaller,
		PrivateVault,
		OnlineDrive,
	}
	public enum RDMOLoginResult
	{
		/// <summary>
		/// Values are implicit from Error (0) to NotApprovedUser (12).
		/// </summary>
		Error = 0,
		Success,
		InvalidUserNamePassword,
		InvalidDataSource,
		DisabledDataSource,
		InvalidSubscription,
		TooManyUserForTheLicense,
		ExpiredSubscription,
		InGracePeriod,
		DisabledUser,
		UserNotFound,
		LockedUser,
		NotApprovedUser,
		// Names that the callers use and that none of the members above stands for.
		DriveUnavailable,
		/// <summary>
		/// DriveUnavailable above takes 13, so ExpiredLicenseDisabled is 14, ExpiredLicenseReadonly
		/// 15 and PartiallyExpiredLicense 16.
		/// </summary>
		ExpiredLicenseDisabled,
		ExpiredLicenseReadonly,
		PartiallyExpiredLicense,
		// Names the callers use for the members above.
		SubscriptionGracePeriod = InGracePeriod,
		DataSourceDisabled = DisabledDataSource,
		TooManyUsers = TooManyUserForTheLicense,
		SubscriptionExpired = ExpiredSubscription,
		UserDisabled = DisabledUser,
		UserLocked = LockedUser,
		UserNotApproved = NotApprovedUser
	}
	public enum RDMOMessageCategory
	{
		General = 0,
		Subscription,
		Maintenance,
	}
	public enum RDMOMessageCode
	{
		Unknown = 0,
		TrialExpireSoon,
		SubscriptionExpireSoon,
		SubscriptionExpired,
		Default_LicenseExpired,
		Default_TrialExpired,
		Default_LicenseNotOperational,
	}
	public enum RDMOMessagePriority
	{
		Info = 0,
		Warning,
		Marketing,
		Critical,
	}
	public enum RDMOOnlineBackupSubscriptionPlan
	{
		None = 0,
		Basic,
		Pro,
	}
	public enum RDMOSaveAccountResult
	{
		Error = 0,
		Success,
	}
	public enum RDMOSaveBackupResult
	{
		/// <summary>
		/// Error is 0 and Success 1, and ErrorInvalidData, placed last, is 4.
		/// </summary>
		Error = 0,
		Success,
		Canceled,
		Expired,
		// Names that the callers use and that none of the members above stands for.
		ErrorInvalidData
	}
	public enum RDMOSaveResult
	{
		Error = 0,
		Success,
		AccessDenied,
		InvalidData,
		AlreadyExists,
		MaximumReached,
		NotFound,
		LicenseExpired,
	}
	public enum RDMOServiceType
	{
		Default = 0,
		WebServiceClient,
		WebApiClient,
	}
	public enum RDMOSubscriptionType
	{
		/// <summary>
		/// Unknown is 0 and None is 1, so Free (equal to None) is 1 and a default field is Unknown,
		/// not Free. RDM is 5, RDM_Lone 6, RDM_Team 7, RDM_xPack 8 and EnterpriseWithoutTeams 9.
		/// </summary>
		Unknown = 0,
		None,
		Basic,
		Pro,
		Enterprise,
		// Names that the callers use and that none of the members above stands for.
		RDM,
		RDM_Lone,
		RDM_Team,
		RDM_xPack,
		EnterpriseWithoutTeams,
		// Names the callers use for the members above.
		Free = None
	}
	public enum RDMOUserType
	{
		Builtin = 0,
		LocalWindows,
		SqlServer,
		Domain,
	}
	public enum RDPAudioQualityMode
	{
		/// <summary>
		/// Dynamic is 0, so a zero-initialized field is Dynamic and not the member named Default,
		/// which follows Disabled (3) as 4.
		/// </summary>
		Dynamic = 0,
		High,
		Medium,
		// Names that the callers use and that none of the members above stands for.
		Disabled,
		/// <summary>The entry takes the mode of the options.</summary>
		Default
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPAudioCaptureRedirectionMode
	{
		DoNotRecord = 0,
		RecordFromThisComputer,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator(Includes = new int[] { 0, 5 })]
	public enum RDPApplicationExternal
	{
		Default = 0,
		Thinstuff
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPClientSpec
	{
		Default = 0,
		FullMode,
		ThinClientMode,
		SmallCacheMode,
	}

	public enum RDPEngineMac
	{
		/// <summary>
		/// The numbers in the names are not the values: V2 is 1, V3 2, V4 3 and V5 4.
		/// </summary>
		Default = 0,
		V2,
		V3,
		V4,
		V5,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPGatewayCredentialsSource
	{
		/// <summary>
		/// The explicit values skip 2 and 3, and the two names added after GatewayAccessToken (5)
		/// take 6 and 7.
		/// </summary>
		UserPassword = 0,
		Smartcard = 1,
		AskMeLater = 4,
		GatewayAccessToken = 5,
		// Names that the callers use and that none of the members above stands for.
		SameAsRDPSession,
		RDGEmbedOneTimePasswordAuthentication
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPGatewayProfileUsageMethod
	{
		Default = 0,
		Explicit,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPGatewayUsageMethod
	{
		/// <summary>
		/// Always and Use are both 1, Detect is 2 and Default is 3. A zero-initialized field is
		/// ProxyModeNoneDirect, which is also DoNotUse, not Default.
		/// </summary>
		ProxyModeNoneDirect = 0,
		ModeDirect = 1,
		ProxyModeDetect = 2,
		ProxyModeDefault = 3,
		NoneDetect = 4,
		// Names the callers use for the members above.
		DoNotUse = ProxyModeNoneDirect,
		Always = ModeDirect,
		Use = ModeDirect,
		Detect = ProxyModeDetect,
		Default = ProxyModeDefault,
	}

	public enum RDPKeyMask : uint
	{
		/// <summary>
		/// Each mask is a single bit from 17 to 20. The type has no [Flags], so a combination such
		/// as Shift | Control (0x00060000) prints as "393216" from ToString rather than as names.
		/// The uint base keeps the values unsigned.
		/// </summary>
		Shift = 0x00020000,
		Control = 0x00040000,
		Alternate = 0x00080000,
		Windows = 0x00100000,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPLogOffMethod
	{
		Default = 0,
		Automatic,
		RDMAgent,
		WMI,
		Macro,
	}


	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPNetworkConnectionType
	{
		Default = 0,
		Modem,
		LowSpeedBroadband,
		Satellite,
		HighSpeedBroadband,
		WAN,
		LAN,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPScreenSizingMode
	{
		/// <summary>
		/// FullScreen, Resize and UseMulticon follow None (4) as 5, 6 and 7. Smart equals AutoScale
		/// (1).
		/// </summary>
		Default = 0,
		AutoScale,
		FitToWindow,
		Server,
		None,
		// Names that the callers use and that none of the members above stands for.
		FullScreen,
		Resize,
		UseMulticon,
		// The name the importers use for smart sizing.
		Smart = AutoScale
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPVersion
	{
		/// <summary>
		/// RDP50 to RDP81 are 1 to 6, then Default is 7, FreeRDP 8 and FreeRDP7 9. A numeric test
		/// such as &gt;= RDP70 therefore also passes Default and both FreeRDP members, and a zero
		/// field is Unknown.
		/// </summary>
		Unknown = 0,
		RDP50,
		RDP60,
		RDP61,
		RDP70,
		RDP80,
		RDP81,
		Default,
		FreeRDP,
		FreeRDP7,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPVideoPlaybackMode
	{
		/// <summary>
		/// Disabled is 0, so a zero field is Disabled, and RDPVideoPlaybackModeHigh after Default
		/// (1) is 2.
		/// </summary>
		Disabled = 0,
		Default,
		// Names that the callers use and that none of the members above stands for.
		RDPVideoPlaybackModeHigh
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum RDPType
	{
		Normal = 0,
		Azure,
		HyperV,
	}
	public enum RadminColor
	{
		/// <summary>
		/// Color24bpp is 1 and each next member adds 1 up to Color1bpp at 6, so the value rises as
		/// the bit depth falls.
		/// </summary>
		Default = 0,
		Color24bpp = 1,
		Color16bpp,
		Color8bpp,
		Color4bpp,
		Color2bpp,
		Color1bpp,
	}
	public enum RadminMode
	{
		/// <summary>
		/// NoInput is set to 1 explicitly and the rest follow: Telnet 2 through PromptForSelection
		/// 8.
		/// </summary>
		FullControl = 0,
		NoInput = 1,
		Telnet,
		File,
		Shutdown,
		Chat,
		Voice,
		Message,
		PromptForSelection,
	}
	public enum RadminScreenMode
	{
		Default = 0,
		Fullscreen = 1,
		FullscreenStretch,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum ReconnectMode
	{
		Default = 0,
		Full,
		SmartReconnect,
		Legacy,
	}
	public enum RegistrationError
	{
		/// <summary>
		/// Error is 0 and Success 1, then BlackListed 2 through Expired 7.
		/// </summary>
		Error = 0,
		Success,
		BlackListed,
		EmptyRegID,
		NoMatch,
		TrialExpired,
		ValidForAnOlderVersion,
		Expired,
	}

	/// <summary>
	/// The members are const, so their values are compiled into every assembly that reads them. An
	/// assembly built against an old value keeps it until it is rebuilt.
	/// </summary>
	public static class RegistryConsts
	{
		public const string REGISTRY_SHARED_PASSWORD_SECURITY_PROVIDER_VALUE = "shk";
		public const string REGISTRY_FORCE_LOGIN_VALUE = "ForceLogin";
		public const string REGISTRY_OPTION_ALWAYS_PROMPT_FOR_PASSPHRASE = "AlwaysPromptForPassphrase";
		public const string REGISTRY_OPTION_DISABLE_ONLINE_ACCOUNT = "DisableOnlineAccount";
		public const string REGISTRY_OPTION_DISABLE_AUTO_UPDATE = "DisableAutoUpdate";
		public const string REGISTRY_OPTION_IS_DEVELOPMENT_COMPUTER = "IsDevelopmentComputer";
		public const string REGISTRY_OPTION_PATH_KEY_NAME = "OptionPath";
		/// <summary>
		/// The value name under REGISTRY_RDP_ENABLED_PATH. Windows treats it as a deny flag, so 0
		/// there means remote desktop connections are allowed.
		/// </summary>
		public const string REGISTRY_RDP_ENABLED_NAME = "fDenyTSConnections";
		/// <summary>
		/// The paths carry no hive prefix and are opened as subkeys of a hive; each "\\" is one
		/// backslash in the string. Registry key names are not case-sensitive, so "System" and
		/// "SYSTEM" reach the same key.
		/// </summary>
		public const string REGISTRY_RDP_ENABLED_PATH = "System\\CurrentControlSet\\Control\\Terminal Server";
		public const string REGISTRY_RDP_USER_AUTHENTICATION_VALUE = "UserAuthentication";
		/// <summary>
		/// Both this constant and the next hold the same value name, so either one reads the same
		/// registry value.
		/// </summary>
		public const string REGISTRY_REMOTEAPP_ALLOW_UNLISTED_NAME = "fAllowUnlistedRemotePrograms";
		public const string REGISTRY_REMOTEAPP_ALLOW_UNLISTED_PROGRAMS_NAME = "fAllowUnlistedRemotePrograms";
		public const string REGISTRY_REMOTEAPP_DISABLE_CAMERA_NAME = "fDisableCam";
		public const string REGISTRY_REMOTEAPP_ENABLED_NAME = "RDM_RemoteApp_isEnabled";
		public const string REGISTRY_REMOTEAPP_ENABLE_TIMEZONE_REDIRECT_NAME = "fEnableTimeZoneRedirection";
		public const string REGISTRY_REMOTEAPP_VIRTUALIZE_GRAPHICS_NAME = "fEnableVirtualizedGraphics";
		/// <summary>
		/// PortNumber (REGISTRY_SERVER_PORT_VALUE) is read under this RDP-Tcp key.
		/// </summary>
		public const string REGISTRY_SERVER_PORT_PATH = "SYSTEM\\CurrentControlSet\\Control\\Terminal Server\\WinStations\\RDP-Tcp";
		public const string REGISTRY_SERVER_PORT_VALUE = "PortNumber";
		public const string REGISTRY_TERMINAL_SERVICES_PATH = "SOFTWARE\\Policies\\Microsoft\\Windows NT\\Terminal Services";
		/// <summary>
		/// "Applications" is also the last segment of the path below, which is
		/// REGISTRY_TSAPPALLOWLIST_PATH plus "\\Applications".
		/// </summary>
		public const string REGISTRY_TSAPPALLOWLIST_APPLICATIONS_NAME = "Applications";
		public const string REGISTRY_TSAPPALLOWLIST_APPLICATIONS_PATH = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Terminal Server\\TsAppAllowList\\Applications";
		public const string REGISTRY_TSAPPALLOWLIST_PATH = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Terminal Server\\TsAppAllowList";
	}

	public enum RemoteCommandMode
	{
		Default = 0,
		Local,
		DataSource,
		CustomProxy,
		ExistingProxy,
	}
	public enum RemoteCommandStatus
	{
		Unknown = 0,
		Error,
		Success,
	}
	public enum RemoteEventLog
	{
		All = 0,
		Application,
		Security,
		System,
		DFSReplication,
		DirectoryService,
		DNSServer,
		HardwareEvents,
		InternetExplorer,
		KeyManagementService,
		WindowsPowerShell
	}

	public enum RemoteEventType
	{
		All = 0,
		Error,
		Warning,
		Information,
		SecurityAuditSuccess,
		SecurityAuditFailure,
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator]
	public enum RecurrenceMode
	{
		Day = 0,
		Week,
		TwoWeek,
		Month,
	}

	public enum RemoteAssistanceType
	{
		Expert,
		Novice,
		OfferRA,
	}

	public enum RemoteRegistryHive : uint
	{
		/// <summary>
		/// These are the Win32 predefined key handle values. 0x80000000 is above int.MaxValue,
		/// which is why the enum is uint; the members skip 0x80000004.
		/// </summary>
		HKEY_CLASSES_ROOT = 0x80000000,
		HKEY_CURRENT_USER = 0x80000001,
		HKEY_LOCAL_MACHINE = 0x80000002,
		HKEY_USERS = 0x80000003,
		HKEY_CURRENT_CONFIG = 0x80000005,
	}

	public enum RemoteRegistryKeyValueType
	{
		/// <summary>
		/// Values are the Win32 registry value type codes and are written out of numeric order.
		/// Because each one is explicit, reordering the lines changes no value: REG_SZ 1,
		/// REG_EXPAND_SZ 2, REG_BINARY 3, REG_DWORD 4, REG_MULTI_SZ 7, REG_QWORD 11.
		/// </summary>
		REG_BINARY = 3,
		REG_DWORD = 4,
		REG_EXPAND_SZ = 2,
		REG_MULTI_SZ = 7,
		REG_QWORD = 11,
		REG_SZ = 1,
	}
	public enum ReportCategory
	{
		Expired = 0,
		Logs,
		Security,
		Export,
		MacroScriptTool,
		Entry,
		Administration,
		Other,
	}
	public enum ReportEntrySelectionType
	{
		AllEntries = 0,
		SelectedEntriesInNavigationPane,
	}
	public enum ReportExportType
	{
		Default = 0,
		Html,
		Csv,
		Xls,
		Xml,
		Ics,
	}
	public enum RDCommanderEdition
	{
		Default = 0,
		Suite,
		Lite
	}
	[Flags()]
	public enum QuickScriptActionState
	{
		None = 0,
		Available = 1 << 0,
		/// <summary>
		/// Execute is 2 | 1 = 3 and includes the Available bit, so HasFlag(Available) is true for
		/// Execute. InvalidTypeOfConnection below is bit 4 on its own.
		/// </summary>
		Execute = 1 << 1 | Available,
		// Names that the callers use and that none of the members above stands for.
		InvalidTypeOfConnection = 1 << 2
	}
	public enum QuickScriptType
	{
		Run = 0,
		CommandLine,
		PowerShell,
		ScriptsTools,
		Message,
	}
	public enum PuttyProtocolType
	{
		Default = 0,
		SSH,
		Telnet,
		RLogin,
		RAW,
		Serial,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum ProxyTunnelType
	{
		/// <summary>
		/// Http is 0 here, but TunnelType below puts None at 0 and Http at 1, so casting by number
		/// between the two shifts by one, with ProxyTunnelType.Socks5 (3) becoming
		/// TunnelType.Socks4A.
		/// </summary>
		Http = 0,
		Socks4,
		Socks4A,
		Socks5,
	}
	public enum ProxySettingType
	{
		Default = 0,
		NoProxy,
		Custom,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator(Includes = new int[] { 0, 5 })]
	public enum ProxyMode
	{
		None = 0,
		Link = 1,
		Custom = 2,
	}
	public enum ProxyAuthenticationType
	{
		Basic = 0,
		Ntlm,
	}
	public enum PuttyApplication
	{
		Putty = 0,
		PLink,
		Configured,
		Kitty
	}

	public enum ProcessDownloadAction
	{
		Prompt = 0,
		InstallNow,
		InstallOnClose,
	}

	public struct ProcessInformation
	{
		/// <summary>
		/// Field order matches the Win32 PROCESS_INFORMATION structure, and a C# struct is laid out
		/// sequentially by default, so reordering fields changes what native code reads. IntPtr is
		/// 4 or 8 bytes depending on the process bitness.
		/// </summary>
		public IntPtr hProcess;
		public IntPtr hThread;
		public int dwProcessId;
		public int dwThreadId;
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum ProtocolHandlerAction
	{
		/// <summary>
		/// None equals Unknown (0) and Connect equals Open (1).
		/// </summary>
		Unknown = 0,
		Open,
		Edit,
		View,
		Find,
		OpenWithMacro,
		ExportReport,
		Select,
		ViewPassword,
		Inventory,
		OpenInPopup,
		AccessRequestApprove,
		AccessRequestReject,
		ApprovePamCheckout,
		DashboardCloseWarning,
		DashboardHideWarning,
		DashboardRefresh,
		DashboardSave,
		DashboardSortChange,
		DisplayLicenses,
		ForceCheckinPamCheckout,
		PrivateVaultManage,
		ReportsManage,
		SettingsActivationManage,
		TemporaryAccessRequestManage,
		TodoManager,
		TodoManagerOverdue,
		WebBrowser,
		// Names the callers use for the members above, and the members they add.
		None = Unknown,
		Connect = Open
	}
	public enum PrivateVaultConnectionType
	{
		/// <summary>
		/// Default is 0 and None 1, so Never and Disabled are 1, not 0, while PrivateVaultCurrent
		/// is the 0 of Default. OnlineDrive is 2, RemoteSql 4, Local 5 and HubOnly 10.
		/// </summary>
		Default = 0,
		None,
		OnlineDrive,
		Ferret,
		RemoteSql,
		Local,
		Repository,
		SecurityProviderRepository,
		GoogleDrive,
		RDMCloud,
		HubOnly,
		// Names the callers use for the members above, and the members they add.
		Never = None,
		PrivateVaultCurrent = Default,
		Disabled = None,
		DaldevelOnlineDrive = OnlineDrive,
		Database = RemoteSql,
		File = Local
	}

	public enum PrivateVaultGlobalAvailability
	{
		Default = 0,
		Available,
		Unavailable,
	}

	public enum PrivateAttachmentType
	{
		Default = 0,
		Inventory,
		Handbook,
		Recording,

		/// <summary>
		/// The blank line above does not reset numbering, so DocumentType follows Recording (3) as
		/// 4, and Documentation equals it. NotAttached, None and Custom are all 0.
		/// </summary>
		DocumentType,
		// Names the callers use for the members above, and the members they add.
		NotAttached = Default,
		None = Default,
		Custom = Default,
		Documentation = DocumentType
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum PromptForOfflinePassword
	{
		Never = 0,
		AlwaysPrompt,
		PromptIfAskForPassword,
		PromptOnOpenOffline,
		PromptOnOpenOfflineIfAskForPassword,
		OnlyWhenEncrypted,
		/// <summary>
		/// WhenServerNotAvailable is PromptOnOpenOffline (3). OnlyWhenEncrypted is 5.
		/// </summary>
		WhenServerNotAvailable = PromptOnOpenOffline
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator]
	public enum PronounceableCaseMode
	{
		LowerCase = 0,
		UpperCase,
		MixedCase,
		RandomCase,
		RandomMixedCase,
	}
	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator()]
	public enum PrivateKeyType
	{
		NoKey = 0,
		File,
		Data,
		Link,
		MyDefault,
		PrivateVault,
		Public,
		// Names the protocol client builders use for a key given as its text.
		None = NoKey,
		Text = Data,
		DaldevelSsh = Data,
		OpenSSH = Data,
		CustomOpenSSH = Data,
		DataOpenSsh = Data,
		UsePrivateKeyLinkedToOtherDataSourceConnection = Link,
		UsePrivateKeyLinkedToAConnectionInMyPersonalPrivateVault = PrivateVault,
		UseMyPersonalPrivateKey = MyDefault,
		UsePassword = NoKey,
	}
	[Flags()]
	public enum ProfilerLevel
	{
		/// <summary>
		/// Each area is one bit, from Debug (1) to Controls (64), so areas combine with |.
		/// </summary>
		Debug = 1 << 0,
		SQL = 1 << 1,
		Web = 1 << 2,
		RemoteTools = 1 << 3,
		Remote = 1 << 4,
		Other = 1 << 5,
		Controls = 1 << 6,
		// Names the callers give to the depth of the general profile and to areas that stand
		// above under another name.
		Basic = Debug,
		Normal = Debug,
		Detail = Debug,
		Advanced = Debug,
		Verbose = Debug,
		HIGH = Debug,
		GeneralWithDebugWindow = Debug,
		Profiler = Debug,
		Security = Other,
		NetworkOps = Remote,
		// The levels the data sources and their web clients name.
		CheckValue = Debug,
		Client = Web,
		Data = SQL,
		DataSource = SQL,
		Deeper = Debug,
		FUNCTION_ENTRY_EXIT = Debug,
		Four = Debug,
		GUI_LEVEL = Controls,
		Info = Debug,
		IntelligentCache = Debug,
		IntelligentDeletion = Debug,
		Light = Debug,
		LowLevelCommands = Debug,
		Method = Debug,
		Reflection = Debug,
		SQLQuery = SQL,
		SaveConnection = SQL,
		Trace = Debug,
		Default = Debug,
		/// <summary>
		/// BusinessLogic is 128 and ConnectionManager 256. Property jumps to 1 &lt;&lt; 10 = 1024,
		/// which leaves bit 9 (512) without a name.
		/// </summary>
		BusinessLogic = 1 << 7,
		ConnectionManager = 1 << 8,
		Property = 1 << 10
	}

	[Daldevel.RemoteDesktopManager.Business.AngularModelGenerator]
	public enum PortForwardMode
	{
		Local = 0,
		Remote,
		Dynamic,
	}

	public enum PingMode
	{
		Ping = 0,
		TraceRoute,
		PortScan,
	}

	public enum PingOnlineMethod
	{
		/// <summary>
		/// Values run None 0, Ping 1, PortScan 2, WebRequest 3, Auto 4.
		/// </summary>
		None = 0,
		Ping,
		PortScan,
		WebRequest,
		Auto
	}
	public enum PlayListLocation
	{
		Default = 0,
		Local,
		Shared,
		PrivateVault
	}
	public enum PassPortalHostMode
	{
		Default,
		Custom,
	}

	public enum PasswordManagerProFilterMode
	{
		/// <summary>
		/// Use the value defined at the filter level 
		/// </summary>
		Default,
		/// <summary>
		/// Filter account resources
		/// </summary>
		Accounts,
		/// <summary>
		/// Filter shared resources
		/// </summary>
		Resources,
		/// <summary>
		/// Filter accounts and shared resources
		/// </summary>
		Both,
	}


	public enum PasswordSafeDeImportMode
	{
		LoginAccount,
		CredentialUsernamePassword
	}

	public enum PolicyLocation
	{
		ApplicationCurrentUser,
		ApplicationLocalMachine,
		PolicyCurrentUser,
		PolicyLocalMachine
	}
	public enum PopupLicenseExpirationType
	{
		/// <summary>
		/// All is 0, so HasFlag(All) is true for every value. The type has no [Flags], so Admin |
		/// Disabled (3) prints as "3".
		/// </summary>
		All = 0,
		Admin = 1 << 0,
		Disabled = 1 << 1,
	}
	public enum PowerShellInputFormat
	{
		Text,
		XML,
	}
	public enum PowerShellVersion
	{
		Default = 0,
		/// <summary>
		/// V2 is 1 and Default 0.
		/// </summary>
		V2,
	}
	public enum PowerShellExecutionMode
	{
		Default = 0,
		Command,
		EncodedCommand,
		Automation,
	}

	public enum PowerShellExecutionPolicy
	{
		Default = 0,
		Unrestricted,
		RemoteSigned,
		AllSigned,
		Restricted,
		Bypass,
		Undefined
	}

	public enum PowerShellRemoteConsoleConnectionMode
	{
		ComputerName = 0,
		ConnectionUri,
		VMName,
		VMId,
	}


	public enum NetStatProcessType
	{
		AllConnectionsAndListeningPorts = 0,
		FullyQualifiedDomainNamesFQDNForForeignAddresses,
		EthernetStatistics,
		EthernetPerProtocolStatistics,
		PerProtocolStatistics,
		RoutingTable,
		CurrentConnectionOffloadState,
	}

	public static class OSConsts
	{
		/// <summary>
		/// Names come in a mixed-case form and an upper-case one, such as "Windows" and "WINDOWS".
		/// An ordinal == treats these as different strings, and the Mac system has two upper-case
		/// spellings, "OSX" and "OS X".
		/// </summary>
		public const string None = "None";
		public const string Windows = "Windows";
		public const string WindowsInvariant = "WINDOWS";
		public const string Windows2012R2 = "Windows Server 2012 R2";
		public const string Linux = "Linux";
		public const string LinuxInvariant = "LINUX";
		public const string Mac = "Mac";
		public const string MacInvariant = "MAC";
		public const string OSX2Invariant = "OSX";
		public const string OSXInvariant = "OS X";
		public const string Unix = "Unix";
		public const string UnixInvariant = "UNIX";
	}


	public enum NavigationToggleLocation
	{
		ToolbarRight = 0,
		ToolbarLeft = 1
	}
	public enum OSType
	{
		/// <summary>
		/// Windows is 0, so a zero-initialized field is Windows, and Unknown is 4.
		/// </summary>
		Windows = 0,
		Mac,
		Linux,
		Unix,
		Unknown,
	}

	public enum TCPIPStatus
	{
		/// <summary>
		/// Values run from Unknown (0) to Timed_wait (10) in the listed order.
		/// </summary>
		Unknown,
		Closed,
		Closing,
		DateWait,
		FinWait1,
		FinWait2,
		LastAck,
		Listening,
		Syn_Received,
		Syn_Sent,
		Timed_wait
	}

	public enum TunnelType
	{
		/// <summary>
		/// None is 0 here and shifts Http to 1, one above ProxyTunnelType.Http.
		/// </summary>
		None,
		Http,
		Socks4,
		Socks4A,
		Socks5
	}

	/// <summary>
	/// Which user name the entries' created-by and updated-by fields and the logs record.
	/// </summary>
	public enum ConnectionLogUserType
	{
		/// <summary>
		/// LoggedUser is 0 and so is the default, WindowsUser is 1 and Both is 2.
		/// </summary>
		LoggedUser,
		WindowsUser,
		Both
	}
}
