using System;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Defines report type
    /// </summary>
    public enum ReportType
    {
        /// <summary>
        /// None of these members has an explicit value, so each one is numbered by its position
        /// from 0. Inserting or reordering members shifts every value after that point, which
        /// changes the meaning of any number that has already been persisted.
        /// </summary>
        Unknown,

        SharedConnectionLog,

        ConnectionInformation,

        /// <summary>
        /// Report used to find connection with entries expiring within a certain date range.
        /// </summary>
        CalendarExpiredEntry,

        /// <summary>
        /// Report used to find connection that have one or more expiration date expiring within a certain count of days.
        /// </summary>
        ConnectionExpiredEntry,

        ConnectionExpiredPassport,
        ConnectionExpiredSoftware,
        ConnectionExpiredWarranty,

        ConnectionStatus,

        SecurityGroup,

        CredentialEntryUsage,

        ConnectionValidity,

        VPNEntryUsage,

        Connection,

        /// <summary>
        /// Report used to find duplicate connection based on specific credentials
        /// </summary>
        DuplicateEntry,

        /// <summary>
        /// Report used to find connection that have weak password base on a certain complexity threshold.
        /// </summary>
        PasswordComplexity,

        /// <summary>
        /// Report used to analyze the distribution of password length.
        /// </summary>
        PasswordAnalyzer,

        PasswordUsage,

        VPNGroup,

        UserActivity,

        ReportTool,

        /// <summary>
        /// Report used to list user per security group per role.
        /// </summary>
        Permission,

        SoftwareLicense,

        CheckOut,

        HtmlExportConnection,

        LoginAttempt,

        DeletedEntries,
    }

    public enum RepositoryDeleteAction
    {
        /// <summary>
        /// Cancel is 0, so an unset delete action cancels instead of deleting sessions.
        /// </summary>
        Cancel,
        DeleteSessions,
        MoveSession,
    }

    public enum RepositoryLocation
    {
        Default,
        NavigationPanelBottom,
        NavigationPanelTop,
        None
    }

    [AngularModelGenerator]
    public enum RepositoryType
    {
        /// <summary>
        /// BRAROVAN is 0, so it is the default repository type.
        /// </summary>
        BRAROVAN,
        Asset
    }

    [AngularModelGenerator]
    public enum RequireCheckOutMode
    {
        /// <summary>
        /// Default is 0 and stands apart from True and False, which gives a third, unset state.
        /// This means the value cannot be cast directly to bool.
        /// </summary>
        Default,
        True,
        False,
    }

    [AngularModelGenerator]
    public enum ResetTwoFactorResult
    {
        /// <summary>
        /// AlreadyReset is the first member, so it holds value 0 and is also the default for an
        /// uninitialized field of this type.
        /// </summary>
        AlreadyReset,

        /// <summary>
        /// The user was reset successfully.
        /// </summary>
        Reset,

        /// <summary>
        /// The user was not found or the wrong security question answers was provided.
        /// </summary>
        InvalidUserOrPassword,

        /// <summary>
        /// The user is locked.
        /// </summary>
        LockedUser,

        /// <summary>
        /// The user is not approved.
        /// </summary>
        NotApprovedUser,

        /// <summary>
        /// The IP is invalid.
        /// </summary>
        InvalidIP
    }

    public enum RibbonTabType
    {
        Default,
        Home,
        Action,
        Edit,
        View,
        Administration,
        Refactoring,
        Tools,
        Windows,
        Help
    }

    [AngularModelGenerator]
    public enum RunAsCredentialSource
    {
        None,
        CurrentSession,
        Custom,
        CredentialRepository,
        MyDefault,
        SameAsManagement
    }

    public enum RunScriptViaAgentMode
    {
        Quick,
        Session
    }

    public enum S3ProviderType
    {
        AmazonAws,
        GreenQloud,
        HostEurope,
        Custom,
        Wasabi,
        DigitalOcean,
        Minio,
        OtherS3,
        CustomizedS3,
        // The names the S3 data source and S3Manager use; S3 is Amazon's own service.
        S3 = AmazonAws,
    }

    public enum SaveAccountResult
    {
        /// <summary>
        /// Error is 0, so a SaveAccountResult that was never assigned reads as Error and not as
        /// Success.
        /// </summary>
        Error,
        Success
    }

    public enum SaveConnectionLogResult
    {
        /// <summary>
        /// None is 0, for a save that logged nothing. EditAndPasswordChanged is its own member and
        /// not a flag combination, because this enum has no [Flags] attribute.
        /// </summary>
        None,
        Add,
        Edit,
        PasswordChanged,
        EditAndPasswordChanged,
        // Names that the callers use and that none of the members above stands for.
        Error,
        Failure,
        Success,
        SuccessWithPermission
    }

    public enum SaveDataRowResult
    {
        /// <summary>
        /// False is 0, so an unassigned result means that nothing was inserted or updated.
        /// </summary>
        False,
        Inserted,
        Updated,
        // Names the callers use for the members above, and the members they add.
        Failed = False,
        Failure = False,
        None = False,
        Error = False,
        Nothing = False,
        Add = Inserted,
        Insert = Inserted,
        New = Inserted,
        Update = Updated,
        Modified = Updated,
        // Results that the security and licence saves give besides those above.
        Success,
        Successful = Success,
        Ok = Success,
        FailedBecauseAlreadyExists,
        AlreadySaved,
        ResetPassword
    }

    [AngularModelGenerator]
    public enum SaveMode
    {
        None,
        Add,
        Edit,
        Delete,
        View,
        // Names the callers use for the members above, and the members they add.
        Update = Edit
    }

    [AngularModelGenerator]
    public enum SaveResult
    {
        /// <summary>
        /// An error has occured
        /// </summary>
        [Description("An error has occured.")]
        Error,

        /// <summary>
        /// Success
        /// </summary>
        Success,

        /// <summary>
        /// Access was denied
        /// </summary>
        [Description("Access was denied.")]
        AccessDenied,

        /// <summary>
        /// Invalid data was provided
        /// </summary>
        [Description("Invalid data was provided.")]
        InvalidData,

        /// <summary>
        /// The item already exists
        /// </summary>
        [Description("Item already exists.")]
        AlreadyExists,

        /// <summary>
        /// The maximum number of users allowed was reached
        /// </summary>
        [Description("Maximum number of users allowed was reached.")]
        MaximumReached,

        /// <summary>
        /// The item was not found
        /// </summary>
        [Description("Item was not found.")]
        NotFound,

        /// <summary>
        /// The license provided has expired
        /// </summary>
        [Description("License has expired.")]
        LicenseExpired,

        /// <summary>
        /// An unknown error has occured
        /// </summary>
        [Description("An unknown error has occured.")]
        Unknown,

        /// <summary>
        /// Two-factor type was not configured
        /// </summary>
        [Description("Two-factor type was not configured.")]
        TwoFactorTypeNotConfigured,

        /// <summary>
        /// Redirection to login
        /// </summary>
        [Description("Redirection to login.")]
        WebApiRedirectToLogin,

        /// <summary>
        /// The login email is already in use
        /// </summary>
        [Description("LoginEmail provided is already in use.")]
        DuplicateLoginEmail,

        [Description("Not enough permissions.")]
        NotEnoughPermissions,

        [Description("The server's answer could not be read.")]
        InvalidServerAnswer,

        [Description("No data was returned.")]
        NoData,

        [Description("Unauthorized access.")]
        UnauthorizedAccess,

        [Description("The operation failed.")]
        Failure,

        [Description("The operation is forbidden.")]
        Forbidden,
        [Description("The maximum attachment size was reached.")]
        MaximumAttachmentSizeReached,
        Canceled,
    }

    [Flags]
    public enum SaveRoleElement
    {
        /// <summary>
        /// Role is int.MaxValue, so it has every flag bit set, Repository included. A HasFlag(Role)
        /// test is true only when all 31 bits are set, and combining Role with any other member
        /// leaves Role unchanged.
        /// </summary>
        Role = int.MaxValue,
        /// <summary>
        /// The single flag bits start at bit 0. A new member takes the next free shift, which here
        /// is 1 &lt;&lt; 1.
        /// </summary>
        Repository = 1 << 0,
        UserMustChangePasswordAtNextLogon = 1 << 1,
        // Names the callers use for the members above.
        Repositories = Repository,
        All = Role
    }

    [Flags]
    public enum SaveUserElement
    {
        /// <summary>
        /// User is int.MaxValue, so it already contains SecurityGroup, Role and Repository. Any OR
        /// with User yields User again, and HasFlag(User) is false for a partial mask such as 7.
        /// </summary>
        User = int.MaxValue,
        /// <summary>
        /// The flags use bits 0 to 2, so SecurityGroup | Role | Repository equals 7. New elements
        /// must use a shift of 3 or more so they do not overlap an existing bit.
        /// </summary>
        SecurityGroup = 1 << 0,
        Role = 1 << 1,
        Repository = 1 << 2,
        Password = 1 << 3,
        Serials = 1 << 5,
        UserInfo = 1 << 4,
        // Names the callers use for the members above, and the members they add.
        All = User,
        GroupInfo = SecurityGroup
    }

    [AngularModelGenerator]
    public enum SchedulingType
    {
        Frequency,
        Recurrence,
        SpecificDates
    }

    [AngularModelGenerator]
    public enum ScreenColor
    {
        /// <summary>
        /// Colour depths are listed in increasing order from 0. A comparison such as value &gt;=
        /// C24Bits depends on this order being kept.
        /// </summary>
        C256,
        C15Bits,
        C16Bits,
        C24Bits,
        C32Bits,
        // The names the importers use; SameAsClient takes the depth of the client.
        SameAsClient,
        Color15 = C15Bits,
        Color16 = C16Bits,
        Color24 = C24Bits,
        Color32 = C32Bits
    }

    public enum ScreenConnectAction
    {
        AlwaysAsk,

        DownloadApp,

        LaunchApp
    }

    public enum ScreenConnectConnectionType
    {
        None,
        Guest,
        Host,
    }

    public enum ScreenConnectNameFilterMode
    {
        None,
        Contains,
        StartsWith,
        EndsWith,
    }

    public enum ScreenConnectSessionGroup
    {
        UserSessions,
        Unattended,
        Meetings,
    }

    public enum ScreenConnectSessionType
    {
        Listed,
        Code,
        Email,
    }

    public enum ScreenConnectUserDisplayName
    {
        Default,
        UseWindowsUsername,
        UseDatasourceUsername
    }

    public enum ScreenConnectVersion
    {
        Default,

        /// <summary>
        /// earlier than version 4.1.7428
        /// </summary>
        Extension,

        /// <summary>
        /// between version 4.0 and 4.1
        /// </summary>
        ScreenConnect4OrLower,
    }

    [AngularModelGenerator]
    public enum ScreenSize
    {
        /// <summary>
        /// Default and FullScreen come before the fixed resolutions. Custom and the two
        /// current-size modes come after them, so the resolution members are values 2 to 20.
        /// </summary>
        Default,
        FullScreen,
        R640x480,

        R800x600,

        R1024x768,

        R1152x864,

        R1280x800,

        R1280x1024,

        R1440x900,

        /// <summary>
        /// R1400x1050 follows R1440x900 in declaration order, so the members are not sorted by
        /// width. Ordering the members does not sort the resolutions.
        /// </summary>
        R1400x1050,

        R1600x1024,

        R1600x1200,

        R1600x1280,

        R1680x1050,

        R1900x1200,

        R1920x1200,

        R2048x1536,

        R2560x2048,

        R3200x2400,

        R3840x2400,

        Custom,
        CurrentScreenSize,
        CurrentWorkAreaSize,
        // Names that the callers use and that none of the members above stands for.
        FullScreenSpanAll,
        QVGAScreenSize,
        HVGAScreenSize,
        WVGAScreenSize,
        WSVGAScreenSize,
        HD720ScreenSize,
        HD900ScreenSize,
        HD1080ScreenSize
    }

    public enum SearchItemLogicalOperator
    {
        And,
        Or,
        // Names the callers use for the members above, and the members they add.
        Xor
    }

    public enum SearchItemSubConnectionMode
    {
        Include,
        Ignore,
        ExactMatch
    }

    public enum SearchItemText
    {
        Contains,
        StartsWith,
        EndsWith,
        ExactExpression,
        // Names the callers use for the members above, and the members they add.
        ExactNot,
        Contain = Contains,
        StartWith = StartsWith,
        Start = StartsWith,
        EndWith = EndsWith,
        End = EndsWith,
        Exact = ExactExpression,
        // The upper-case names the database search uses.
        CONTAINS = Contains,
        STARTWITH = StartsWith,
        ENDWITH = EndsWith,
        IS = ExactExpression
    }

    public enum SearchItemType
    {
        /// <summary>
        /// None is 0, so a search item that has not yet been given a field type reads as None.
        /// </summary>
        None,
        ConnectionType,
        ContactReference,
        CreationDate,
        CustomField,
        Description,
        Domain,
        Group,
        Host,
        IsFavorite,
        Keywords,
        LastUpdateDate,
        Name,
        OS,
        PasswordStrength,
        SecurityGroup,
        SerialNumber,
        ServerRole,
        Status,
        Username,
        Url,
        // Names the callers use for the members above, and the members they add.
        Dropdown,
        Filter,
        Keyword = Keywords,
        CustomFieldText = CustomField,
        // The names the database search uses.
        CreationTime = CreationDate,
        ModificationTime = LastUpdateDate,
        Tags = Keywords
    }

    public enum SecretServerCredentialMethod
    {
        Default,
        ByName,
        Prompt,
        SecretSlug,
        // Names the callers use for the members above.
        SecretId = Default,
        Query = ByName,
        Filter = ByName,
        ConnectionName = Prompt,
        None = Prompt
    }

    public enum SecretServerCredentialMode
    {
        Credential,
        PrivateKey,
        External,
    }

    public enum SecretServerResult
    {
        /// <summary>
        /// Default is 0 and is separate from Success, so an unset result is not treated as success.
        /// </summary>
        Default,
        UnknownError,
        Success,
        FailedLogin,
        IncorrectServerURL,
        VerificationCodeNeeded,
        VerificationCodeFailed,
        AccessDenied,
        // Results the newer readers add, and the names they give to the members above.
        TokenFail,
        PasswordExpired,
        Unauthorized,
        RequiredMFA,
        UnauthorizedMultiFactorLogin,
        PasswordBased2FAWrongPinOrPassword,
        NeedsTwoFactor = RequiredMFA,
        AccesDenied = AccessDenied,
        AcessFail = FailedLogin,
        LoginFailed = FailedLogin,
        ErrorURL = IncorrectServerURL,
        InvalidURL = IncorrectServerURL,
        ServerNotFound = IncorrectServerURL,
        Fail = UnknownError,
        Error = UnknownError,
        Unknown = UnknownError,
        VerifcationCodeFail = VerificationCodeFailed,
        VerificationFailed = VerificationCodeFailed,
        VerifcationNeeded = VerificationCodeNeeded,
        VerificationNeeded = VerificationCodeNeeded
    }


    public enum SecretServerVersion
    {
        Default,
        SecretServer08,
        SecretServer09,
        SecretServer10
    }

    [AngularModelGenerator]
    public enum SecureMessageType
    {
        Password,
        PrivateConnection,
    }

    [AngularModelGenerator]
    public enum SecureNoteType
    {
        Rtf,
        Text,
        Markdown,
    }

    public enum SecurityManagementOpenMode
    {
        User,
        SecurityGroup,
        Repository,

        /// <summary>
        /// Obsolete - the role form is now a variation of the security group's form
        /// </summary>
        Role,

        Unlock,
        UserPermissions,
        Licenses,
        Favorites,
        AddUser,
        AddRole,
        // Names the callers use for the members above.
        Users = User,
        Vaults = Repository,
        Groups = SecurityGroup
    }

    [AngularModelGenerator]
    public enum SecurityRoleDataSourceRight
    {
        /// <summary>
        /// These are plain values numbered from 0 and not flags, so a set of rights has to be
        /// stored as a collection. Reordering the members changes any stored numbers.
        /// </summary>
        User,
        Role,

        Repository,

        SecurityGroup,

        DataSourceSettings,

        Export,

        Import,

        AddInRoot,

        Root,

        Report,

        ViewDeleted,

        ViewServerLogs,

        ViewLogs,

        Template,

        DefaultEntryTemplate,

        PasswordTemplate,

        ViewAdministrationLogs,

        RemoteTools,

        WebManagementTools,

        ConsoleManagementTools,

        MacroScriptTools,

        MacroScriptToolsEntry,

        AllowCheckinOverride,
        // Names the callers use for the members above, and the members they add.
        License,
        RepositoryAdd,
        PamAccess,
        PamManageRequest,
        PamManageCredentials,
        PamAllowCheckoutWithoutRequest,
        ViewRecordings,
        FlagAsClosed,
        PamExport,
        ViewInformation,
        GatewaysManage,
        EntrySecurityAnalyzer,
        ClearDatabasePublicAndPrivate,
        ClearCacheOthers,
        ClearCachePublicAndPrivate,
        ClearCacheOtherPrivate,
        EditPermissions,
        ManageConnectionTemplate,
        ManageGroupConnectionTemplate,
        MarkConnectionsAsClosed = FlagAsClosed,
        LicensesManage = License,
        ViewSessionRecordings = ViewRecordings,
        ConnAddinRoot = AddInRoot,
        ConnEditInRoot = Root,
        ManagePasswordTemplateDataSource = PasswordTemplate,
        ViewGlobalLogs = ViewLogs,
        Edit = DataSourceSettings
    }

    [AngularModelGenerator]
    public enum SecurityRoleOverride
    {
        /// <summary>
        /// Default state, not specialized behaviour
        /// </summary>
        Default,

        /// <summary>
        /// Entry is in custom state
        /// </summary>
        Custom,

        /// <summary>
        /// Entry is currently forced by a parent
        /// </summary>
        Inherited,

        /// <summary>
        /// Entry is force for all Custom parents
        /// </summary>
        Everyone,

        /// <summary>
        /// Entry is never forced
        /// </summary>
        Never,
        Override,
        Denied,
        // Names that the callers use and that none of the members above stands for.
        FallbackOnVaultRole,
        FullControl,
        Administrator,
        Role,
        // Names the callers use for the members above, and the members they add.
        Allow = Custom,
        Disallow = Everyone,
        Blocked = Never,
        Inherit = Inherited,
        None = Default,
        Deny = Denied
    }

    [AngularModelGenerator]
    public enum SecurityRoleRight
    {
        /// <summary>
        /// Each right gets its positional value starting at View = 0. These are plain values and
        /// not bit flags, so a set of rights cannot be stored in one variable of this type.
        /// </summary>
        View,

        ViewPassword,

        Add,

        Delete,

        Edit,

        EditStatus,

        EditDescription,

        EditSecurity,

        PasswordHistory,

        ConnectionHistory,

        RemoteTools,

        Attachment,

        EditAttachment,

        Inventory,

        ViewLogs,

        Handbook,

        EditHandbook,

        WebManagementTools,

        ConsoleManagementTools,

        MacroScriptTools,

        MacroScriptToolsEntry,

        EditPassword,

        Execute,
        // Names the callers use for the members above, and the members they add.
        Connection,
        Database,
        DatabaseSqlTool,
        DatabaseRecycleBin,
        Files,
        Documents,
        Powershell,
        Terminal,
        CustomLink,
        CustomField,
        Credentials,
        Credential,
        InventoryEdit,
        Move,
        Export,
        None,
        ManageTemplates,
        ActiveX,
        ModifyRequirements,
        CannotChangeValues,
        EnforcePermissions,
        // No right at all: a permission not given yet.
        CanView = View,
        CanEdit = Edit,
        CanDelete = Delete,
        ConnectionAdd = Add,
        ShowCredential = ViewPassword,
        EditRoles = EditSecurity,
        EditInformation = EditDescription,
        EditPasswordHistory = PasswordHistory,
        ViewDocuments = Attachment,
        AddDocuments = EditAttachment,
        Remote = Execute,
        Macros = MacroScriptTools,
        Scripts = MacroScriptToolsEntry,
        InventoryReport = Inventory,
        Connect = Execute,
        Run = Execute,
        Update = Edit,
        EditDelete = Delete,
        AddConnection = Add,
        Access = ViewPassword,
        Logs = ViewLogs,
        ManagePermissions = EditSecurity,
        EnterCredentials = EditHandbook
    }

    public enum SecurityScoreScope
    {
        All,
        Local,
        Server
    }

    public enum SecurityScoreState
    {
        /// <summary>
        /// The states run from worst to best, numbered 0 to 3, so a higher number means a better
        /// score. Perfect has to stay last to keep that order.
        /// </summary>
        Critical,

        Recommendation,

        Good,

        //reserved at the moment
        Perfect
    }

    public enum SelectCredentialSearchMode
    {
        Default,
        EntriesOnly,
        EntriesAndGroups,
        GroupsOnly,
    }

    public enum SelectPromptForCredentialTab
    {
        Default,
        Credentials,
        PrivateVault,
        Custom
    }

    [AngularModelGenerator]
    public enum SendEmailResetTwoFactorToType
    {
        Administrators,
        SpecificEmail,
    }

    public enum SerialFlowControlMode
    {
        /// <summary>
        /// Default is 0 and sits before an explicit None, so an unset value is distinct from a
        /// deliberate choice of no flow control.
        /// </summary>
        Default,
        None,

        XONXOFF,

        RTSCTS,

        DSRDTR
    }

    public enum SerialParityMode
    {
        /// <summary>
        /// Default is 0 and sits before None, so an unset parity is distinct from an explicit "no
        /// parity".
        /// </summary>
        Default,
        None,
        Odd,
        Even,
        Mark,
        Space
    }

    public enum SerializationMode
    {
        Default,

        /// <summary>
        /// No binary, do not add more information that what is specified in the Session.itemTemplateCompareMandatoryFields and Session.itemTemplateCompareOptionalFields
        /// </summary>
        Compare,

        /// <summary>
        /// No binary/shared file
        /// </summary>
        Offline,

        /// <summary>
        /// No binary here (neither handbook)
        /// </summary>
        Jump,

        /// <summary>
        /// Used when exporting the whole datasource
        /// </summary>
        Export,

        Full,
        // Names the callers use for the members above, and the members they add.
        Undefined = Default,
        Standard = Default,
        Enhanced = Offline,
        None = Default,
        Clone = Offline,
        Xml = Default,
        JSONDatabase = Default
    }

    [Flags]
    public enum ServerCacheElement
    {
        /// <summary>
        /// None is 0, so HasFlag(None) is true for every value. Use an equality test when checking
        /// for an empty set.
        /// </summary>
        None = 0,
        /// <summary>
        /// All is int.MaxValue, meaning every bit from 0 to 30. It therefore covers the four named
        /// elements plus any flag later added up to 1 &lt;&lt; 30.
        /// </summary>
        All = int.MaxValue,
        /// <summary>
        /// Connections | Domain | Repositories | Roles equals 15. That is a subset of All but does
        /// not equal All, so compare with HasFlag and not with ==.
        /// </summary>
        Connections = 1 << 0,
        Domain = 1 << 1,
        Repositories = 1 << 2,
        Roles = 1 << 3,
    }

    /// <summary>
    /// Defines the server role types
    /// </summary>
    public enum ServerFeatureRole
    {
        Default,
        Terminal,
        VMware,
        XenServer,
        HyperV,
        Domain,
        Mail,
        Exchange,
        Print,
        SQL,
        Sharepoint,
        File,
        Citrix,
        SBS,
        Backup,
        Web,
        Application,
        FTP,
        Collaboration,
        Proxy,
        Game,
        Fax,
        Media,
        Communications,

        /// <summary>
        /// Domain Controller
        /// </summary>
        DC,

        /// <summary>
        /// Group Policy Object
        /// </summary>
        GPO,

        /// <summary>
        /// Dynamic Host Configuration Protocol
        /// </summary>
        DHCP,

        /// <summary>
        /// Domain Name System
        /// </summary>
        DNS,

        /// <summary>
        /// Primary Domain Controller
        /// </summary>
        PDC,

        ServerCore
    }

    [AngularModelGenerator]
    public enum ServerLoginResult
    {
        /// <summary>
        /// Error is 0, so an unassigned ServerLoginResult reads as a failure. Success must stay at
        /// value 1.
        /// </summary>
        Error,

        /// <summary>
        /// Successfully logged in the server
        /// </summary>
        Success,

        /// <summary>
        /// The pairs Username/password was not found
        /// </summary>
        InvalidUserNamePassword,

        /// <summary>
        /// The datasource provided was invalid or doesn't exist
        /// </summary>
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

        BlackListed,

        InvalidIP,

        UnableToCreateUser,

        TwoFactorTypeNotConfigured,

        TwoFactorTypeActivatedNotAllowedClientSide,

        DomainNotTrusted,

        UserDoesNotBelongToDefaultDomain,

        InvalidGeoIP,

        TwoFactorIsRequired,

        TwoFactorPreconfigured,

        TwoFactorSecondStepIsRequired,

        TwoFactorUserIsDenied,

        TwoFactorSmsSended,

        TwoFactorTimeout,

        TwoFactorUserLockedOut,

        TwoFactorUserFraud,

        TwoFactorUserEmailNotConfigured,

        TwoFactorUserSmsNotConfigured,

        NotInTrustedGroup,

        ServerNotResponding,

        NotAccessToApplication,

        /// <summary>
        /// Directory not responding and no cache available
        /// </summary>
        DirectoryNotResponding,

        WindowsAuthenticationFailure,

        ForcePasswordChange,
        CanceledByUser,
        TwoFactorEmailSend,
        WindowsSsoFailWithoutUserPassword,
    }

    [AngularModelGenerator]
    public enum ServerUserType
    {
        Builtin,
        LocalWindows,
        SqlServer,
        Domain,
        Office365,
        None,
        Cloud,
        Legacy,
        AzureAD,
        // Names the callers use for the members above.
        WindowsUserType = LocalWindows,
        Daldevel = Cloud,
        Database = Builtin
    }

    public enum SessionCachingType
    {
        DisableCaching,
        SimpleCaching,
        IntelligentCaching,
        // The same kinds under the names the data sources use for them.
        None = DisableCaching,
        Enabled = SimpleCaching,
        Persistence = SimpleCaching,
        SslChannel = SimpleCaching,
        PersistenceWithSslChannel = SimpleCaching,
        Intelligent = IntelligentCaching
    }

    public enum SessionMenuMode
    {
        ContextMenu,
        ImportExportMenu,
        EditMenu
    }

    public enum SessionToolCategory
    {
        Native,
        System,
        ThirdParty,
    }

    [AngularModelGenerator]
    public enum SessionToolConnectionType
    {
        /// <summary>
        /// These values are written out explicitly, so stored or transmitted numbers keep their
        /// meaning no matter how the members are ordered. A new member needs the next unused
        /// number, here 18.
        /// </summary>
        CommandLine = 0,
        PSExec = 1,
        PowerShell = 2,
        WMI = 3,
        VBScript = 4,
        Template = 5,
        DatabaseQuery = 6,
        PowerShellLocal = 7,
        Macro = 8,
        JitBit = 9,
        WASPPowerShell = 10,
        AutoIT = 11,
        AutoHotKey = 12,
        AppleScript = 13,
        SSHCommandLine = 14,
        ResetPassword = 15,
        RemoteDeploy = 16,
        Report = 17,
        Telnet,
        SerialSSHShell,
        NmapScanner,
        ScriptTool,
        // The name a descriptor uses for the member above.
        JitbitMacroRecorder = JitBit,
        MacroTool = Macro,
        SSHShell = SSHCommandLine,
        Cmd = CommandLine,
    }

    public enum SettingOrigin
    {
        EntrySetting,
        ProgramOption,
        ProgramDefault
    }

    public enum ShortcutMappingCategory
    {
        General,
        Edit,
        Actions,
        View,
        ImportExport,
        Navigation
    }

    public enum ShortcutMappingMode
    {
        Default,

        /// <summary>
        /// When the embedded connection have the focus it will send the shortcut to the embedded connection. 
        /// This will not trigger the shortcut inside RDM.
        /// </summary>
        NoEmbeddedFocus,

        /// <summary>
        /// Global to everywhere when RDM is running, even when the embedded connection has the focus.
        /// </summary>
        Global,

        /// <summary>
        /// No ShortcutMapping will be bind.
        /// </summary>
        None
    }

    public enum ShortcutOverlayMode
    {
        All,

        None,

        /// <summary>
        /// If there is element with the shortcut mode Master, set to None those with the attribut, else set to all.
        /// </summary>
        AllExceptMaster
    }

    public enum SnmpAuthenticationProtocol
    {
        None,

        /// <summary>
        /// The MD5 message-digest hashing protocol (HMAC-MD5-96 Authentication Protocol).
        /// </summary>
        MD5,

        /// <summary>
        /// The SHA hashing protocol (HMAC-SHA-1-96 Authentication Protocol).
        /// </summary>
        SHA
    }

    public enum SnmpCommand
    {
        /// <summary>
        /// Used to retrieve a sets of objects
        /// </summary>
        Walk,

        /// <summary>
        /// Used to retrieve a single object
        /// </summary>
        Get,

        /// <summary>
        /// Built in SNMP query to resolve the common statuses: Windows OS and Server Roles; VMware and VM Guest states
        /// </summary>
        Status
    }

    public enum SnmpDestinationEngine
    {
        /// <summary>
        /// NotSpecified is 0, so it is the default when no engine value is set.
        /// </summary>
        NotSpecified,
        
        Boots,
        
        Time
    }

    public enum SnmpPrivacyProtocol
    {
        /// <summary>
        /// None is 0, so privacy is off unless it is set explicitly.
        /// </summary>
        None,
        DES
    }

    public enum SnmpSecurityLevel
    {
        /// <summary>
        /// No security level is specified.
        /// </summary>
        None,

        /// <summary>
        /// Specifies communication to be sent at the authentication security level (no privacy required).
        /// </summary>
        AuthenticationOnly,

        /// <summary>
        /// Specifies communication to be sent at the privacy (authPriv) security level.
        /// </summary>
        AuthenticationAndPrivacy
    }

    public enum SnmpVersion
    {
        /// <summary>
        /// SNMPv1 is specified in RFC 1157 and is the initial implementation of the SNMP protocol.
        /// </summary>
        V1,

        /// <summary>
        /// SNMPv2c (documented in RFC 1901) is the community-string based Administrative framework for SNMPv2. 
        /// SNMPv2c is an Experimental protocol.
        /// </summary>
        V2c,

        /// <summary>
        /// SNMPv3 additionally includes security and administration capabilities.
        /// </summary>
        V3
    }

    [AngularModelGenerator]
    public enum SoundHook
    {
        BringToThisComputer,

        DoNotPlay,

        LeaveAtRemoteComputer,
        // The names the importers use.
        LocalComputer = BringToThisComputer,
        RemoteComputer = LeaveAtRemoteComputer,
        Nothing = DoNotPlay
    }

    public enum SpiceworksMode
    {
        Device,

        Dashboard,

        Group,

        HelpDesk
    }

    public enum SpiceworksToolDeviceMode
    {
        Default,

        Link,

        Host
    }

    public enum SqlServerDataSourceType
    {
        Default,
        Azure,
    }

    public enum SqlServerLoginMode
    {
        /// <summary>
        /// Default is 0 and sits before the explicit authentication modes.
        /// </summary>
        Default,

        /// <summary>
        /// Connects to SQL Server using current Windows identity.
        /// </summary>
        IntegratedSecurity,

        /// <summary>
        /// Connects to the database using SQL Server authentication.
        /// </summary>
        Custom,

        /// <summary>
        /// Connects to Azure SQL using Azure Active Directory Password authentication.
        /// </summary>
        AzureActiveDirectoryPassword,

        /// <summary>
        /// Connects to Azure SQL using Azure Active Directory Integrated authentication.
        /// </summary>
        AzureActiveDirectoryIntegrated,
        AzureActiveDirectoryInteractive,
        Database,
        AzureGlobal,
        IntegratedSecurityEncryptedPassword,
        SharedPassword,
        CyberArk,
    }

    public enum StartupFormState
    {
        /// <summary>
        /// LastSaved is 0, so it is the default startup window state.
        /// </summary>
        LastSaved,
        Minimized,
        Maximized,
        FullScreen
    }

    public enum StartupOnlineState
    {
        /// <summary>
        /// Default is 0 and is separate from LastSaved, so "not configured" can be told apart from
        /// "restore the last state".
        /// </summary>
        Default,
        LastSaved,
        Offline
    }

    [AngularModelGenerator]
    public enum SubscriptionProductType
    {
        /// <summary>
        /// None is 0, so an unset subscription reads as None. The tiers increase from Basic to
        /// Enterprise.
        /// </summary>
        None,
        Basic,
        Pro,
        Enterprise,
        // Names that the callers use and that none of the members above stands for.
        RDM,
        RDM_Lone,
        RDM_Team,
        RDM_xPack
    }

    public enum SyncActionEntryMismatch
    {
        /// <summary>
        /// None is 0, so by default mismatched entries are neither deleted nor moved.
        /// </summary>
        None,
        Delete,
        MoveTo,
        DisableEntry
    }

    public enum SyncConnectionType
    {
        /// <summary>
        /// None is 0, so no sync source is selected by default.
        /// </summary>
        None,

        ActiveDirectory,
        CSV,
        Spiceworks,
        ScreenConnect,

        /// <summary>
        /// Remote Desktop Manager.
        /// </summary>
        RDM,

        HyperV,
        VMWare,
        EC2,
        PowerShell
    }


    [AngularModelGenerator]
    public enum SyslogSenderProtocol
    {
        TCP,
        /// <summary>
        /// TCP is 0, so TCP is the default protocol.
        /// </summary>
        UDP,
    }

    public enum TabGroupBehavior
    {
        Default,
        OpenedConnection
    }

    /// <summary>
    /// Defines the DaldevelWebService tab focus type.
    /// </summary>
    public enum TabPageFocusType
    {
        /// <summary>
        /// None is 0, so no tab receives focus by default.
        /// </summary>
        None,

        Dashboard,

        Other,
        // Names the callers use for the members above, and the members they add.
        Custom = Other,
    }


}
