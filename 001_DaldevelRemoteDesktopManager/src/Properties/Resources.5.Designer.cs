namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        public static string GroupCustomer64x64 {
            get {
                return ResourceManager.GetString("GroupCustomer64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupCustomerLarge {
            get {
                return ResourceManager.GetString("GroupCustomerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupCustomerSmall {
            get {
                return ResourceManager.GetString("GroupCustomerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupDatabase64x64 {
            get {
                return ResourceManager.GetString("GroupDatabase64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupDatabaseLarge {
            get {
                return ResourceManager.GetString("GroupDatabaseLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupDatabaseSmall {
            get {
                return ResourceManager.GetString("GroupDatabaseSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupDevice64x64 {
            get {
                return ResourceManager.GetString("GroupDevice64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupDeviceLarge {
            get {
                return ResourceManager.GetString("GroupDeviceLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupDeviceSmall {
            get {
                return ResourceManager.GetString("GroupDeviceSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupDomain64x64 {
            get {
                return ResourceManager.GetString("GroupDomain64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupDomainLarge {
            get {
                return ResourceManager.GetString("GroupDomainLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupDomainSmall {
            get {
                return ResourceManager.GetString("GroupDomainSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupFolder64x64 {
            get {
                return ResourceManager.GetString("GroupFolder64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupFolderLarge {
            get {
                return ResourceManager.GetString("GroupFolderLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupFolderSmall {
            get {
                return ResourceManager.GetString("GroupFolderSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupIdentity64x64 {
            get {
                return ResourceManager.GetString("GroupIdentity64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupIdentityLarge {
            get {
                return ResourceManager.GetString("GroupIdentityLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupIdentitySmall {
            get {
                return ResourceManager.GetString("GroupIdentitySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupLarge {
            get {
                return ResourceManager.GetString("GroupLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupPrinter64x64 {
            get {
                return ResourceManager.GetString("GroupPrinter64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupPrinterLarge {
            get {
                return ResourceManager.GetString("GroupPrinterLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupPrinterSmall {
            get {
                return ResourceManager.GetString("GroupPrinterSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupRefreshSmall {
            get {
                return ResourceManager.GetString("GroupRefreshSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupRootLarge {
            get {
                return ResourceManager.GetString("GroupRootLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupRootSmall {
            get {
                return ResourceManager.GetString("GroupRootSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupSaveSmall {
            get {
                return ResourceManager.GetString("GroupSaveSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupServer64x64 {
            get {
                return ResourceManager.GetString("GroupServer64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupServerLarge {
            get {
                return ResourceManager.GetString("GroupServerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupServerSmall {
            get {
                return ResourceManager.GetString("GroupServerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupSite64x64 {
            get {
                return ResourceManager.GetString("GroupSite64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupSiteLarge {
            get {
                return ResourceManager.GetString("GroupSiteLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupSiteSmall {
            get {
                return ResourceManager.GetString("GroupSiteSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupSmall {
            get {
                return ResourceManager.GetString("GroupSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupSoftware64x64 {
            get {
                return ResourceManager.GetString("GroupSoftware64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupSoftwareLarge {
            get {
                return ResourceManager.GetString("GroupSoftwareLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupSoftwareSmall {
            get {
                return ResourceManager.GetString("GroupSoftwareSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupWorkstation64x64 {
            get {
                return ResourceManager.GetString("GroupWorkstation64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupWorkstationLarge {
            get {
                return ResourceManager.GetString("GroupWorkstationLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string GroupWorkstationSmall {
            get {
                return ResourceManager.GetString("GroupWorkstationSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HardwareSectionLarge {
            get {
                return ResourceManager.GetString("HardwareSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HardwareSectionSelectedLarge {
            get {
                return ResourceManager.GetString("HardwareSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HardwareSectionSelectedSmall {
            get {
                return ResourceManager.GetString("HardwareSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HardwareSectionSmall {
            get {
                return ResourceManager.GetString("HardwareSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string Header {
            get {
                return ResourceManager.GetString("Header", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HiddenNavigationTemplate {
            get {
                return ResourceManager.GetString("HiddenNavigationTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HomeLarge {
            get {
                return ResourceManager.GetString("HomeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HomeManagementLarge {
            get {
                return ResourceManager.GetString("HomeManagementLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HomeManagementSmall {
            get {
                return ResourceManager.GetString("HomeManagementSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HomeSmall {
            get {
                return ResourceManager.GetString("HomeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string HSBCLarge {
            get {
                return ResourceManager.GetString("HSBCLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ICloudLarge {
            get {
                return ResourceManager.GetString("ICloudLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ImdbLarge {
            get {
                return ResourceManager.GetString("ImdbLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ImportComputerSmall {
            get {
                return ResourceManager.GetString("ImportComputerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ImportLarge {
            get {
                return ResourceManager.GetString("ImportLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ImportSmall {
            get {
                return ResourceManager.GetString("ImportSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string InformationLarge {
            get {
                return ResourceManager.GetString("InformationLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string InformationSectionLarge {
            get {
                return ResourceManager.GetString("InformationSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string InformationSectionSelectedLarge {
            get {
                return ResourceManager.GetString("InformationSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string InformationSectionSelectedSmall {
            get {
                return ResourceManager.GetString("InformationSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string InformationSectionSmall {
            get {
                return ResourceManager.GetString("InformationSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string InformationSmall {
            get {
                return ResourceManager.GetString("InformationSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string InformationTemplate {
            get {
                return ResourceManager.GetString("InformationTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string InformationTemplateSelected {
            get {
                return ResourceManager.GetString("InformationTemplateSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string INGLarge {
            get {
                return ResourceManager.GetString("INGLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ItuneLarge {
            get {
                return ResourceManager.GetString("ItuneLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string KeyboardRedirectLarge {
            get {
                return ResourceManager.GetString("KeyboardRedirectLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string KeyboardRedirectSmall {
            get {
                return ResourceManager.GetString("KeyboardRedirectSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LastFmLarge {
            get {
                return ResourceManager.GetString("LastFmLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LicenseLarge {
            get {
                return ResourceManager.GetString("LicenseLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LicenseSmall {
            get {
                return ResourceManager.GetString("LicenseSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LinkedInLarge {
            get {
                return ResourceManager.GetString("LinkedInLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LiveLarge {
            get {
                return ResourceManager.GetString("LiveLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LiveMailLarge {
            get {
                return ResourceManager.GetString("LiveMailLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LocalLogSelectedSmall {
            get {
                return ResourceManager.GetString("LocalLogSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LocalLogSmall {
            get {
                return ResourceManager.GetString("LocalLogSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LocalLogTemplate {
            get {
                return ResourceManager.GetString("LocalLogTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LockEditOverlaySmall {
            get {
                return ResourceManager.GetString("LockEditOverlaySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LockLarge {
            get {
                return ResourceManager.GetString("LockLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LockSmall {
            get {
                return ResourceManager.GetString("LockSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LockTemplate {
            get {
                return ResourceManager.GetString("LockTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LogLarge {
            get {
                return ResourceManager.GetString("LogLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LogMeInLarge {
            get {
                return ResourceManager.GetString("LogMeInLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LogoffLarge {
            get {
                return ResourceManager.GetString("LogoffLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LogoffSmall {
            get {
                return ResourceManager.GetString("LogoffSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LogOffTemplate {
            get {
                return ResourceManager.GetString("LogOffTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string LogSmall {
            get {
                return ResourceManager.GetString("LogSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroLarge {
            get {
                return ResourceManager.GetString("MacroLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptAppleScript64x64 {
            get {
                return ResourceManager.GetString("MacroScriptAppleScript64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptAppleScriptLarge {
            get {
                return ResourceManager.GetString("MacroScriptAppleScriptLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptAppleScriptSmall {
            get {
                return ResourceManager.GetString("MacroScriptAppleScriptSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptAutoHotKey64x64 {
            get {
                return ResourceManager.GetString("MacroScriptAutoHotKey64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptAutoHotKeyLarge {
            get {
                return ResourceManager.GetString("MacroScriptAutoHotKeyLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptAutoHotKeySmall {
            get {
                return ResourceManager.GetString("MacroScriptAutoHotKeySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptAutoIT64x64 {
            get {
                return ResourceManager.GetString("MacroScriptAutoIT64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptAutoITLarge {
            get {
                return ResourceManager.GetString("MacroScriptAutoITLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptAutoITSmall {
            get {
                return ResourceManager.GetString("MacroScriptAutoITSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptCommandLine64x64 {
            get {
                return ResourceManager.GetString("MacroScriptCommandLine64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptCommandLineLarge {
            get {
                return ResourceManager.GetString("MacroScriptCommandLineLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptCommandLineSmall {
            get {
                return ResourceManager.GetString("MacroScriptCommandLineSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptDatabaseQuery64x64 {
            get {
                return ResourceManager.GetString("MacroScriptDatabaseQuery64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptDatabaseQueryLarge {
            get {
                return ResourceManager.GetString("MacroScriptDatabaseQueryLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptDatabaseQuerySmall {
            get {
                return ResourceManager.GetString("MacroScriptDatabaseQuerySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptJitbitMacroRecorder64x64 {
            get {
                return ResourceManager.GetString("MacroScriptJitbitMacroRecorder64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptJitbitMacroRecorderLarge {
            get {
                return ResourceManager.GetString("MacroScriptJitbitMacroRecorderLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptJitbitMacroRecorderSmall {
            get {
                return ResourceManager.GetString("MacroScriptJitbitMacroRecorderSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptPowerShellLocal64x64 {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellLocal64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptPowerShellLocalLarge {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellLocalLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
