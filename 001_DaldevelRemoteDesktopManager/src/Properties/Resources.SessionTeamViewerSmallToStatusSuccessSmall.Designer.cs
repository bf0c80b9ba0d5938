namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        public static string SessionTeamViewerSmall {
            get {
                return ResourceManager.GetString("SessionTeamViewerSmall", resourceCulture);
            }
        }
        
        public static string SessionTelnetTerminal64x64 {
            get {
                return ResourceManager.GetString("SessionTelnetTerminal64x64", resourceCulture);
            }
        }
        
        public static string SessionTelnetTerminalLarge {
            get {
                return ResourceManager.GetString("SessionTelnetTerminalLarge", resourceCulture);
            }
        }
        
        public static string SessionTelnetTerminalSmall {
            get {
                return ResourceManager.GetString("SessionTelnetTerminalSmall", resourceCulture);
            }
        }
        
        public static string SessionTerminalServices64x64 {
            get {
                return ResourceManager.GetString("SessionTerminalServices64x64", resourceCulture);
            }
        }
        
        public static string SessionTerminalServicesLarge {
            get {
                return ResourceManager.GetString("SessionTerminalServicesLarge", resourceCulture);
            }
        }
        
        public static string SessionTerminalServicesSmall {
            get {
                return ResourceManager.GetString("SessionTerminalServicesSmall", resourceCulture);
            }
        }
        
        public static string SessionTFTP64x64 {
            get {
                return ResourceManager.GetString("SessionTFTP64x64", resourceCulture);
            }
        }
        
        public static string SessionTFTPLarge {
            get {
                return ResourceManager.GetString("SessionTFTPLarge", resourceCulture);
            }
        }
        
        public static string SessionTFTPSmall {
            get {
                return ResourceManager.GetString("SessionTFTPSmall", resourceCulture);
            }
        }
        
        public static string SessionToolLarge {
            get {
                return ResourceManager.GetString("SessionToolLarge", resourceCulture);
            }
        }
        
        public static string SessionToolSmall {
            get {
                return ResourceManager.GetString("SessionToolSmall", resourceCulture);
            }
        }
        
        public static string SessionVirtaulPC64x64 {
            get {
                return ResourceManager.GetString("SessionVirtaulPC64x64", resourceCulture);
            }
        }
        
        public static string SessionVirtualBox64x64 {
            get {
                return ResourceManager.GetString("SessionVirtualBox64x64", resourceCulture);
            }
        }
        
        public static string SessionVirtualBoxLarge {
            get {
                return ResourceManager.GetString("SessionVirtualBoxLarge", resourceCulture);
            }
        }
        
        public static string SessionVirtualBoxSmall {
            get {
                return ResourceManager.GetString("SessionVirtualBoxSmall", resourceCulture);
            }
        }
        
        public static string SessionVirtualPCLarge {
            get {
                return ResourceManager.GetString("SessionVirtualPCLarge", resourceCulture);
            }
        }
        
        public static string SessionVirtualPCSmall {
            get {
                return ResourceManager.GetString("SessionVirtualPCSmall", resourceCulture);
            }
        }
        
        public static string SessionVMRC64x64 {
            get {
                return ResourceManager.GetString("SessionVMRC64x64", resourceCulture);
            }
        }
        
        public static string SessionVMRCLarge {
            get {
                return ResourceManager.GetString("SessionVMRCLarge", resourceCulture);
            }
        }
        
        public static string SessionVMRCSmall {
            get {
                return ResourceManager.GetString("SessionVMRCSmall", resourceCulture);
            }
        }
        
        public static string SessionVMWare64x64 {
            get {
                return ResourceManager.GetString("SessionVMWare64x64", resourceCulture);
            }
        }
        
        public static string SessionVMWareConsole64x64 {
            get {
                return ResourceManager.GetString("SessionVMWareConsole64x64", resourceCulture);
            }
        }
        
        public static string SessionVMWareConsoleLarge {
            get {
                return ResourceManager.GetString("SessionVMWareConsoleLarge", resourceCulture);
            }
        }
        
        public static string SessionVMWareConsoleSmall {
            get {
                return ResourceManager.GetString("SessionVMWareConsoleSmall", resourceCulture);
            }
        }
        
        public static string SessionVMWareLarge {
            get {
                return ResourceManager.GetString("SessionVMWareLarge", resourceCulture);
            }
        }
        
        public static string SessionVMWareSmall {
            get {
                return ResourceManager.GetString("SessionVMWareSmall", resourceCulture);
            }
        }
        
        public static string SessionVNC64x64 {
            get {
                return ResourceManager.GetString("SessionVNC64x64", resourceCulture);
            }
        }
        
        public static string SessionVNCLarge {
            get {
                return ResourceManager.GetString("SessionVNCLarge", resourceCulture);
            }
        }
        
        public static string SessionVNCSmall {
            get {
                return ResourceManager.GetString("SessionVNCSmall", resourceCulture);
            }
        }
        
        public static string SessionVPN64x64 {
            get {
                return ResourceManager.GetString("SessionVPN64x64", resourceCulture);
            }
        }
        
        public static string SessionVPNLarge {
            get {
                return ResourceManager.GetString("SessionVPNLarge", resourceCulture);
            }
        }
        
        public static string SessionVPNSmall {
            get {
                return ResourceManager.GetString("SessionVPNSmall", resourceCulture);
            }
        }
        
        public static string SessionWayk64x64 {
            get {
                return ResourceManager.GetString("SessionWayk64x64", resourceCulture);
            }
        }
        
        public static string SessionWaykLarge {
            get {
                return ResourceManager.GetString("SessionWaykLarge", resourceCulture);
            }
        }
        
        public static string SessionWaykSmall {
            get {
                return ResourceManager.GetString("SessionWaykSmall", resourceCulture);
            }
        }
        
        public static string SessionWebBrowser64x64 {
            get {
                return ResourceManager.GetString("SessionWebBrowser64x64", resourceCulture);
            }
        }
        
        public static string SessionWebBrowserLarge {
            get {
                return ResourceManager.GetString("SessionWebBrowserLarge", resourceCulture);
            }
        }
        
        public static string SessionWebBrowserSmall {
            get {
                return ResourceManager.GetString("SessionWebBrowserSmall", resourceCulture);
            }
        }
        
        public static string SessionWebDav64x64 {
            get {
                return ResourceManager.GetString("SessionWebDav64x64", resourceCulture);
            }
        }
        
        public static string SessionWebDavLarge {
            get {
                return ResourceManager.GetString("SessionWebDavLarge", resourceCulture);
            }
        }
        
        public static string SessionWebDavSmall {
            get {
                return ResourceManager.GetString("SessionWebDavSmall", resourceCulture);
            }
        }
        
        public static string SessionWindowsVirtualPC64x64 {
            get {
                return ResourceManager.GetString("SessionWindowsVirtualPC64x64", resourceCulture);
            }
        }
        
        public static string SessionWindowsVirtualPCLarge {
            get {
                return ResourceManager.GetString("SessionWindowsVirtualPCLarge", resourceCulture);
            }
        }
        
        public static string SessionWindowsVirtualPCSmall {
            get {
                return ResourceManager.GetString("SessionWindowsVirtualPCSmall", resourceCulture);
            }
        }
        
        public static string SessionXenServerConsole64x64 {
            get {
                return ResourceManager.GetString("SessionXenServerConsole64x64", resourceCulture);
            }
        }
        
        public static string SessionXenServerConsoleLarge {
            get {
                return ResourceManager.GetString("SessionXenServerConsoleLarge", resourceCulture);
            }
        }
        
        public static string SessionXenServerConsoleSmall {
            get {
                return ResourceManager.GetString("SessionXenServerConsoleSmall", resourceCulture);
            }
        }
        
        public static string SessionXenServerLarge {
            get {
                return ResourceManager.GetString("SessionXenServerLarge", resourceCulture);
            }
        }
        
        public static string SessionXenServerSmall {
            get {
                return ResourceManager.GetString("SessionXenServerSmall", resourceCulture);
            }
        }
        
        public static string SessionXWindow64x64 {
            get {
                return ResourceManager.GetString("SessionXWindow64x64", resourceCulture);
            }
        }
        
        public static string SessionXWindowLarge {
            get {
                return ResourceManager.GetString("SessionXWindowLarge", resourceCulture);
            }
        }
        
        public static string SessionXWindowSmall {
            get {
                return ResourceManager.GetString("SessionXWindowSmall", resourceCulture);
            }
        }
        
        public static string SettingsAdvancedLarge {
            get {
                return ResourceManager.GetString("SettingsAdvancedLarge", resourceCulture);
            }
        }
        
        public static string SettingsAdvancedSmall {
            get {
                return ResourceManager.GetString("SettingsAdvancedSmall", resourceCulture);
            }
        }
        
        public static string SettingsGeneralLarge {
            get {
                return ResourceManager.GetString("SettingsGeneralLarge", resourceCulture);
            }
        }
        
        public static string SettingsGeneralSmall {
            get {
                return ResourceManager.GetString("SettingsGeneralSmall", resourceCulture);
            }
        }
        
        public static string SettingsSecurityLarge {
            get {
                return ResourceManager.GetString("SettingsSecurityLarge", resourceCulture);
            }
        }
        
        public static string SettingsSecuritySmall {
            get {
                return ResourceManager.GetString("SettingsSecuritySmall", resourceCulture);
            }
        }
        
        public static string SettingsSessionTypeLarge {
            get {
                return ResourceManager.GetString("SettingsSessionTypeLarge", resourceCulture);
            }
        }
        
        public static string SettingsSessionTypeSmall {
            get {
                return ResourceManager.GetString("SettingsSessionTypeSmall", resourceCulture);
            }
        }
        
        public static string SettingsToolsLarge {
            get {
                return ResourceManager.GetString("SettingsToolsLarge", resourceCulture);
            }
        }
        
        public static string SettingsToolsSmall {
            get {
                return ResourceManager.GetString("SettingsToolsSmall", resourceCulture);
            }
        }
        
        public static string SettingsUserInterfaceLarge {
            get {
                return ResourceManager.GetString("SettingsUserInterfaceLarge", resourceCulture);
            }
        }
        
        public static string SettingsUserInterfaceSmall {
            get {
                return ResourceManager.GetString("SettingsUserInterfaceSmall", resourceCulture);
            }
        }
        
        public static string sFtpLarge {
            get {
                return ResourceManager.GetString("sFtpLarge", resourceCulture);
            }
        }
        
        public static string sFtpSmall {
            get {
                return ResourceManager.GetString("sFtpSmall", resourceCulture);
            }
        }
        
        public static string ShareitLarge {
            get {
                return ResourceManager.GetString("ShareitLarge", resourceCulture);
            }
        }
        
        public static string ShareLarge {
            get {
                return ResourceManager.GetString("ShareLarge", resourceCulture);
            }
        }
        
        public static string ShareSmall {
            get {
                return ResourceManager.GetString("ShareSmall", resourceCulture);
            }
        }
        
        public static string ShortcutLarge {
            get {
                return ResourceManager.GetString("ShortcutLarge", resourceCulture);
            }
        }
        
        public static string ShortcutOverlaySmall {
            get {
                return ResourceManager.GetString("ShortcutOverlaySmall", resourceCulture);
            }
        }
        
        public static string ShortcutSmall {
            get {
                return ResourceManager.GetString("ShortcutSmall", resourceCulture);
            }
        }
        
        public static string ShowFooterLarge {
            get {
                return ResourceManager.GetString("ShowFooterLarge", resourceCulture);
            }
        }
        
        public static string ShowFooterSmall {
            get {
                return ResourceManager.GetString("ShowFooterSmall", resourceCulture);
            }
        }
        
        public static string ShutdownLarge {
            get {
                return ResourceManager.GetString("ShutdownLarge", resourceCulture);
            }
        }
        
        public static string ShutdownSmall {
            get {
                return ResourceManager.GetString("ShutdownSmall", resourceCulture);
            }
        }
        
        public static string ShutdownTemplate {
            get {
                return ResourceManager.GetString("ShutdownTemplate", resourceCulture);
            }
        }
        
        public static string SkypeLarge {
            get {
                return ResourceManager.GetString("SkypeLarge", resourceCulture);
            }
        }
        
        public static string SkypeSmall {
            get {
                return ResourceManager.GetString("SkypeSmall", resourceCulture);
            }
        }
        
        public static string SkypeTemplate {
            get {
                return ResourceManager.GetString("SkypeTemplate", resourceCulture);
            }
        }
        
        public static string SmartSizingLarge {
            get {
                return ResourceManager.GetString("SmartSizingLarge", resourceCulture);
            }
        }
        
        public static string SmartSizingSmall {
            get {
                return ResourceManager.GetString("SmartSizingSmall", resourceCulture);
            }
        }
        
        public static string SoftwareSectionLarge {
            get {
                return ResourceManager.GetString("SoftwareSectionLarge", resourceCulture);
            }
        }
        
        public static string SoftwareSectionSelectedLarge {
            get {
                return ResourceManager.GetString("SoftwareSectionSelectedLarge", resourceCulture);
            }
        }
        
        public static string SoftwareSectionSelectedSmall {
            get {
                return ResourceManager.GetString("SoftwareSectionSelectedSmall", resourceCulture);
            }
        }
        
        public static string SoftwareSectionSmall {
            get {
                return ResourceManager.GetString("SoftwareSectionSmall", resourceCulture);
            }
        }
        
        public static string SQLiteLarge {
            get {
                return ResourceManager.GetString("SQLiteLarge", resourceCulture);
            }
        }
        
        public static string SQLiteSmall {
            get {
                return ResourceManager.GetString("SQLiteSmall", resourceCulture);
            }
        }
        
        public static string SQLServerLarge {
            get {
                return ResourceManager.GetString("SQLServerLarge", resourceCulture);
            }
        }
        
        public static string SQLServerSmall {
            get {
                return ResourceManager.GetString("SQLServerSmall", resourceCulture);
            }
        }
        
        public static string StatisticsSectionLarge {
            get {
                return ResourceManager.GetString("StatisticsSectionLarge", resourceCulture);
            }
        }
        
        public static string StatisticsSectionSelectedLarge {
            get {
                return ResourceManager.GetString("StatisticsSectionSelectedLarge", resourceCulture);
            }
        }
        
        public static string StatisticsSectionSelectedSmall {
            get {
                return ResourceManager.GetString("StatisticsSectionSelectedSmall", resourceCulture);
            }
        }
        
        public static string StatisticsSectionSmall {
            get {
                return ResourceManager.GetString("StatisticsSectionSmall", resourceCulture);
            }
        }
        
        public static string StatusConnectedLarge {
            get {
                return ResourceManager.GetString("StatusConnectedLarge", resourceCulture);
            }
        }
        
        public static string StatusConnectedSmall {
            get {
                return ResourceManager.GetString("StatusConnectedSmall", resourceCulture);
            }
        }
        
        public static string StatusDisabledLarge {
            get {
                return ResourceManager.GetString("StatusDisabledLarge", resourceCulture);
            }
        }
        
        public static string StatusDisabledSmall {
            get {
                return ResourceManager.GetString("StatusDisabledSmall", resourceCulture);
            }
        }
        
        public static string StatusExpiredLarge {
            get {
                return ResourceManager.GetString("StatusExpiredLarge", resourceCulture);
            }
        }
        
        public static string StatusExpiredSmall {
            get {
                return ResourceManager.GetString("StatusExpiredSmall", resourceCulture);
            }
        }
        
        public static string StatusFailSmall {
            get {
                return ResourceManager.GetString("StatusFailSmall", resourceCulture);
            }
        }
        
        public static string StatusLarge {
            get {
                return ResourceManager.GetString("StatusLarge", resourceCulture);
            }
        }
        
        public static string StatusLockedLarge {
            get {
                return ResourceManager.GetString("StatusLockedLarge", resourceCulture);
            }
        }
        
        public static string StatusLockedSmall {
            get {
                return ResourceManager.GetString("StatusLockedSmall", resourceCulture);
            }
        }
        
        public static string StatusSmall {
            get {
                return ResourceManager.GetString("StatusSmall", resourceCulture);
            }
        }
        
        public static string StatusSuccessSmall {
            get {
                return ResourceManager.GetString("StatusSuccessSmall", resourceCulture);
            }
        }
    }
}
