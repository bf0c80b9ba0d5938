/*
 * Declares the device policy flags the application can enforce, and holds one shared set of them.
 * PolicyDefinitionAttribute tags each flag with a description, a category and two applicability
 * booleans, as metadata that reflection can read back. PolicyInformation holds the flags as plain
 * bool properties that all start false, and its OfflineMode property works out a single mode from
 * three of them. PolicyManager keeps one static PolicyInformation instance, and IsLoginRequired
 * reads from that instance on every call.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// This type has no AttributeUsage of its own, so it takes the defaults: it may go on any
    /// target, once per member, and it is inherited. It only carries data and does not change the
    /// property it decorates.
    /// </summary>
    public class PolicyDefinitionAttribute : Attribute
    {
        /// <summary>
        /// Both applicability flags default to true, and isPvm comes before isRdm, so one trailing
        /// false clears only IsPVM. For example, PolicyDefinition("Disable drag and drop in the
        /// connection list", "UI", false) gives IsPVM = false and IsRDM = true. Clearing only IsRDM
        /// needs a named argument or both positional values.
        /// </summary>
        public PolicyDefinitionAttribute(string description, string category, bool isPvm = true, bool isRdm = true)
        {
            Category = category;
            Description = description;
            IsRDM = isRdm;
            IsPVM = isPvm;
        }

        /// <summary>
        /// This is free text, and the values used in this file are "UI", "Security", "Sessions" and
        /// "General".
        /// </summary>
        public string Category { get; set; }

        public string Description { get; set; }

        public bool IsPVM { get; set; }
        public bool IsRDM { get; set; }
    }

    /// <summary>
    /// Only the bool flags carry state, because the computed OfflineMode has no field of its own.
    /// </summary>
    [Serializable]
    public class PolicyInformation
    {
        /// <summary>
        /// The constructor does nothing, so every flag starts as the bool default false, and
        /// OfflineMode therefore starts as ReadWrite.
        /// </summary>
        public PolicyInformation()
        {

        }

        [PolicyDefinition("Force the user to always be prompted for the passphrase while connecting to data source that is protected by a Shared Passphrase Security Provider", "Security")]
        [DefaultValue(false)]
        public bool AlwaysPromptForPassphrase { get; set; }

        [PolicyDefinition("Disable the About menu", "UI")]
        [DefaultValue(false)]
        public bool DisableAbout { get; set; }

        /// <summary>
        /// This flag has IsPVM false and IsRDM true. The other flags that pass a trailing false are
        /// DisableApplicationTools, DisableDragAndDrop, DisableRDPHardDrivesSpecificSettings,
        /// DisableX64, DisableX86, EnableConnectionAfterExpiration and the two EnableMerge flags.
        /// Every other flag is true for both.
        /// </summary>
        [PolicyDefinition("Disable the add-on creation and the Add-on Manager", "Sessions", false)]
        [DefaultValue(false)]
        public bool DisableAddOn { get; set; }

        [PolicyDefinition("Disable all the local application tools like the Event Viewer or IIS", "UI", false)]
        [DefaultValue(false)]
        public bool DisableApplicationTools { get; set; }

        [PolicyDefinition("Disable the application automatic update check", "General")]
        [DefaultValue(false)]
        public bool DisableAutoUpdate { get; set; }

        /// <summary>
        /// OfflineMode reads this flag, and it takes precedence over DisableOffline and
        /// DisableReadWriteOffline.
        /// </summary>
        [PolicyDefinition("Disable caching", "Security")]
        [DefaultValue(false)]
        public bool DisableCaching { get; set; }

        [PolicyDefinition("Disable the custom image edition in the session configuration", "Sessions")]
        [DefaultValue(false)]
        public bool DisableCustomImage { get; set; }

        [PolicyDefinition("Disable drag and drop in the connection list", "UI", false)]
        [DefaultValue(false)]
        public bool DisableDragAndDrop { get; set; }

        [PolicyDefinition("Disable the menu File->Data Sources", "UI")]
        [DefaultValue(false)]
        public bool DisableFileDataSources { get; set; }

        [PolicyDefinition("Disable the menu File->Options", "UI")]
        [DefaultValue(false)]
        public bool DisableFileOptions { get; set; }

        [PolicyDefinition("Disable import and export options", "UI")]
        [DefaultValue(false)]
        public bool DisableImportExportOptions { get; set; }

        [PolicyDefinition("Disable import in private vault", "Sessions")]
        [DefaultValue(false)]
        public bool DisableImportInPrivateVault { get; set; }

        [PolicyDefinition("Disable My Personal Credentials", "Security")]
        [DefaultValue(false)]
        public bool DisableMyPersonalCredentials { get; set; }

        /// <summary>
        /// This flag only affects OfflineMode when DisableCaching is false, and it then takes
        /// precedence over DisableReadWriteOffline.
        /// </summary>
        [PolicyDefinition("Disable offline", "Security")]
        [DefaultValue(false)]
        public bool DisableOffline { get; set; }

        [PolicyDefinition("Disable the Daldevel Cloud usage", "UI")]
        [DefaultValue(false)]
        public bool DisableOnlineAccount { get; set; }

        [PolicyDefinition("Disable open with parameter", "UI")]
        [DefaultValue(false)]
        public bool DisableOpenWithParameters { get; set; }

        [PolicyDefinition("Disable password generator", "Security")]
        [DefaultValue(false)]
        public bool DisablePasswordGenerator { get; set; }

        [PolicyDefinition("Disable the override hard drive specific settings for RDP entries", "Security", false)]
        [DefaultValue(false)]
        public bool DisableRDPHardDrivesSpecificSettings { get; set; }

        /// <summary>
        /// This flag decides OfflineMode only when DisableCaching and DisableOffline are both
        /// false.
        /// </summary>
        [PolicyDefinition("Disable read/write offline", "Security")]
        [DefaultValue(false)]
        public bool DisableReadWriteOffline { get; set; }

        [PolicyDefinition("Disable the reveal password", "Sessions")]
        [DefaultValue(false)]
        public bool DisableRevealPassword { get; set; }

        [PolicyDefinition("Disable the the Add-On Manager in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsAddOnManager { get; set; }

        [PolicyDefinition("Disable the the Chocolatey Console in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsChocolateyConsole { get; set; }

        [PolicyDefinition("Disable the the Daldevel Proxy Console in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsDaldevelProxyConsole { get; set; }

        [PolicyDefinition("Disable the the Daldevel Server Console in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsDaldevelServerConsole { get; set; }

        [PolicyDefinition("Disable the the Extension Manager in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsExtensionManager { get; set; }

        [PolicyDefinition("Disable the the Local RDP/RemoteApp Manager in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsLocalRDPRemoteAppManager { get; set; }

        [PolicyDefinition("Disable the the Macro/Script/Tool Manager in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsMacroScriptToolManager { get; set; }

        [PolicyDefinition("Disable the Tools ribbon tab and menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsMenu { get; set; }

        [PolicyDefinition("Disable the the Open New Remote Desktop option in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsOpenNewRemoteDesktop { get; set; }

        [PolicyDefinition("Disable the the Powershell RDM Cmdlet in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsPowershellRDMCmdlet { get; set; }

        [PolicyDefinition("Disable the the RDM Agent in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsRDMAgent { get; set; }

        [PolicyDefinition("Disable the the Translation Manager in the Tools menu", "UI")]
        [DefaultValue(false)]
        public bool DisableToolsTranslationManager { get; set; }

        [PolicyDefinition("Disable the Top Pane (Ribbon/Menubar)", "UI")]
        [DefaultValue(false)]
        public bool DisableTopPane { get; set; }

        [PolicyDefinition("Disable the application's update menus", "General")]
        [DefaultValue(false)]
        public bool DisableUpdate { get; set; }

        [PolicyDefinition("Disable the x64 edition of the application", "General", false)]
        [DefaultValue(false)]
        public bool DisableX64 { get; set; }

        [PolicyDefinition("Disable the x86 edition of the application", "General", false)]
        [DefaultValue(false)]
        public bool DisableX86 { get; set; }

        [PolicyDefinition("Allow the user to connect even after the entry has expired", "Sessions", false)]
        [DefaultValue(false)]
        public bool EnableConnectionAfterExpiration { get; set; }

        [PolicyDefinition("Force merging of the credential list with sessions", "UI", false)]
        [DefaultValue(false)]
        public bool EnableMergeCredentialListWithSessions { get; set; }

        [PolicyDefinition("Force merging of the session tool list with sessions", "UI", false)]
        [DefaultValue(false)]
        public bool EnableMergeSessionToolListWithSessions { get; set; }

        [PolicyDefinition("Force the loading of the default.cfg file", "General")]
        [DefaultValue(false)]
        public bool ForceDefaultConfigurationLoading { get; set; }

        /// <summary>
        /// PolicyManager reads this flag directly through IsLoginRequired.
        /// </summary>
        [PolicyDefinition("Force the user to always be prompted for his credentials when launching the application", "Security")]
        [DefaultValue(false)]
        public bool ForceLogin { get; set; }

        /// <summary>
        /// This property has no policy attributes and no setter, and the mode is worked out again
        /// from three flags on each read.
        /// </summary>
        public OfflineMode OfflineMode
        {
            get
            {
                // The first true flag in this order wins. For example, DisableCaching false,
                // DisableOffline true and DisableReadWriteOffline true gives Cache, because the
                // read-write check is never reached. With all three flags false the result is
                // ReadWrite.
                if (DisableCaching)
                    return OfflineMode.Disabled;
                else if (DisableOffline)
                    return OfflineMode.Cache;
                else if (DisableReadWriteOffline)
                    return OfflineMode.ReadOnly;
                else
                    return OfflineMode.ReadWrite;
            }
        }

        [PolicyDefinition("Only allow the creation of credentials when inside the private vault", "Sessions")]
        [DefaultValue(false)]
        public bool OnlyAllowCredentialsInPrivateVault { get; set; }

        [PolicyDefinition("Disable the sending of usage data", "Security")]
        [DefaultValue(false)]
        public bool DisableAnalytics { get; set; }

        [PolicyDefinition("Disable the execution of scripts through the terminal", "Sessions")]
        [DefaultValue(false)]
        public bool DisableExecuteScriptsViaTerminal { get; set; }

        [PolicyDefinition("Disable the sharing of local drives with the sessions", "Sessions")]
        [DefaultValue(false)]
        public bool DisableLocalDriveSharing { get; set; }

        [PolicyDefinition("Disable the My Account Settings", "UI")]
        [DefaultValue(false)]
        public bool DisableMyAccountSettings { get; set; }

        [PolicyDefinition("Disable the X window forwarding of the sessions", "Sessions")]
        [DefaultValue(false)]
        public bool DisableX { get; set; }

        [PolicyDefinition("Force the data sources to have Google Authenticator configured", "Security")]
        [DefaultValue(false)]
        public bool ForceDataSourceGoogleAuthentificationIsConfigured { get; set; }

        [PolicyDefinition("Hide the passwords from the administrators too", "Security")]
        [DefaultValue(false)]
        public bool ForceHidePasswordForAdministrators { get; set; }

    }

    /// <summary>
    /// The policies in force on this device. Nothing sets them here, so every flag keeps its
    /// default and no feature is turned off.
    /// </summary>
    public static class PolicyManager
    {
        /// <summary>
        /// The instance is created once, when PolicyManager is first used, and it cannot be
        /// replaced because the property has only a getter. Its flags can still be changed through
        /// their public setters, and every reader sees the same instance.
        /// </summary>
        public static PolicyInformation Policy { get; } = new PolicyInformation();

        /// <summary>The login window is already required by the ForceLogin policy.</summary>
        public static bool IsLoginRequired => Policy.ForceLogin;
    }
}
