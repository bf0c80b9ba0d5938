/*
 * Declares enumerations used as option, mode and status values, a static class of file-extension
 * string constants, and two interfaces: one for the connection list view and one for a proxy that
 * opens connections and refreshes data. Most enums let C# number their members from 0 in
 * declaration order. Others fix their values explicitly, and several declare a ushort, uint or
 * byte underlying type. Many add alias names that reuse an existing member's value instead of
 * taking a new number. Such names cannot be told apart at run time, a switch may list only one of
 * them, and ToString on the shared value may return either name.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Unknown comes first and so equals 0, the value any unassigned DropboxMode field holds;
    /// Upload is 3 and Download 4.
    /// </summary>
    public enum DropboxMode
    {
        Unknown,
        Account,
        Local,
        // The names the Dropbox data source uses: whether the file is sent up or fetched.
        Upload,
        Download
    }

    public enum DuoAuthenticationStatus
    {
        Allow,
        Deny,
        Waiting
    }

    /// <summary>
    /// Members are numbered 0 to 10 in declaration order, from Calling 0 to Sent 10; inserting a
    /// member shifts the number of every member after it, so any value stored as an integer would
    /// change meaning.
    /// </summary>
    public enum DuoAuthenticationStatusAttempt
    {
        Calling,
        Answered,
        Pushed,
        PushFailed,
        Timeout,
        Fraud,
        Allow,
        Bypass,
        Deny,
        LockedOut,
        Sent
    }

    public enum DuoAuthenticatorFactor
    {
        Auto,
        Push,
        Passcode,
        Sms,
        Phone
    }

    [Business.AngularModelGenerator]
    public enum DuoCapability
    {
        None,
        Push,
        Phone,
        Sms
    }

    public enum DuoEnrollStatus
    {
        Success,
        Invalid,
        Waiting
    }

    public enum DuoPreAuthResult
    {
        Auth,
        Allow,
        Deny,
        Enroll
    }

    [Business.AngularModelGenerator]
    public enum DuoStatus
    {
        OK,
        InvalidOrMissingParameters,
        InvalidOrMissingParametersOrUsernameAlreadyExists,
        AuthorizationAndOrDateHeadersWereMissingOrInvalid,
        Error
    }

	/// <summary>
	/// The attribute receives the array {0}; in this enum 0 is Cancel, which is also the default of
	/// any DuplicateAction field.
	/// </summary>
	[Business.AngularModelGenerator(Includes = new int[] { 0 })]
    public enum DuplicateAction
    {
        Cancel,
        Ignore,
        IgnoreAll,
        Overwrite,
        OverwriteAll,
        Add,
        AddAll,
        // Names that the callers use and that none of the members above stands for.
        Undefined
    }

    public enum DuplicateEntryReportComparisonType
    {
        Name,
        ConnectionTypeAndHost,
        Percentage,
    }

	[Business.AngularModelGenerator]
    public enum EmailAuthenticationType
    {
        AppleToken,
        HTTPMD5Digest,
        MD5ChallengeResponse,
        NTLM,
        Password
    }

    public enum EncryptionKeysOperation
    {
        Export,
        Import,
        Regenerate
    }

	[Business.AngularModelGenerator]
    public enum EventSubscriptionType
    {
        Connection,
        DataSourceSettings,
        Group,
        Todo,
        User,
        Role,
        UserLockedOut,
        ConnectionOpened,
        Repository
    }

    /// <summary>
    /// None is 2, so a field left at its default is LogSilent (0), not None.
    /// </summary>
    public enum ExecuteActionLogMode
    {
        LogSilent,
        LogDebug,
        None,
    }

    public enum ExecuteMacroScriptMode
    {
        Default,
        InPreviousWindow,
        InTabPage,
        ExecuteAgainstOpened
    }

    public enum ExportDocumentResult
    {
        Canceled,
        Skipped,
        Saved
    }

	/// <summary>
	/// Holds file-name suffixes as compile-time constants, each with a leading dot. Because they
	/// are const, the strings are copied into calling assemblies at build time, so a changed value
	/// reaches them only when they are rebuilt. Comparing with == or string.Equals is ordinal and
	/// case-sensitive, so a name ending in ".PDF" does not match PDF_EXTENSION unless the caller
	/// ignores case.
	/// </summary>
	public static class ExtensionConsts
	{
		public const string ADD_ON_EXTENSION = @".dll";
		public const string AUTOHOTKEY_EXTENSION = @".ahk";
		public const string AUTOIT_EXTENSION = @".au3";
		public const string AVI_EXTENSION = @".avi";
		public const string BAT_EXTENSION = @".bat";
		public const string BMP_EXTENSION = @".bmp";
		public const string CERTIFICATE_EXTENSION = @".pfx";
		public const string CSV_EXTENSION = @".csv";
		/// <summary>
		/// Same string as OFFLINE_EXTENSION_SQLITE, so a test on a file's extension cannot tell the
		/// two apart.
		/// </summary>
		public const string DB_EXTENSION = @".db";
		public const string DEBUG_EXTENSION = @".debug";
		public const string DOD_EXTENSION = @".dod";
		public const string EMAIL_EXTENSION = @".msg";
		public const string EXCEL_EXTENSION = @".xlsx";
		public const string EXE_EXTENSION = @".exe";
		public const string FLV_EXTENSION = @".flv";
		public const string HTM_EXTENSION = @".htm";
		public const string HTML_EXTENSION = @".html";
		public const string ICA_EXTENSION = @".ica";
		public const string ICO_EXTENSION = @".ico";
		/// <summary>
		/// Unlike the other constants here, this value starts with an asterisk, giving it the form
		/// of a search pattern such as Directory.GetFiles takes rather than a bare suffix.
		/// </summary>
		public const string INVENTORY_EXTENSION = @"*.inv";
		public const string JITBIT_MARCO_EXTENSION = @".mcr";
		public const string JPG_EXTENSION = @".jpg";
		public const string LOG_EXTENSION = @".log";
		public const string MKV_EXTENSION = @".mkv";
		public const string MP4_EXTENSION = @".mp4";
		public const string MPG_EXTENSION = @".mpg";
		public const string MSI_EXTENSION = @".msi";
		public const string OFFLINE_EXTENSION = @".off";
		public const string OFFLINE_EXTENSION_MCDF = @".mcdf";
		public const string OFFLINE_EXTENSION_SQLITE = @".db";
		public const string OFFLINE_SEC_EXTENSION = @".sec";
		public const string ONENOTE_EXTENSION = @".one";
		public const string OPTION_EXTENSION_FILE_NAME_BACKUP_EXTENSION = @".exb";
		public const string OPTION_FILE_NAME_BACKUP_EXTENSION = @".bak";
		public const string OPTION_FILE_NAME_BEFORE_IMPORT_BACKUP_EXTENSION = @".old";
		public const string PASSWORD_EXTENSION = @".pwd";
		public const string PBK_EXTENSION = @".pbk";
		public const string PCF_EXTENSION = @".pcf";
		public const string PDF_EXTENSION = @".pdf";
		public const string PNG_EXTENSION = @".png";
		public const string POWERPOINT_EXTENSION = @".pptx";
		public const string PS1_EXTENSION = @".ps1";
		public const string PVM_EXTENSION = @".pvm";
		public const string RDD_EXTENSION = @".rdd";
		public const string RDM_EXTENSION = @".rdm";
		public const string RDM_EXTENSION_JUMP = @".rdmj";
		public const string RDMO_EXTENSION = @".rdmo";
		public const string RDP_EXTENSION = @".rdp";
		public const string RDT_EXTENSION = @".rdt";
		public const string RTF_EXTENSION = @".rtf";
		public const string RTS_EXTENSION = @".rts";
		public const string RTSX_EXTENSION = @".rtsx";
		public const string RTSZ_EXTENSION = @".rtsz";
		public const string SECURITY_SHARE_KEY_EXTENSION = @".shk";
		public const string SQL_EXTENSION = @".sql";
		public const string TXT_EXTENSION = @".txt";
		public const string VBSCRIPT_EXTENSION = @".vbs";
		public const string VISIO_EXTENSION = @".vsdx";
		public const string VMCX_EXTENSION = @".vmcx";
		public const string VNC_EXTENSION = @".vnc";
		public const string WMV_EXTENSION = @".wmv";
		public const string XML_EXTENSION = @".xml";
		public const string ZIP_EXTENSION = @".zip";
	}

    public enum ExtensionStatus
    {
        NotInstalled,
        Installed,
        OutOfDate
    }
    
    /// <summary>
    /// There is no [Flags] attribute, yet Both is 3, which is Local (1) OR Shared (2); a bitwise
    /// test such as HasFlag(Local) returns true for Both as well as for Local.
    /// </summary>
    public enum FavoriteStatus
    {
        None,
        Local,
        Shared,
        Both
    }

    public enum FavoriteView
    {
        Default,
        Shared,
        LocalLegacy,
        Local,
        // Names the callers use for the members above, and the members they add.
        ToggleDisplayPreference,
        Favorites = Default,
        All = Default,
        SharedFavorites = Shared,
        LocalFavorites = Local,
        LocalFavoritesLegacy = LocalLegacy
    }

    public enum FileViewStyle
    {
        ThumbNails,
        LargeIcons,
        SmallIcons,
        List,
        Details
    }

    /// <summary>
    /// None is last (3); a default FilterLocation is Statusbar.
    /// </summary>
    public enum FilterLocation
    {
        Statusbar,
        NavigationPanelBottom,
        NavigationPanelTop,
        None
    }

    [Business.AngularModelGenerator]
    public enum ForbiddenPasswordVerificationMode
    {
        Contains,
        Equals
    }

    /// <summary>
    /// Default is int.MaxValue, not 0, so an unassigned FreeRDPCodecLevel field holds 0, which
    /// matches no member; only Default and the explicit levels 6 to 8 are named.
    /// </summary>
    public enum FreeRDPCodecLevel
    {
        Default = int.MaxValue,
        Level6 = 6,
        Level7 = 7,
        Level8 = 8
    }

    /// <summary>
    /// Values are bits: Http is 1, RPC is 2 and Auto is 3, their union, so Auto.HasFlag(Http) and
    /// Auto.HasFlag(RPC) are both true. Default (0) has no bit set, and HasFlag(Default) is true
    /// for every value.
    /// </summary>
    [Flags]
    public enum FreeRDPGatewayTransport
    {
        Default = 0,
        Http = 1,
        RPC = 2,
        Auto = 3
    }

    [Business.AngularModelGenerator]
    public enum FtpAllowedSuite
    {
        AllCiphers,
        SecureOnly
    }

    public enum FtpApplication
    {
        Default,
        Filezilla,
        WinSCP,
        Configured
    }

    public enum FtpEncryption
    {
        NoEncryption,
        ImplicitEncryption,
        ExplicitSSLEncryption,
        ExplicitTLSEncryption
    }

    public enum FtpLoggingLevel
    {
        Info,
        Debug,
        Verbose,
        ErrorOnly
    }

    public enum FtpProtocol
    {
        Ftp,
        SFtp,
        SCP,
        Ftps,
        Ftpes,
        Session,
        Http,
        Https
    }

    [Business.AngularModelGenerator]
    public enum FtpProxyType
    {
        Socks4,
        Socks4a,
        Socks5,
        HttpConnect,
        FtpSite,
        FtpUser,
        FtpOpen,
        Custom,
        // Names the protocol client builders use for the members above.
        Ftp = FtpSite,
        Http = HttpConnect
    }

    [Business.AngularModelGenerator]
    public enum FtpSecurityType
    {
        NoSecurity,
        ExplicitTLSorSSL,
        ImplicitTLSorSSL,
        // Names the protocol client builders use for the members above.
        None = NoSecurity,
        Explicit = ExplicitTLSorSSL,
        Implicit = ImplicitTLSorSSL
    }

    public enum FtpTransferType
    {
        Ascii,
        Binary
    }

	[Business.AngularModelGenerator]
    public enum Gender
    {
        Unspecified,
        Male,
        Female
    }

    [Business.AngularModelGenerator]
    public enum GeoIPMode
    {
        None,
        FreeGeoIP,
        MaxMind
    }

    public enum GoToAssistOpenSessionModes
    {
        NewSession,
        PromptComputerList,
        UseSpecificComputer
    }

	public enum GroupCategory
    {
        General,
        Other
    }

    [Business.AngularModelGenerator]
    public enum GroupConnectionType
    {
        Folder,
        Site,
        Company,
        Workstation,
        Server,
        Device,
        Identity,
        Customer,
        Database,
        Printer,
        Domain,
        Software,
        Event,
        Environment,
        // Names the callers use for the members above, and the members they add.
        DomainController = Domain
    }

    public enum GroupDashboardDisplayMode
    {
        Default,
        FirstLevel,
        All
    }

    public enum GroupEntryAction
    {
        Default,
        View,
        CopyPassword,
        ViewDashboard,
        Edit,
        // Names the callers use for the members above, and the members they add.
        OpenChildren,
        OpenConnectionOnTaskbar,
        DoNothing,
        OpenConnectionInCurrentTab,
        /// <summary>
        /// OpenChildren through OpenConnectionInCurrentTab continue the numbering at 5 to 8;
        /// DefaultValue is 0, the same as Default.
        /// </summary>
        DefaultValue = Default
    }

    public enum GroupEntryScope
    {
        Default,
        Credentials,
        SessionTool
    }

    public enum GroupTabRememberSelectionType
    {
        Default,
        Remember,
        Legacy
    }

	[Business.AngularModelGenerator]
    public enum HandbookTemplateType
    {
        Tutorial,
        Empty,
        Custom
    }

    public enum HostAction
    {
        SubConnectionToLaunch,
        Template
    }

    public enum HostValue
    {
        Name,
        Address,
        IP
    }

    public enum HpRGSAudio
    {
        /// <summary>
        /// Low, Medium and High are 0, 1 and 2.
        /// </summary>
        Low, Medium, High
    }

    public enum HtmlExportMode
    {
        Default,
        Classic,
        Overview
    }

    /// <summary>
    /// Values are explicit and the underlying type is ushort, so a number read from elsewhere can
    /// be cast straight in; a cast of any other number, including 0, gives a value no member names,
    /// for which Enum.IsDefined returns false.
    /// </summary>
    public enum HyperVHealthState : ushort
    {
        OK = 5,
        MajorFailure = 20,
        CriticalFailure = 25
    }

    /// <summary>
    /// Declared out of numeric order; since every value is explicit, declaration order has no
    /// effect, and New (2) through Service (11) leave 0 and 1 unnamed.
    /// </summary>
    public enum HyperVJobState : ushort
    {
        Completed = 7,
        Exception = 10,
        Killed = 9,
        New = 2,
        Running = 4,
        Service = 11,
        ShuttingDown = 6,
        Starting = 3,
        Suspended = 5,
        Terminated = 8
    }

    /// <summary>
    /// Paused and Suspended, 32768 and 32769, still fit in ushort, whose maximum is 65535.
    /// </summary>
    public enum HyperVRequestedState : ushort
    {
        Enabled = 2,
        Disabled = 3,
        Reboot = 10,
        Reset = 11,
        Paused = 32768,
        Suspended = 32769,
    }

    /// <summary>
    /// Completed is 0 and Started is 4096; every other member lies from 32768 to 32778, and 32771
    /// is named Unknown, so casting an unlisted number yields an unnamed value rather than Unknown.
    /// </summary>
    public enum HyperVReturnCode : uint
    {
        AccessDenied = 32769,
        Completed = 0,
        Failed = 32768,
        IncorrectDataType = 32776,
        InvalidParameter = 32773,
        InvalidState = 32775,
        NotSupported = 32770,
        OutofMemory = 32778,
        Started = 4096,
        SystemInUse = 32774,
        SystemNotAvailable = 32777,
        Timeout = 32772,
        Unknown = 32771,
    }

    /// <summary>
    /// HyperVValueRange and HyperVValueRole have the same names and numbers but are separate types,
    /// so a value of one must be cast before it can be used as the other.
    /// </summary>
    public enum HyperVValueRange : ushort
    {
        Default = 0,
        Minimum = 1,
        Maximum = 2,
        Increment = 3,
    }

    public enum HyperVValueRole : ushort
    {
        Default = 0,
        Minimum = 1,
        Maximum = 2,
        Increment = 3,
    }

    public enum HyperVVersion
    {
        Default,
        V1,
        V2,
    }

    /// <summary>
    /// Selection state is exposed only through read-only properties, so selection changes go
    /// through the Select and Expand methods. The optional extendSelection defaults are taken from
    /// the type a call is compiled against, so a call through this interface passes false whatever
    /// default an implementing class declares.
    /// </summary>
    public interface IConnectionSource
    {
        Connection CurrentConnection { get; }
        Connection[] CurrentConnections { get; }
        Connection[] CurrentConnectionsWithGroups { get; }
        Connection CurrentConnectionWithGroup { get; }
        Connection CurrentFocusedConnection { get; }
        string CurrentGroup { get; }
        Connection CurrentGroupConnection { get; }

        bool IsConnectionRootSelected { get; }
        bool IsGroupSelected { get; }

        ConnectionRootType RootType { get; }

        void BeginRefreshView(bool checkOnline);
        void BeginRename();
        void EndRefreshView(bool checkOnline);
        void ExpandGroup(string groupName, ConnectionRootType connectionRootType);
        void NotifyCurrentConnectionListChanged();
        void RefreshView(bool checkOnline);
        void SelectConnection(Connection connection, bool extendSelection = false);
        void SelectConnections(Connection[] connections, bool extendSelection = false);
        void SelectGroup(string groupName, ConnectionRootType connectionRootType);
    }

    /// <summary>
    /// Default is last (5), so an unassigned IEBrowserEmulationMode holds IE7 (0), not Default.
    /// </summary>
    public enum IEBrowserEmulationMode
    {
        IE7, IE8, IE9, IE10, IE11, Default
    }

    public enum ILOVersion
    {
        Default,
        Version2,
        Version4
    }

    public interface IRemoteDesktopManagerProxy
    {
        void CloseConnections(string[] parameters);
        void Open(string[] parameters);
        void Open();
        void RefreshConnections();
        void RefreshDataSources();
    }
    
    public enum ITermCursorType
    {
        Box,
        Underline,
        Bar
    }

    public enum ITermOptionKeyType
    {
        Normal,
        Meta,
        Esc
    }

    public enum ITermProtocolType
    {
        Command,
        SSH,
        Telnet,
        Serial
    }

    public enum ImportCategory
    {
        General, Session, Login, Contact, Csv
    }

	/// <summary>
	/// The attribute receives the array {0}, which in this enum is Csv.
	/// </summary>
	[Business.AngularModelGenerator(Includes = new int[] { 0 })]
    public enum ImportContentType
    {
        Csv, Html, Xls, Xml
    }

    public enum ImportCreationSource
    {
        CSV,
        ScreenConnect
    }

    public enum ImportMode
    {
        Paste,
        Import
    }

	public enum ImportOptionAction
    {
        Ignore,
        Merge,
        Replace
    }

    /// <summary>
    /// Values are explicit, including negative ones, and no member is 0, so an unassigned
    /// InstallState holds a value with no name.
    /// </summary>
    public enum InstallState
    {
        BadConfiguration = -6,
        InvalidArgument = -2,
        UnknownPackage = -1,
        Advertised = 1,
        Absent = 2,
        Installed = 5
    }

    public enum IntelAMTAuthMethodType
    {
        Default,
        Digest,
        Kerberos
    }

    public enum IntelAMTKVMRedirectionType
    {
        Default,
        NoRedirection,
        TCPRedirection,
        TLSRedirection
    }

    /// <summary>
    /// Uses a byte underlying type with values out of declaration order; Reset is the lowest and
    /// PowerCycle the highest, and the order has no effect because every value is explicit.
    /// </summary>
    public enum IntelAMTPowerCommand : byte
    {
        PowerUp = 0x11, // 17
        PowerCycle = 0x13, // 19
        PowerDown = 0x12, // 18
        Reset = 0x10, // 16
    };

    public enum IntelAMTWebSecurityType
    {
        Default,
        Http,
        Https
    }

    [Business.AngularModelGenerator]
    public enum IntelligentCacheAction
    {
        AddUpdate,
        Delete,
        // Names the callers use for the members above, and the members they add.
        Grant,
        UseCache,
        Merge,
        Canceled,
        // An entry without a pending cache action keeps the default AddUpdate (the only other
        // action written with it is Delete).
        NONE = AddUpdate,
        /// <summary>
        /// None and NONE differ only in case and both resolve to 0, so Enum.Parse with ignoreCase
        /// set gets 0 from either spelling.
        /// </summary>
        None = NONE,
        SaveToIntelligentCache = AddUpdate
    }

    [Business.AngularModelGenerator]
    public enum InternetProtocol
    {
        Default,
        IPv4,
        IPv6,
        // Names the callers use for the members above.
        Ipv4 = IPv4,
        Ipv6 = IPv6,
        Both = Default,
    }

    [Business.AngularModelGenerator]
    public enum InvalidIpFormat
    {
        AllowedSingle,
        AllowedMasked,
        DeniedSingle,
        DeniedMasked
    }

    public enum InventoryAttributeFormat
    {
        Default,
        Size,
        Date
    }

    [Business.AngularModelGenerator]
    public enum InventoryAuthenticationType
    {
        Unknown,
        SSH,
        CIM,
        SNMP,
        LocalAccount,
        Domain
    }

    [Business.AngularModelGenerator]
    public enum InventoryCredentialPriorityLevel
    {
        /// <summary>
        /// Highest is 0 and Lowest is 4, so a numerically smaller level stands for a higher
        /// priority.
        /// </summary>
        Highest,
        High,
        Normal,
        Low,
        Lowest
    }

    /// <summary>
    /// Archived is explicitly 1 and is the only member, so 0, the default, has no name.
    /// </summary>
    public enum InventoryDeviceStatus
    {
        Archived = 1
    }

    public enum InventoryDeviceType
    {
        Unknown,
        Computer
    }

    [Business.AngularModelGenerator]
    public enum InventoryHardwareTypes
    {
        Unkwnown,
        CDRom,
        Keyboard,
        PointingDevice,
        SimpleDevice
    }

    public enum InventoryLogLevels
    {
        /// <summary>
        /// Numbered from Trace 0 to Error 5 in declaration order, so a comparison such as level
        /// &gt;= Warning depends on that order.
        /// </summary>
        Trace,
        Debug,
        Info,
        Alert,
        Warning,
        Error
    }

    public enum InventoryLogStatus
    {
        New,
        Seen,
        Archived,
        Important
    }

    public enum InventoryLogTypes
    {
        Unknown,
        CMIConnectionRefused,
        NewLocalUser,
        HostnameNotFound,
        NewComputer,
        NewSoftware,
        SoftwareChanged,
        OperatingSystemChanged,
        MotherboardChanged,
        NewService,
        ServiceChanged,
        ProcessorChanged
    }

    public enum InventoryOptionMode
    {
        Default,
        Custom,
        LastUsed,
        Prompt,
        // Names the callers use for the members above.
        UseOptions = Custom,
    }

    /// <summary>
    /// x86 through PowerPC take 0 to 3; ARM, ia64 and x64 are fixed at 5, 6 and 9, which leaves 4,
    /// 7 and 8 without names.
    /// </summary>
    public enum InventoryProcessorArchitecture
    {
        x86,
        MIPS,
        Alpha,
        PowerPC,
        ARM = 5,
        ia64 = 6,
        x64 = 9
    }

    [Business.AngularModelGenerator]
    public enum InventoryProcessorStatus
    {
        Unknown,
        CPUEnabled,
        CPUDisabledByUserviaBIOSSetup,
        CPUDisabledByBIOSPOSTError,
        CPUIsIdle,
        Reserved,
        Reserved1,
        Other
    }

    public enum InventoryScanFrequencyUnits
    {
        Minutes,
        Hours,
        Days,
        Weeks,
        Months,
        Years
    }

    public enum InventoryScanStatus
    {
        Error,
        Started,
        Completed
    }

    [Business.AngularModelGenerator]
    public enum InventoryScanType
    {
        Deep,
        Full,
        OSDetection,
        Ping
    }

    [Business.AngularModelGenerator]
    public enum InventoryVideoMemoryType
    {
        /// <summary>
        /// Other is fixed at 1 and the rest count up from it, so Unknown is 2 and SGRAM 13; 0 has
        /// no name.
        /// </summary>
        Other = 1,
        Unknown,
        VRAM,
        DRAM,
        SRAM,
        WRAM,
        EDORAM,
        BurstSynchronousDRAM,
        PipelinedBurstSRAM,
        CDRAM,
        ThreeDRAM,
        SDRAM,
        SGRAM
    }

    public enum ItemTypeEnum
    {
        All, Session, Contact, Credential, Document, Group, DataEntry, DataEntryTemplate, SessionTool, Template, Import, VPN, Sync
    }

	public enum JumpDesktopDepth
    {
        /// <summary>
        /// Only 8 and 16 are named; a default JumpDesktopDepth is 0.
        /// </summary>
        Eight = 8,
        Sixteen = 16
    }

    public enum JumpDesktopProtocol
    {
        RDP,
        VNC
    }

    public enum JumpDisplayClue
    {
        All,
        IconOverlay,
        Text,
        None
    }

    public enum JumpLogType
    {
        Open,
        Close,
        Expired,
        // Names the callers use for the members above.
        ConnectionOpened = Open,
        ConnectionClosed = Close,
        ConnectionWatcherEnded = Expired,
    }

    public enum JumpMessageType
    {
        Acknowledge,
        ChannelClose,
        ChannelOpen,
        Focus,
        Log,
        LogOff,
        QuickScript,
        Session,
        SessionClose,
        Text,
        // Names the callers use for the members above.
        JumpAcknowledge = Acknowledge,
        JumpConnectionClose = ChannelClose,
        JumpConnectionOpen = ChannelOpen,
        LogInfo = Log,
        Message = Text,
        QuickScriptMessage = QuickScript,
    }

	[Business.AngularModelGenerator]
    public enum JumpType
    {
        Default,
        ParentConnection,
        Inherited,
        /// <summary>
        /// LinkedConnection is set to 3 explicitly, the number it would get anyway; SessionID and
        /// Standalone follow as 4 and 5.
        /// </summary>
        LinkedConnection = 3,
        // Names that the callers use and that none of the members above stands for.
        SessionID,
        Standalone,
        // Names the callers use for the members above.
        None = Default,
    }

    public enum KeePassMethod
    {
        Default,
        NameFilter,
        AlwaysPrompt,
        // The name the resolver uses for the member above (the entry chosen, no prompt).
        Credential = Default
    }

    public enum KeePassNameFilteringMode
    {
        Default,
        Contains,
        ExactMatch
    }

    public enum KeePassPluginStatus
    {
        NotInstalled,
        Installed,
        OutOfDate,
        Undefined
    }

    [Business.AngularModelGenerator]
    public enum KeyboardHook
    {
        OnTheLocalComputer,
        OnTheRemoteComputer,
        InFullScreenMode,
        // Names that the callers use and that none of the members above stands for.
        LocalWithRemoteInput,
        // The names the importers use: whether key combinations go to the remote computer.
        Never = OnTheLocalComputer,
        Always = OnTheRemoteComputer
    }

    public enum Language
    {
        En,
        Fr
    }

    public enum LastPassModeType
    {
        CredentialRedirection,
        Integrated
    }

    public enum LastPassTwoFactorAuthenticationType
    {
        None,
        GoogleAuthenticator,
        Yubikey,
        LastPassAuthenticator,
        Toopher,
        Duo
    }

    public enum LicenseUserCountType
    {
        Default,
        Site,
        Country,
        Global
    }

    public enum LinkedConnectionInfoOrigin
    {
        Default,
        PrivateVault,
        UserSpecificSettings,
        // Names the engine uses for the members above.
        Override = UserSpecificSettings,
        Connection = Default
    }

    public enum ListPromptBehavior
    {
        Default,
        LegacyContinue
    }

    public enum LocalLogRecordType
    {
        Both,
        Database,
        File
    }

    public enum LocalLogType
    {
        Debug,
        Error,
        ErrorSilent,
        Info
    }

    public enum LogConnectionClosedMode
    {
        Default,
        Manual,
        ApplicationClose,
        ClosingOpenedSession,
        /// <summary>
        /// Graceful equals Default (0); ClosingOpenedSession is 3.
        /// </summary>
        Graceful = Default
    }

    public enum LogConnectionExportedFormat
    {
        Native, Xml, Html, Csv, Xls, Dcl,
        // Names that the callers use and that none of the members above stands for.
        Json
    }

    public enum LogConnectionInfoType
    {
        ConnectionOpened,
        ConnectionClosed,
        VPNOpened,
        VPNClosed,
        ConnectionInformation,
        CredentialsSentToPlugin,
        ConnectionAdded,
        ConnectionEdited,
        ConnectionDeleted,
        ConnectionShortcutAdded,
        ConnectionShortcutDeleted,
        MacroScriptTool,
        // Names the callers use for the members above, and the members they add.
        ClosedConnection = ConnectionClosed,
        OpenedConnection = ConnectionOpened,
        VpnClosed = VPNClosed,
        VpnOpened = VPNOpened,
        MacroScriptPlaying = MacroScriptTool,
        MacroScriptToolExecuted = MacroScriptTool,
        CredentialEntry = ConnectionInformation,
        Connection = ConnectionOpened,
        Disconnection = ConnectionClosed,
    }

    public enum LogConnectionType
    {
        None, File
    }

    public enum LogMeInMode
    {
        DesktopShortcut,
        DashboardHost
    }
}
