/*
 * Declares the integer codes of the hub's asset model, from credential sources and search options
 * to error, log, password-template, property, repository, paging, security and embedding codes;
 * most of them carry AngularModelGenerator. Several of these enums are bit layouts rather than
 * plain counts, so changing a value alters what flag tests and masks return. System is imported
 * for the Flags attribute.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;



#pragma warning disable CS0660, CS1591

namespace Daldevel.Hub
{
    /// <summary>
    /// Default (0) and None (1) are distinct members, so a zero value means Default, not None.
    /// </summary>
    [AngularModelGenerator]
    public enum AssetCredentialsSource : int
    {
        Default = 0,

        None = 1,

        Inherited = 2,

        CredentialRepository = 3,
    }

    /// <summary>
    /// None is the bit 1, not zero, so HasFlag(None) is false for Default; Path (2) combined with
    /// None gives 3.
    /// </summary>
    [Flags]
    [AngularModelGenerator]
    public enum AssetElementSearchInclude : int
    {
        Default = 0x0000,

        None = 0x0001,

        Path = 0x0002,
    }

    /// <summary>
    /// AncestorFolders (3) contains the ParentFolderIDs bit (1), so HasFlag(ParentFolderIDs) is
    /// also true when only AncestorFolders is requested.
    /// </summary>
    [Flags]
    [AngularModelGenerator]
    public enum AssetElementSearchOutput : int
    {
        Default = 0x0000,

        ParentFolderIDs = 0x0001,

        AncestorFolders = 0x0003,
    }

    /// <summary>
    /// All equals Entries | Folders, that is 1 | 2 = 3.
    /// </summary>
    [Flags]
    [AngularModelGenerator]
    public enum AssetElementSearchTarget : int
    {
        Default = 0x0000,

        All = 0x0003,

        Entries = 0x0001,

        Folders = 0x0002,
    }

    /// <summary>
    /// These are plain codes, with no Flags attribute and no generator attribute.
    /// </summary>
    public enum AssetEmailCategory
    {
        HUB_ERROR = 0,

        HUB_INVITE = 0x0001,

        HUB_TWO_FACTOR = 0x0002,
    }

    /// <summary>
    /// In decimal, the codes fall into bands: 101 to 115 for invalid items, 301 to 320 for not
    /// found or denied, 401 to 420 for duplicates, and 501 to 506 for conflicts between items.
    /// Within the bands, 310 and 417 have no member, so casting either integer gives an unnamed
    /// value.
    /// </summary>
    [AngularModelGenerator]
    public enum AssetError
    {
        InvalidDefinition = 0x0065,

        InvalidElement = 0x0066,

        InvalidElementSecurity = 0x0067,

        InvalidAttachment = 0x0068,

        InvalidElementSearch = 0x0069,

        InvalidHandbook = 0x006A,

        InvalidHandbookFile = 0x006B,

        InvalidHandbookPage = 0x006C,

        InvalidRepository = 0x006D,

        InvalidRepositorySecurity = 0x006E,

        InvalidDataSourceSecurity = 0x006F,

        InvalidPasswordTemplate = 0x0070,

        InvalidDataSource = 0x0071,

        InvalidRole = 0x0072,

        InvalidUser = 0x0073,

        DefinitionNotFoundOrDeniedPermission = 0x012D,

        PropertyNotFound = 0x012E,

        PropertyTypeNotFound = 0x012F,

        SecurityRightNotFoundOrWrongArea = 0x0130,

        ElementNotFoundOrDeniedPermission = 0x0131,

        UserOrRoleNotFound = 0x0132,

        AttachmentNotFoundOrDeniedPermission = 0x0133,

        ConnectionNotFound = 0x0134,

        RepositoryNotFoundOrDeniedPermission = 0x0135,

        HandbookNotFoundOrDeniedPermission = 0x0137,

        HandbookFileNotFoundOrDeniedPermission = 0x0138,

        HandbookPageNotFoundOrDeniedPermission = 0x0139,

        DataSourceDeniedPermission = 0x013A,

        DocumentNotFound = 0x013B,

        PasswordTemplateNotFoundOrDeniedPermission = 0x013C,

        RoleNotFoundOrDeniedPermission = 0x013D,

        UserNotFoundOrDeniedPermission = 0x013E,

        TokenNotFound = 0x013F,

        AccountNotFound = 0x0140,

        DuplicateDefinitionKey = 0x0191,

        DuplicatePropertyKey = 0x0192,

        DuplicateElementID = 0x0193,

        DuplicateElementName = 0x0194,

        DuplicateHandbookFileName = 0x0195,

        DuplicateHandbookPageID = 0x0196,

        DuplicateHandbookPageTitle = 0x0197,

        DuplicateRepositoryName = 0x0198,

        DuplicateAttachmentName = 0x0199,

        DuplicateAttachmentID = 0x019A,

        DuplicateHandbookID = 0x019B,

        DuplicateHandbookFileID = 0x019C,

        DuplicateRepositoryID = 0x019D,

        DuplicatePasswordTemplateID = 0x019E,

        DuplicatePasswordTemplateName = 0x019F,

        DuplicateUserOrRoleID = 0x01A0,

        DuplicateUserEmail = 0x01A2,

        DuplicateRoleDisplayName = 0x01A3,

        DuplicateCompanyIDUserID = 0x01A4,

        /// <summary>
        /// The conflict band, such as a circular folder reference or an item still referred to,
        /// starts at 0x1F5, which is 501.
        /// </summary>
        CircularFolderReference = 0x01F5,

        ElementSearchCriteriaTooBroad = 0x01F6,

        DependantRepositories = 0x01F7,

        ReferredDefinition = 0x01F8,

        ReferredElement = 0x01F9,

        ReferredPasswordTemplate = 0x01FA,
    }

    /// <summary>
    /// Unknown (0) is what a default-initialised value reads as.
    /// </summary>
    [AngularModelGenerator]
    public enum AssetHandbookPageFormat : int
    {
        Unknown = 0,

        PlainText = 1,

        Markdown = 0x0002,
    }

    /// <summary>
    /// This enum starts at 1, so an uninitialised value is 0 and matches no action.
    /// </summary>
    [AngularModelGenerator]
    public enum AssetHistoryAction : int
    {
        Insert = 1,

        Restore = 0x0002,

        Update = 0x0003,

        Delete = 0x0004,
    }

    /// <summary>
    /// Element is 0x6, which holds the Repository bit, so HasFlag(Repository) is true for Element
    /// as well: 0x6 &amp; 0x2 = 0x2.
    /// </summary>
    [AngularModelGenerator(Excludes = new[] {  0 })]
    [Flags]
    public enum AssetLogArea : int
    {
        DataSource = 0x0001,

        Repository = 0x0002,

        Element = 0x0006,

    }

    /// <summary>
    /// Reference types step by 0x10, from 16 for Account to 192 for HandbookFile; without Flags,
    /// these are plain codes.
    /// </summary>
    [AngularModelGenerator(Excludes = new[] {  0 })]
    public enum AssetLogItemReferenceType : int
    {
        Account = 0x0010,

        User = 0x0020,

        Role = 0x0030,

        Definition = 0x0040,

        PasswordTemplate = 0x0050,

        Repository = 0x0060,

        Element = 0x0070,

        Password = 0x0080,

        Attachment = 0x0090,

        Handbook = 0x00A0,

        HandbookPage = 0x00B0,

        HandbookFile = 0x00C0,
    }

    /// <summary>
    /// The high byte groups messages by subject and the low byte numbers the event, so value
    /// &gt;&gt; 8 gives the group: UserLogin 0x0408 &gt;&gt; 8 = 4, a group shared by every user
    /// message.
    /// </summary>
    [AngularModelGenerator]
    public enum AssetLogMessageType : int
    {
        DataSourceSecurityChanged = 1,

        DataSourceChanged = 0x0002,

        PasswordTemplateSettingsChanged = 0x0003,

        /// <summary>
        /// Users use group 0x04, roles 0x06, definitions 0x08, password templates 0x0A and
        /// repositories 0x0C.
        /// </summary>
        UserAdded = 0x0401,

        UserEdited = 0x0402,

        UserDeleted = 0x0403,

        UserInvited = 0x0404,

        UserReinvited = 0x0405,

        UserDisinvited = 0x0406,

        UserJoined = 0x0407,

        UserLogin = 0x0408,

        UserLogout = 0x0409,

        RoleAdded = 0x0601,

        RoleEdited = 0x0602,

        RoleDeleted = 0x0603,

        DefinitionAdded = 0x0801,

        DefinitionEdited = 0x0802,

        DefinitionDeleted = 0x0803,

        PasswordTemplateAdded = 0x0A01,

        PasswordTemplateEdited = 0x0A02,

        PasswordTemplateDeleted = 0x0A03,

        RepositoryAdded = 0x0C01,

        RepositoryEdited = 0x0C02,

        RepositoryDeleted = 0x0C03,

        RepositorySecurityChanged = 0x0C04,

        /// <summary>
        /// Entries, folders and documents share group 0x0E, and entry and folder events sit side by
        /// side, such as 0x0E01 and 0x0E02 for adds.
        /// </summary>
        EntryAdded = 0x0E01,

        FolderAdded = 0x0E02,

        EntryEdited = 0x0E03,

        FolderEdited = 0x0E04,

        EntryDeleted = 0x0E05,

        FolderDeleted = 0x0E06,

        ElementSecurityChanged = 0x0E07,

        EntryMoved = 0x0E08,

        FolderMoved = 0x0E09,

        DocumentUploaded = 0x0E0A,

        DocumentOpened = 0x0E0B,

        /// <summary>
        /// Passwords use group 0x10, attachments 0x12, handbook pages 0x16 and handbook files 0x18.
        /// </summary>
        PasswordChanged = 0x1001,

        PasswordRevealed = 0x1002,

        CredentialsResolved = 0x1003,

        PasswordHistoryCleared = 0x1004,

        AttachmentAdded = 0x1201,

        AttachmentEdited = 0x1202,

        AttachmentDeleted = 0x1203,

        AttachmentUploaded = 0x1204,

        AttachmentOpened = 0x1205,

        HandbookPageAdded = 0x1601,

        HandbookPageEdited = 0x1602,

        HandbookPageDeleted = 0x1603,

        HandbookFileAdded = 0x1801,

        HandbookFileEdited = 0x1802,

        HandbookFileDeleted = 0x1803,
    }

    /// <summary>
    /// Default (0) and None (1) are separate members, and the values run from 0 to 5 with no gaps.
    /// </summary>
    [AngularModelGenerator]
    public enum AssetPasswordTemplateEnforcement : int
    {
        Default = 0,

        None = 1,

        Inherited = 0x0002,

        DataSource = 0x0003,

        Warning = 0x0004,

        Error = 0x0005,
    }

    /// <summary>
    /// This enum has the same members from 0 to 3 as the enforcement enum, with Custom at 4 in
    /// place of Warning and Error.
    /// </summary>
    [AngularModelGenerator]
    public enum AssetPasswordTemplateSelection : int
    {
        Default = 0,

        None = 1,

        Inherited = 0x0002,

        DataSource = 0x0003,

        Custom = 0x0004,
    }

    /// <summary>
    /// Each value packs three fields. Bits 8 to 15, taken with BasicTypeMask, give the basic type
    /// (0x01 string, 0x02 boolean, 0x03 integer, 0x04 date); the low byte holds modifier bits
    /// (Sensitive 0x01, Enumeration 0x02, External 0x80); and bits 16 and up number a specific
    /// kind. For example, HostPort 0x030380 &amp; 0xFF00 = 0x0300, which is Integer, its low byte
    /// 0x80 is External, and its kind is 3.
    /// </summary>
    [Flags]
    [AngularModelGenerator]
    public enum AssetPropertyType : int
    {
        Unknown = 0x0000,

        BasicTypeMask = 0x00FF00,

        Sensitive = 0x000001,

        Enumeration = 0x000002,

        External = 0x000080,

        /// <summary>
        /// Compare the masked basic type with ==, not HasFlag: Integer 0x300 contains the String
        /// bit 0x100, so HasFlag(String) is true for integers too.
        /// </summary>
        String = 0x000100,

        SensitiveString = 0x000101,

        StringEnumeration = 0x000102,

        Boolean = 0x000200,

        BooleanEnumeration = 0x000202,

        Integer = 0x000300,

        IntegerEnumeration = 0x000302,

        Date = 0x000400,

        /// <summary>
        /// CustomEnumeration sets the Enumeration bit and bit 0x4 but no basic type, so masking it
        /// gives 0, the same as Unknown.
        /// </summary>
        CustomEnumeration = 0x000006,

        /// <summary>
        /// Url 0x010180 masks to String and is External, while RDPType further down, 0x190302,
        /// masks to Integer and is an Enumeration.
        /// </summary>
        Url = 0x010180,

        Hostname = 0x020180,

        HostPort = 0x030380,

        WebBrowserExtensionEnabled = 0x040280,

        DocumentType = 0x050302,

        DocumentDataMode = 0x060302,

        CountryCode = 0x070100,

        Gender = 0x080302,

        WifiSecurity = 0x090302,

        ExpiryDate = 0x0A0480,

        WaykAuthType = 0x0B0302,

        WaykQualityMode = 0x0C0302,

        KeyboardHook = 0x0D0302,

        RDPLogOffMethod = 0x0E0302,

        ReconnectMode = 0x0F0302,

        RDPVersion = 0x100302,

        AuthentificationLevel = 0x110302,

        RDPNetworkConnectionType = 0x120302,

        SoundHook = 0x130302,

        RDPAudioCaptureRedirectionMode = 0x140302,

        ScreenSize = 0x160302,

        RDPScreenSizingMode = 0x170302,

        ScreenColor = 0x180302,

        RDPType = 0x190302,

        RDPClientSpec = 0x1A0302,

        RDPGatewayCredentialsSource = 0x1B0302,

        RDPGatewayProfileUsageMethod = 0x1C0302,

        RDPGatewayUsageMethod = 0x1D0302,

        RDPApplicationExternal = 0x1E0302,

        DefaultBoolean = 0x1F0302,

        VNCCursorMode = 0x200302,

        VNCEncoding = 0x210302,

        VNCColorDepth = 0x220302,

        VNCEmbeddedType = 0x230302,

        VNCType = 0x240302,

        TerminalDisconnectAction = 0x250302,

        InternetProtocol = 0x260302,

        TerminalAutoWrap = 0x270302,

        TerminalBackspaceKeyMode = 0x280302,

        TerminalBellMode = 0x290302,

        TerminalCursorBlink = 0x2A0302,

        TerminalCursorKeyMode = 0x2B0302,

        TerminalCursorType = 0x2C0302,

        TerminalEncoding = 0x2D0302,

        TerminalFontMode = 0x2E0302,

        TerminalFontQuality = 0x2F0302,

        TerminalFunctionKeysMode = 0x300302,

        TerminalHomeEndKeyMode = 0x310302,

        TerminalKeypadMode = 0x320302,

        TerminalLocalEcho = 0x330302,

        TerminalLogMode = 0x340302,

        TerminalLogOverwriteMode = 0x350302,

        TerminalMouseClickMode = 0x360302,

        PrivateKeyType = 0x370302,

        TelnetTerminalDnsLookupType = 0x380302,

        TelnetTerminalProxyType = 0x3A0302,

        ToolCredentialSource = 0x3D0302,

        X11AuthenticationProtocol = 0x3E0302,

        PortForwardMode = 0x3F0302,

        ProxyMode = 0x400302,
    }

    /// <summary>
    /// The values are 0, 1 and 3, and 2 has no member.
    /// </summary>
    [AngularModelGenerator]
    public enum AssetRepositoryType : int
    {
        SharedRepository = 0,

        PrivateVault = 1,

        Favorites = 0x0003,
    }

    [AngularModelGenerator]
    public enum AssetSearchRequestedPage : int
    {
        Default = 0,

        First = 1,

        Next = 0x0002,

        Previous = 0x0003,
    }

    /// <summary>
    /// Unlike AssetLogArea, this enum has Element at 3 and no Flags attribute, so members with the
    /// same name do not match when cast from one enum to the other.
    /// </summary>
    [AngularModelGenerator]
    public enum AssetSecurityArea : int
    {
        DataSource = 0x0001,

        Repository = 0x0002,

        Element = 0x0003,
    }

    [AngularModelGenerator]
    public enum AssetSecurityCategory : int
    {
        General = 1,

        Security = 0x0002,

        Attachments = 0x0003,

        Handbooks = 0x0004,

        Auditing = 0x0005,

        Definitions = 0x0006,
    }

    [AngularModelGenerator]
    public enum AssetSupportEmbedded : int
    {
        Default = 0,

        None = 1,

        Optional = 0x0002,

        Required = 0x0003,
    }
}
