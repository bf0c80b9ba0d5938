namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        public static string GroupCustomer64x64 {
            get {
                return ResourceManager.GetString("GroupCustomer64x64", resourceCulture);
            }
        }

        public static string GroupCustomerLarge {
            get {
                return ResourceManager.GetString("GroupCustomerLarge", resourceCulture);
            }
        }

        public static string GroupCustomerSmall {
            get {
                return ResourceManager.GetString("GroupCustomerSmall", resourceCulture);
            }
        }

        public static string GroupDatabase64x64 {
            get {
                return ResourceManager.GetString("GroupDatabase64x64", resourceCulture);
            }
        }

        public static string GroupDatabaseLarge {
            get {
                return ResourceManager.GetString("GroupDatabaseLarge", resourceCulture);
            }
        }

        public static string GroupDatabaseSmall {
            get {
                return ResourceManager.GetString("GroupDatabaseSmall", resourceCulture);
            }
        }

        public static string GroupDevice64x64 {
            get {
                return ResourceManager.GetString("GroupDevice64x64", resourceCulture);
            }
        }

        public static string GroupDeviceLarge {
            get {
                return ResourceManager.GetString("GroupDeviceLarge", resourceCulture);
            }
        }

        public static string GroupDeviceSmall {
            get {
                return ResourceManager.GetString("GroupDeviceSmall", resourceCulture);
            }
        }

        public static string GroupDomain64x64 {
            get {
                return ResourceManager.GetString("GroupDomain64x64", resourceCulture);
            }
        }

        public static string GroupDomainLarge {
            get {
                return ResourceManager.GetString("GroupDomainLarge", resourceCulture);
            }
        }

        public static string GroupDomainSmall {
            get {
                return ResourceManager.GetString("GroupDomainSmall", resourceCulture);
            }
        }

        public static string GroupFolder64x64 {
            get {
                return ResourceManager.GetString("GroupFolder64x64", resourceCulture);
            }
        }

        public static string GroupFolderLarge {
            get {
                return ResourceManager.GetString("GroupFolderLarge", resourceCulture);
            }
        }

        public static string GroupFolderSmall {
            get {
                return ResourceManager.GetString("GroupFolderSmall", resourceCulture);
            }
        }

        public static string GroupIdentity64x64 {
            get {
                return ResourceManager.GetString("GroupIdentity64x64", resourceCulture);
            }
        }

        public static string GroupIdentityLarge {
            get {
                return ResourceManager.GetString("GroupIdentityLarge", resourceCulture);
            }
        }

        public static string GroupIdentitySmall {
            get {
                return ResourceManager.GetString("GroupIdentitySmall", resourceCulture);
            }
        }

        public static string GroupLarge {
            get {
                return ResourceManager.GetString("GroupLarge", resourceCulture);
            }
        }

        public static string GroupPrinter64x64 {
            get {
                return ResourceManager.GetString("GroupPrinter64x64", resourceCulture);
            }
        }

        public static string GroupPrinterLarge {
            get {
                return ResourceManager.GetString("GroupPrinterLarge", resourceCulture);
            }
        }

        public static string GroupPrinterSmall {
            get {
                return ResourceManager.GetString("GroupPrinterSmall", resourceCulture);
            }
        }

        public static string GroupRefreshSmall {
            get {
                return ResourceManager.GetString("GroupRefreshSmall", resourceCulture);
            }
        }

        public static string GroupRootLarge {
            get {
                return ResourceManager.GetString("GroupRootLarge", resourceCulture);
            }
        }

        public static string GroupRootSmall {
            get {
                return ResourceManager.GetString("GroupRootSmall", resourceCulture);
            }
        }

        public static string GroupSaveSmall {
            get {
                return ResourceManager.GetString("GroupSaveSmall", resourceCulture);
            }
        }

        public static string GroupServer64x64 {
            get {
                return ResourceManager.GetString("GroupServer64x64", resourceCulture);
            }
        }

        public static string GroupServerLarge {
            get {
                return ResourceManager.GetString("GroupServerLarge", resourceCulture);
            }
        }

        public static string GroupServerSmall {
            get {
                return ResourceManager.GetString("GroupServerSmall", resourceCulture);
            }
        }

        public static string GroupSite64x64 {
            get {
                return ResourceManager.GetString("GroupSite64x64", resourceCulture);
            }
        }

        public static string GroupSiteLarge {
            get {
                return ResourceManager.GetString("GroupSiteLarge", resourceCulture);
            }
        }

        public static string GroupSiteSmall {
            get {
                return ResourceManager.GetString("GroupSiteSmall", resourceCulture);
            }
        }

        public static string GroupSmall {
            get {
                return ResourceManager.GetString("GroupSmall", resourceCulture);
            }
        }

        public static string GroupSoftware64x64 {
            get {
                return ResourceManager.GetString("GroupSoftware64x64", resourceCulture);
            }
        }

        public static string GroupSoftwareLarge {
            get {
                return ResourceManager.GetString("GroupSoftwareLarge", resourceCulture);
            }
        }

        public static string GroupSoftwareSmall {
            get {
                return ResourceManager.GetString("GroupSoftwareSmall", resourceCulture);
            }
        }

        public static string GroupWorkstation64x64 {
            get {
                return ResourceManager.GetString("GroupWorkstation64x64", resourceCulture);
            }
        }

        public static string GroupWorkstationLarge {
            get {
                return ResourceManager.GetString("GroupWorkstationLarge", resourceCulture);
            }
        }

        public static string GroupWorkstationSmall {
            get {
                return ResourceManager.GetString("GroupWorkstationSmall", resourceCulture);
            }
        }

        public static string HardwareSectionLarge {
            get {
                return ResourceManager.GetString("HardwareSectionLarge", resourceCulture);
            }
        }

        public static string HardwareSectionSelectedLarge {
            get {
                return ResourceManager.GetString("HardwareSectionSelectedLarge", resourceCulture);
            }
        }

        public static string HardwareSectionSelectedSmall {
            get {
                return ResourceManager.GetString("HardwareSectionSelectedSmall", resourceCulture);
            }
        }

        public static string HardwareSectionSmall {
            get {
                return ResourceManager.GetString("HardwareSectionSmall", resourceCulture);
            }
        }

        public static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }

        public static string HiddenNavigationTemplate {
            get {
                return ResourceManager.GetString("HiddenNavigationTemplate", resourceCulture);
            }
        }

        public static string HomeLarge {
            get {
                return ResourceManager.GetString("HomeLarge", resourceCulture);
            }
        }

        public static string HomeManagementLarge {
            get {
                return ResourceManager.GetString("HomeManagementLarge", resourceCulture);
            }
        }

        public static string HomeManagementSmall {
            get {
                return ResourceManager.GetString("HomeManagementSmall", resourceCulture);
            }
        }

        public static string HomeSmall {
            get {
                return ResourceManager.GetString("HomeSmall", resourceCulture);
            }
        }

        public static string HSBCLarge {
            get {
                return ResourceManager.GetString("HSBCLarge", resourceCulture);
            }
        }

        public static string ICloudLarge {
            get {
                return ResourceManager.GetString("ICloudLarge", resourceCulture);
            }
        }

        public static string ImdbLarge {
            get {
                return ResourceManager.GetString("ImdbLarge", resourceCulture);
            }
        }

        public static string ImportComputerSmall {
            get {
                return ResourceManager.GetString("ImportComputerSmall", resourceCulture);
            }
        }

        public static string ImportLarge {
            get {
                return ResourceManager.GetString("ImportLarge", resourceCulture);
            }
        }

        public static string ImportSmall {
            get {
                return ResourceManager.GetString("ImportSmall", resourceCulture);
            }
        }

        public static string InformationLarge {
            get {
                return ResourceManager.GetString("InformationLarge", resourceCulture);
            }
        }

        public static string InformationSectionLarge {
            get {
                return ResourceManager.GetString("InformationSectionLarge", resourceCulture);
            }
        }

        public static string InformationSectionSelectedLarge {
            get {
                return ResourceManager.GetString("InformationSectionSelectedLarge", resourceCulture);
            }
        }

        public static string InformationSectionSelectedSmall {
            get {
                return ResourceManager.GetString("InformationSectionSelectedSmall", resourceCulture);
            }
        }

        public static string InformationSectionSmall {
            get {
                return ResourceManager.GetString("InformationSectionSmall", resourceCulture);
            }
        }

        public static string InformationSmall {
            get {
                return ResourceManager.GetString("InformationSmall", resourceCulture);
            }
        }

        public static string InformationTemplate {
            get {
                return ResourceManager.GetString("InformationTemplate", resourceCulture);
            }
        }

        public static string InformationTemplateSelected {
            get {
                return ResourceManager.GetString("InformationTemplateSelected", resourceCulture);
            }
        }

        public static string INGLarge {
            get {
                return ResourceManager.GetString("INGLarge", resourceCulture);
            }
        }

        public static string ItuneLarge {
            get {
                return ResourceManager.GetString("ItuneLarge", resourceCulture);
            }
        }

        public static string KeyboardRedirectLarge {
            get {
                return ResourceManager.GetString("KeyboardRedirectLarge", resourceCulture);
            }
        }

        public static string KeyboardRedirectSmall {
            get {
                return ResourceManager.GetString("KeyboardRedirectSmall", resourceCulture);
            }
        }

        public static string LastFmLarge {
            get {
                return ResourceManager.GetString("LastFmLarge", resourceCulture);
            }
        }

        public static string LicenseLarge {
            get {
                return ResourceManager.GetString("LicenseLarge", resourceCulture);
            }
        }

        public static string LicenseSmall {
            get {
                return ResourceManager.GetString("LicenseSmall", resourceCulture);
            }
        }

        public static string LinkedInLarge {
            get {
                return ResourceManager.GetString("LinkedInLarge", resourceCulture);
            }
        }

        public static string LiveLarge {
            get {
                return ResourceManager.GetString("LiveLarge", resourceCulture);
            }
        }

        public static string LiveMailLarge {
            get {
                return ResourceManager.GetString("LiveMailLarge", resourceCulture);
            }
        }

        public static string LocalLogSelectedSmall {
            get {
                return ResourceManager.GetString("LocalLogSelectedSmall", resourceCulture);
            }
        }

        public static string LocalLogSmall {
            get {
                return ResourceManager.GetString("LocalLogSmall", resourceCulture);
            }
        }

        public static string LocalLogTemplate {
            get {
                return ResourceManager.GetString("LocalLogTemplate", resourceCulture);
            }
        }

        public static string LockEditOverlaySmall {
            get {
                return ResourceManager.GetString("LockEditOverlaySmall", resourceCulture);
            }
        }

        public static string LockLarge {
            get {
                return ResourceManager.GetString("LockLarge", resourceCulture);
            }
        }

        public static string LockSmall {
            get {
                return ResourceManager.GetString("LockSmall", resourceCulture);
            }
        }

        public static string LockTemplate {
            get {
                return ResourceManager.GetString("LockTemplate", resourceCulture);
            }
        }

        public static string LogLarge {
            get {
                return ResourceManager.GetString("LogLarge", resourceCulture);
            }
        }

        public static string LogMeInLarge {
            get {
                return ResourceManager.GetString("LogMeInLarge", resourceCulture);
            }
        }

        public static string LogoffLarge {
            get {
                return ResourceManager.GetString("LogoffLarge", resourceCulture);
            }
        }

        public static string LogoffSmall {
            get {
                return ResourceManager.GetString("LogoffSmall", resourceCulture);
            }
        }

        public static string LogOffTemplate {
            get {
                return ResourceManager.GetString("LogOffTemplate", resourceCulture);
            }
        }

        public static string LogSmall {
            get {
                return ResourceManager.GetString("LogSmall", resourceCulture);
            }
        }

        public static string MacroLarge {
            get {
                return ResourceManager.GetString("MacroLarge", resourceCulture);
            }
        }

        public static string MacroScriptAppleScript64x64 {
            get {
                return ResourceManager.GetString("MacroScriptAppleScript64x64", resourceCulture);
            }
        }

        public static string MacroScriptAppleScriptLarge {
            get {
                return ResourceManager.GetString("MacroScriptAppleScriptLarge", resourceCulture);
            }
        }

        public static string MacroScriptAppleScriptSmall {
            get {
                return ResourceManager.GetString("MacroScriptAppleScriptSmall", resourceCulture);
            }
        }

        public static string MacroScriptAutoHotKey64x64 {
            get {
                return ResourceManager.GetString("MacroScriptAutoHotKey64x64", resourceCulture);
            }
        }

        public static string MacroScriptAutoHotKeyLarge {
            get {
                return ResourceManager.GetString("MacroScriptAutoHotKeyLarge", resourceCulture);
            }
        }

        public static string MacroScriptAutoHotKeySmall {
            get {
                return ResourceManager.GetString("MacroScriptAutoHotKeySmall", resourceCulture);
            }
        }

        public static string MacroScriptAutoIT64x64 {
            get {
                return ResourceManager.GetString("MacroScriptAutoIT64x64", resourceCulture);
            }
        }

        public static string MacroScriptAutoITLarge {
            get {
                return ResourceManager.GetString("MacroScriptAutoITLarge", resourceCulture);
            }
        }

        public static string MacroScriptAutoITSmall {
            get {
                return ResourceManager.GetString("MacroScriptAutoITSmall", resourceCulture);
            }
        }

        public static string MacroScriptCommandLine64x64 {
            get {
                return ResourceManager.GetString("MacroScriptCommandLine64x64", resourceCulture);
            }
        }

        public static string MacroScriptCommandLineLarge {
            get {
                return ResourceManager.GetString("MacroScriptCommandLineLarge", resourceCulture);
            }
        }

        public static string MacroScriptCommandLineSmall {
            get {
                return ResourceManager.GetString("MacroScriptCommandLineSmall", resourceCulture);
            }
        }

        public static string MacroScriptDatabaseQuery64x64 {
            get {
                return ResourceManager.GetString("MacroScriptDatabaseQuery64x64", resourceCulture);
            }
        }

        public static string MacroScriptDatabaseQueryLarge {
            get {
                return ResourceManager.GetString("MacroScriptDatabaseQueryLarge", resourceCulture);
            }
        }

        public static string MacroScriptDatabaseQuerySmall {
            get {
                return ResourceManager.GetString("MacroScriptDatabaseQuerySmall", resourceCulture);
            }
        }

        public static string MacroScriptJitbitMacroRecorder64x64 {
            get {
                return ResourceManager.GetString("MacroScriptJitbitMacroRecorder64x64", resourceCulture);
            }
        }

        public static string MacroScriptJitbitMacroRecorderLarge {
            get {
                return ResourceManager.GetString("MacroScriptJitbitMacroRecorderLarge", resourceCulture);
            }
        }

        public static string MacroScriptJitbitMacroRecorderSmall {
            get {
                return ResourceManager.GetString("MacroScriptJitbitMacroRecorderSmall", resourceCulture);
            }
        }

        public static string MacroScriptPowerShellLocal64x64 {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellLocal64x64", resourceCulture);
            }
        }

        public static string MacroScriptPowerShellLocalLarge {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellLocalLarge", resourceCulture);
            }
        }
    }
}
