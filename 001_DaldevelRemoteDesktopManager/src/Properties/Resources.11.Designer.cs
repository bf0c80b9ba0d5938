namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        public static string SessionTeamViewerSmall {
            get {
                return ResourceManager.GetString("SessionTeamViewerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionTelnetTerminal64x64 {
            get {
                return ResourceManager.GetString("SessionTelnetTerminal64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionTelnetTerminalLarge {
            get {
                return ResourceManager.GetString("SessionTelnetTerminalLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionTelnetTerminalSmall {
            get {
                return ResourceManager.GetString("SessionTelnetTerminalSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionTerminalServices64x64 {
            get {
                return ResourceManager.GetString("SessionTerminalServices64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionTerminalServicesLarge {
            get {
                return ResourceManager.GetString("SessionTerminalServicesLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionTerminalServicesSmall {
            get {
                return ResourceManager.GetString("SessionTerminalServicesSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionTFTP64x64 {
            get {
                return ResourceManager.GetString("SessionTFTP64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionTFTPLarge {
            get {
                return ResourceManager.GetString("SessionTFTPLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionTFTPSmall {
            get {
                return ResourceManager.GetString("SessionTFTPSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionToolLarge {
            get {
                return ResourceManager.GetString("SessionToolLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionToolSmall {
            get {
                return ResourceManager.GetString("SessionToolSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVirtaulPC64x64 {
            get {
                return ResourceManager.GetString("SessionVirtaulPC64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVirtualBox64x64 {
            get {
                return ResourceManager.GetString("SessionVirtualBox64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVirtualBoxLarge {
            get {
                return ResourceManager.GetString("SessionVirtualBoxLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVirtualBoxSmall {
            get {
                return ResourceManager.GetString("SessionVirtualBoxSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVirtualPCLarge {
            get {
                return ResourceManager.GetString("SessionVirtualPCLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVirtualPCSmall {
            get {
                return ResourceManager.GetString("SessionVirtualPCSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVMRC64x64 {
            get {
                return ResourceManager.GetString("SessionVMRC64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVMRCLarge {
            get {
                return ResourceManager.GetString("SessionVMRCLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVMRCSmall {
            get {
                return ResourceManager.GetString("SessionVMRCSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVMWare64x64 {
            get {
                return ResourceManager.GetString("SessionVMWare64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVMWareConsole64x64 {
            get {
                return ResourceManager.GetString("SessionVMWareConsole64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVMWareConsoleLarge {
            get {
                return ResourceManager.GetString("SessionVMWareConsoleLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVMWareConsoleSmall {
            get {
                return ResourceManager.GetString("SessionVMWareConsoleSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVMWareLarge {
            get {
                return ResourceManager.GetString("SessionVMWareLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVMWareSmall {
            get {
                return ResourceManager.GetString("SessionVMWareSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVNC64x64 {
            get {
                return ResourceManager.GetString("SessionVNC64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVNCLarge {
            get {
                return ResourceManager.GetString("SessionVNCLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVNCSmall {
            get {
                return ResourceManager.GetString("SessionVNCSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVPN64x64 {
            get {
                return ResourceManager.GetString("SessionVPN64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVPNLarge {
            get {
                return ResourceManager.GetString("SessionVPNLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionVPNSmall {
            get {
                return ResourceManager.GetString("SessionVPNSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWayk64x64 {
            get {
                return ResourceManager.GetString("SessionWayk64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWaykLarge {
            get {
                return ResourceManager.GetString("SessionWaykLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWaykSmall {
            get {
                return ResourceManager.GetString("SessionWaykSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWebBrowser64x64 {
            get {
                return ResourceManager.GetString("SessionWebBrowser64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWebBrowserLarge {
            get {
                return ResourceManager.GetString("SessionWebBrowserLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWebBrowserSmall {
            get {
                return ResourceManager.GetString("SessionWebBrowserSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWebDav64x64 {
            get {
                return ResourceManager.GetString("SessionWebDav64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWebDavLarge {
            get {
                return ResourceManager.GetString("SessionWebDavLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWebDavSmall {
            get {
                return ResourceManager.GetString("SessionWebDavSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWindowsVirtualPC64x64 {
            get {
                return ResourceManager.GetString("SessionWindowsVirtualPC64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWindowsVirtualPCLarge {
            get {
                return ResourceManager.GetString("SessionWindowsVirtualPCLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionWindowsVirtualPCSmall {
            get {
                return ResourceManager.GetString("SessionWindowsVirtualPCSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionXenServerConsole64x64 {
            get {
                return ResourceManager.GetString("SessionXenServerConsole64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionXenServerConsoleLarge {
            get {
                return ResourceManager.GetString("SessionXenServerConsoleLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionXenServerConsoleSmall {
            get {
                return ResourceManager.GetString("SessionXenServerConsoleSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionXenServerLarge {
            get {
                return ResourceManager.GetString("SessionXenServerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionXenServerSmall {
            get {
                return ResourceManager.GetString("SessionXenServerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionXWindow64x64 {
            get {
                return ResourceManager.GetString("SessionXWindow64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionXWindowLarge {
            get {
                return ResourceManager.GetString("SessionXWindowLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionXWindowSmall {
            get {
                return ResourceManager.GetString("SessionXWindowSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsAdvancedLarge {
            get {
                return ResourceManager.GetString("SettingsAdvancedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsAdvancedSmall {
            get {
                return ResourceManager.GetString("SettingsAdvancedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsGeneralLarge {
            get {
                return ResourceManager.GetString("SettingsGeneralLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsGeneralSmall {
            get {
                return ResourceManager.GetString("SettingsGeneralSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsSecurityLarge {
            get {
                return ResourceManager.GetString("SettingsSecurityLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsSecuritySmall {
            get {
                return ResourceManager.GetString("SettingsSecuritySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsSessionTypeLarge {
            get {
                return ResourceManager.GetString("SettingsSessionTypeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsSessionTypeSmall {
            get {
                return ResourceManager.GetString("SettingsSessionTypeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsToolsLarge {
            get {
                return ResourceManager.GetString("SettingsToolsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsToolsSmall {
            get {
                return ResourceManager.GetString("SettingsToolsSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsUserInterfaceLarge {
            get {
                return ResourceManager.GetString("SettingsUserInterfaceLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingsUserInterfaceSmall {
            get {
                return ResourceManager.GetString("SettingsUserInterfaceSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string sFtpLarge {
            get {
                return ResourceManager.GetString("sFtpLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string sFtpSmall {
            get {
                return ResourceManager.GetString("sFtpSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShareitLarge {
            get {
                return ResourceManager.GetString("ShareitLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShareLarge {
            get {
                return ResourceManager.GetString("ShareLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShareSmall {
            get {
                return ResourceManager.GetString("ShareSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShortcutLarge {
            get {
                return ResourceManager.GetString("ShortcutLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShortcutOverlaySmall {
            get {
                return ResourceManager.GetString("ShortcutOverlaySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShortcutSmall {
            get {
                return ResourceManager.GetString("ShortcutSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShowFooterLarge {
            get {
                return ResourceManager.GetString("ShowFooterLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShowFooterSmall {
            get {
                return ResourceManager.GetString("ShowFooterSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShutdownLarge {
            get {
                return ResourceManager.GetString("ShutdownLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShutdownSmall {
            get {
                return ResourceManager.GetString("ShutdownSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShutdownTemplate {
            get {
                return ResourceManager.GetString("ShutdownTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SkypeLarge {
            get {
                return ResourceManager.GetString("SkypeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SkypeSmall {
            get {
                return ResourceManager.GetString("SkypeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SkypeTemplate {
            get {
                return ResourceManager.GetString("SkypeTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SmartSizingLarge {
            get {
                return ResourceManager.GetString("SmartSizingLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SmartSizingSmall {
            get {
                return ResourceManager.GetString("SmartSizingSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SoftwareSectionLarge {
            get {
                return ResourceManager.GetString("SoftwareSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SoftwareSectionSelectedLarge {
            get {
                return ResourceManager.GetString("SoftwareSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SoftwareSectionSelectedSmall {
            get {
                return ResourceManager.GetString("SoftwareSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SoftwareSectionSmall {
            get {
                return ResourceManager.GetString("SoftwareSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SQLiteLarge {
            get {
                return ResourceManager.GetString("SQLiteLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SQLiteSmall {
            get {
                return ResourceManager.GetString("SQLiteSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SQLServerLarge {
            get {
                return ResourceManager.GetString("SQLServerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SQLServerSmall {
            get {
                return ResourceManager.GetString("SQLServerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatisticsSectionLarge {
            get {
                return ResourceManager.GetString("StatisticsSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatisticsSectionSelectedLarge {
            get {
                return ResourceManager.GetString("StatisticsSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatisticsSectionSelectedSmall {
            get {
                return ResourceManager.GetString("StatisticsSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatisticsSectionSmall {
            get {
                return ResourceManager.GetString("StatisticsSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusConnectedLarge {
            get {
                return ResourceManager.GetString("StatusConnectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusConnectedSmall {
            get {
                return ResourceManager.GetString("StatusConnectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusDisabledLarge {
            get {
                return ResourceManager.GetString("StatusDisabledLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusDisabledSmall {
            get {
                return ResourceManager.GetString("StatusDisabledSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusExpiredLarge {
            get {
                return ResourceManager.GetString("StatusExpiredLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusExpiredSmall {
            get {
                return ResourceManager.GetString("StatusExpiredSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusFailSmall {
            get {
                return ResourceManager.GetString("StatusFailSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusLarge {
            get {
                return ResourceManager.GetString("StatusLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusLockedLarge {
            get {
                return ResourceManager.GetString("StatusLockedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusLockedSmall {
            get {
                return ResourceManager.GetString("StatusLockedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusSmall {
            get {
                return ResourceManager.GetString("StatusSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusSuccessSmall {
            get {
                return ResourceManager.GetString("StatusSuccessSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
