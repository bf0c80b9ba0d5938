using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json;


using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Sinks;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Messaging;
using Daldevel.RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.UI;
using Daldevel.RemoteDesktopManager.Chromium.CEF;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The explicit values are stable numbers, so keep them when reordering members.
    /// </summary>
    [AngularModelGenerator]
    public enum ARDSessionSelectRequestType
    {
        /// <summary>
        ///         AskToShare (MessageType_EXT_ARDSessionSelectAskToShareToolUser)
        /// </summary>
        AskToShare = 0x0000,

        /// <summary>
        ///         Share (MessageType_EXT_ARDSessionSelectShareToolUser)
        /// </summary>
        Share = 0x0001,

        /// <summary>
        ///         Virtual (MessageType_EXT_ARDSessionSelectVirtualToolUser)
        /// </summary>
        Virtual = 0x0002,
    }

    public enum ActiveDirectoryComputerType
    {
        /// <summary>
        ///         All
        /// </summary>
        All = 0x0000,

        /// <summary>
        ///         Server
        /// </summary>
        Server = 0x0001,
    }

    public enum ActiveDirectoryDomainType
    {
        /// <summary>
        ///         Custom
        /// </summary>
        Custom = 0x0000,

        /// <summary>
        ///         LDAP
        /// </summary>
        LDAP = 0x0001,

        /// <summary>
        ///         Current
        /// </summary>
        MyDomain = 0x0002,
    }

    public enum ActiveDirectoryDuplicateCheck
    {
        /// <summary>
        ///         Root
        /// </summary>
        Root = 0x0000,

        /// <summary>
        ///         DestinationGroup
        /// </summary>
        DestinationGroup = 0x0001,
    }

    public enum ActiveDirectoryFilterMode
    {
        /// <summary>
        ///         Default
        /// </summary>
        Default = 0x0000,

        /// <summary>
        ///         Custom
        /// </summary>
        Custom = 0x0001,
    }

    public enum ActiveDirectoryObjectType
    {
        /// <summary>
        ///         Computer
        /// </summary>
        Computer = 0x0000,

        /// <summary>
        ///         Group
        /// </summary>
        Group = 0x0001,

        /// <summary>
        ///         User
        /// </summary>
        User = 0x0002,
    }

    public enum ActiveDirectorySearchScope
    {
        /// <summary>
        ///         OneLevel
        /// </summary>
        OneLevel = 0x0000,

        /// <summary>
        ///         Subtree
        /// </summary>
        Subtree = 0x0001,
    }

    public enum ActiveDirectorySyncValueMapping
    {
        /// <summary>
        ///         SameAsSessionName
        /// </summary>
        SameAsSessionName = 0x0000,

        /// <summary>
        ///         CommonName
        /// </summary>
        CommonName = 0x0001,

        /// <summary>
        ///         DNSHostNameFQDN
        /// </summary>
        DNSHostNameFQDN = 0x0002,
    }

    /// <summary>
    /// Default 0 shows all options. The other values select a single kind of item to add.
    /// </summary>
    public enum AddConnectionType
    {
        /// <summary>
        ///           Default shows all options
        /// </summary>
        Default = 0,

        Session = 1,

        Credentials = 2,

        Group = 3,

        DataEntry = 4,

        Document = 5,

        Contact = 6,

        SessionTool = 7,

        Import = 8,

        LoginWeb = 9,

    }

    public enum AuthAnvilPasswordServerListMode
    {
        All = 0,
        Public = 1,
        Private = 2,
    }

    /// <summary>
    /// No explicit values, so members number from 0 in declaration order, and inserting a member
    /// renumbers everything after it.
    /// </summary>
    [AngularModelGenerator]
    public enum AddEntryMode
    {
        Default,
        TemplateListWithBlank,
        TemplateListOnly,
        NoTemplate
    }

    /// <summary>
    ///  AddOnType enumeration
    /// </summary>
    public enum AddOnType
    {
        /// <summary>
        ///     Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        ///     SessionAddOn (MessageType_EXT_SessionAddOn)
        /// </summary>
        SessionAddOn,

        /// <summary>
        ///     VpnAddOn (MessageType_EXT_VpnAddOn)
        /// </summary>
        VpnAddOn,

        /// <summary>
        ///     Import (MessageType_EXT_Import)
        /// </summary>
        ImportAddOn,

        /// <summary>
        ///     SessionToolAddOn (MessageType_EXT_SessionToolAddOn)
        /// </summary>
        SessionToolAddOn,

        /// <summary>
        ///     ApplicationToolAddOn (MessageType_EXT_ApplicationToolAddOn)
        /// </summary>
        ApplicationToolAddOn,

        /// <summary>
        ///     SessionDataSourceAddOn (MessageType_EXT_SessionDataSourceAddOn)
        /// </summary>
        SessionDataSourceAddOn,

        /// <summary>
        ///     Data Entry Tool AddOn (MessageType_EXT_DataEntryToolAddOn)
        /// </summary>
        DataEntryAddOn,

        /// <summary>
        ///     Core Tool AddOn (MessageType_EXT_CoreToolAddOn)
        /// </summary>
        CoreAddOn,
    }

    /// <summary>
    /// After Connection macro mode enumerator
    /// </summary>
    public enum AfterConnectionMacroMode
    {
        /// <summary>
        /// Default selection. Either
        /// Using (Local execution mode) => Link
        /// Using (Remote execution mode) => Embedded
        /// </summary>
        Default,

        /// <summary>
        /// (Local Only)
        /// Executing the macro launched the script using RDM local client
        /// </summary>
        Link,

        /// <summary>
        /// (Local / Remote)
        /// Depends on the mode
        /// Using (Local execution mode) => script will be executed locally
        /// Using (Remote execution mode) => script will be executed remotely on the agent. Your computer might not have access
        /// to the devices needed to execute the script
        /// </summary>
        Embedded,
        // Names that the callers use and that none of the members above stands for.
        Script
    }

    /// <summary>
    /// Only List is pinned to 0. The rest follow in order, so reordering changes their stored
    /// numbers.
    /// </summary>
    public enum AllConnectionView
    {
        List = 0,

        Tile,

        Details,

        TreeView,

        Large,

        MobileView,

        DynamicTreeView
    }

    /// <summary>
    /// Default 0 defers to user preferences. Inherited is 3, after True and False.
    /// </summary>
    [AngularModelGenerator]
    public enum AllowOffline
    {
        /// <summary>
        /// User prefs
        /// </summary>
        Default = 0,
        True,
        False,
        Inherited,
        // Names the callers use for the members above.
        Allow = True,
        Deny = False,
        Inherit = Inherited,
        Full = True,
        Disabled = False,
        None = Default,
    }

    public enum AlternateHostMode
    {
        Default,
        Ping,
        Prompt,
        Manual,
        PortScan,
        // Names that the callers use and that none of the members above stands for.
        Always,
        FirstOnline,
        OneTimePerSession,
        UseHostWithPort
    }

    [AngularModelGenerator]
    public enum AlternateTwoFactorType
    {
        None,
        Email,
        BackupCodes
    }

    public enum AmazonRegionEndpoint
    {
        Default = 0,

        AsiaPacificTokyo,

        AsiaPacificSeoul,

        AsiaPacificMumbai,

        AsiaPacificSingapore,

        AsiaPacificSydney,

        CanadaCentral,

        EUCentralFrankfurt,

        EUWestIreland,

        EUWestLondon,

        SouthAmericaSaoPaulo,

        USEastVirginia,

        USEastOhio,

        USWestNCalifornia,

        USWestOregon,

        ChinaBeijing,

        USGovCloudWestOregon,

        // The region codes that the S3 data source and S3Manager name.
        AFSouth1, APNortheast1, APNortheast2, APNortheast3, APSouth1, APEast1, APSoutheast1, APSoutheast2,
        CACentral1, CNNorth1, CNNorthWest1, EUCentral1, EUSouth1, EUWest1, EUWest2, EUWest3, EUNorth1,
        MESouth1, SAEast1, USEast1, USEast2, USWest1, USWest2, USGovCloudEast1, USGovCloudWest1,
    }

    public enum AppleVPNMethod
    {
        AppleScript,
        Terminal,
    }

    /// <summary>
    /// tagApplicationEdition enumeration
    /// </summary>
    public enum ApplicationEdition
    {
        /// <summary>
        /// ED_Standard
        /// </summary>
        Standard,

        /// <summary>
        /// ED_Enterprise
        /// </summary>
        Enterprise,

        /// <summary>
        /// ED_Free
        /// </summary>
        Free,
    }

    /// <summary>
    /// Application Integration Mode enumeration
    /// </summary>
    public enum ApplicationIntegrationMode
    {
        /// <summary>
        /// Default RDM usage.
        /// IE: RDPClientAddOn (Core Addon) will work, VPN AddOn will work for all VPN used
        /// </summary>
        Default = 0,

        /// <summary>
        ///  RDM uses in Process (same process as RDM) AddOn and native VPN from OS.
        /// </summary>
        InProcess,

        /// <summary>
        ///  RDM uses out of Process (call dll). RDM will uses:
        ///   - RDM.AddOn.dll
        ///   - RDM.AddOn.Native.dll
        ///   - Resources folder
        /// </summary>
        OutProcess
    }

    /// <summary>
    /// Values follow declaration order from Default 0, so append new platforms at the end.
    /// </summary>
    [AngularModelGenerator]
    public enum ApplicationPlatform
    {
        Default = 0,
        Windows,
        Web,
        Mac,
        Android,
        IOS,
        None = Default
    }

    /// <summary>
    /// Values are positional, so inserting a member shifts every later source.
    /// </summary>
    [AngularModelGenerator]
    public enum ApplicationSource
    {
        Default = 0,
        RDM,
        PVM,
        Web,
        Agent,
        ChromeRDMExtension,
        FireFoxRDMExtension,
        IERDMExtension,
        SafariRDMExtension,
        ChromePVMExtension,
        FireFoxPVMExtension,
        IEPVMExtension,
        SafariPVMExtension,
        BRAROVANConsole,
        WebLogin,
        Scripting,
        Powershell,
        Desktop,
        None = Default
    }

    public enum ApplicationToolConnectionType
    {
        //Standard application
        CommandLine,

        //Scripting
        Script,

        //PowerShell
        PowerShell
    }

    /// <summary>
    /// Application type enumeration
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// All must stay last, since it is used to clear the filter rather than to name a type.
        /// </summary>
        RemoteDesktopManager,
        Vault,
        Agent,

        /// <summary>
        /// Server
        /// </summary>
        BRAROVANConsole,

        // The launcher and the hub importer editions, which ApplicationManager asks about.
        Launcher,
        HubImporter,

        /// <summary>
        /// Used to clear the list. On default list, this item does 
        /// not display any application type filter.
        /// </summary>
        All
    }

    /// <summary>
    /// Email is the only member and takes value 0.
    /// </summary>
    [AngularModelGenerator(Includes = new[] { 5 })]
    public enum AssetConfirmationType
    {
        Email,
    }

    /// <summary>
    /// Members are implicit 0 through 4 in declaration order.
    /// </summary>
    [AngularModelGenerator(Includes = new[] { 1, 5, 6 })]
    public enum AssetInvitationState
    {
        Default,

        Unsent,

        Sent,

        Accepted,

        InviteRequested,
    }

    /// <summary>
    /// tagAttachmentFlags enumeration
    /// </summary>
    public enum AttachmentFlags
    {
        /// <summary>
        /// AF_NONE
        /// </summary>
        None = 0x00000000,

        /// <summary>
        /// AF_ENCRYPTED_BY_DATA_HASH
        /// </summary>
        Encrypted = 0x00000001,

        /// <summary>
        /// AF_COMPRESSED_AND_ENCRYPTED_BY_DATA_HASH
        /// </summary>
        CompressedEncrypted = 0x00000002,

        /// <summary>
        /// AF_ENCRYPTED_BY_CUSTOM_KEY
        /// </summary>
        EncryptedWithCustomKey = 0x00000003,
        IsEncrypted = Encrypted,
    }

    /// <summary>
    /// Values are explicit, with WarnMe 2 sitting between the connect and refuse choices in meaning
    /// only, not in numeric order.
    /// </summary>
    [AngularModelGenerator]
    public enum AuthentificationLevel
    {
        /// <summary>
        /// ConnectDontWarnMe
        /// </summary>
        ConnectDontWarnMe = 0,

        /// <summary>
        /// DontConnect
        /// </summary>
        DontConnect = 1,

        /// <summary>
        /// WarnMe
        /// </summary>
        WarnMe = 2,
        // Names that the callers use and that none of the members above stands for.
        Default
    }
}
