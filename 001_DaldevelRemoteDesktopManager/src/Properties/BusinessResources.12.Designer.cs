namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {

        public static string LogMessageCategory_CustomInstallerManagement {
            get {
                return ResourceManager.GetString("LogMessageCategory_CustomInstallerManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_Default {
            get {
                return ResourceManager.GetString("LogMessageCategory_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_DirectoryServices {
            get {
                return ResourceManager.GetString("LogMessageCategory_DirectoryServices", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_EncryptionKeys {
            get {
                return ResourceManager.GetString("LogMessageCategory_EncryptionKeys", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_EventSubscription {
            get {
                return ResourceManager.GetString("LogMessageCategory_EventSubscription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_ForgotPassword {
            get {
                return ResourceManager.GetString("LogMessageCategory_ForgotPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_LicenseManagement {
            get {
                return ResourceManager.GetString("LogMessageCategory_LicenseManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_Login {
            get {
                return ResourceManager.GetString("LogMessageCategory_Login", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_LoginHistory {
            get {
                return ResourceManager.GetString("LogMessageCategory_LoginHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_PersonalConnection {
            get {
                return ResourceManager.GetString("LogMessageCategory_PersonalConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_Registration {
            get {
                return ResourceManager.GetString("LogMessageCategory_Registration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_Report {
            get {
                return ResourceManager.GetString("LogMessageCategory_Report", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_SessionManagement {
            get {
                return ResourceManager.GetString("LogMessageCategory_SessionManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_Support {
            get {
                return ResourceManager.GetString("LogMessageCategory_Support", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_UpgradeServer {
            get {
                return ResourceManager.GetString("LogMessageCategory_UpgradeServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageType_Debug {
            get {
                return ResourceManager.GetString("LogMessageType_Debug", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageType_Error {
            get {
                return ResourceManager.GetString("LogMessageType_Error", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageType_ErrorSilent {
            get {
                return ResourceManager.GetString("LogMessageType_ErrorSilent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageType_Info {
            get {
                return ResourceManager.GetString("LogMessageType_Info", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageType_Validation {
            get {
                return ResourceManager.GetString("LogMessageType_Validation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageType_Warning {
            get {
                return ResourceManager.GetString("LogMessageType_Warning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogoMode_File {
            get {
                return ResourceManager.GetString("LogoMode_File", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogoMode_None {
            get {
                return ResourceManager.GetString("LogoMode_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogoMode_Url {
            get {
                return ResourceManager.GetString("LogoMode_Url", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroExecutionMode_Default {
            get {
                return ResourceManager.GetString("MacroExecutionMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroExecutionMode_Local {
            get {
                return ResourceManager.GetString("MacroExecutionMode_Local", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroExecutionMode_RDMAgent {
            get {
                return ResourceManager.GetString("MacroExecutionMode_RDMAgent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolCategory_Macro {
            get {
                return ResourceManager.GetString("MacroScriptToolCategory_Macro", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolCategory_Script {
            get {
                return ResourceManager.GetString("MacroScriptToolCategory_Script", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolCategory_Tool {
            get {
                return ResourceManager.GetString("MacroScriptToolCategory_Tool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolVisibility_Always {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_Always", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolVisibility_Default {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolVisibility_Hidden {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_Hidden", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolVisibility_LinuxOnly {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_LinuxOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolVisibility_MacOnly {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_MacOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolVisibility_WindowsOnly {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_WindowsOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MacroScriptToolVisibility_WindowsOrMac {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_WindowsOrMac", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MainWindowCloseButtonBehavior_CloseWindow {
            get {
                return ResourceManager.GetString("MainWindowCloseButtonBehavior_CloseWindow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MainWindowCloseButtonBehavior_QuitApplication {
            get {
                return ResourceManager.GetString("MainWindowCloseButtonBehavior_QuitApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_Communications {
            get {
                return ResourceManager.GetString("MarketType_Communications", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_Education {
            get {
                return ResourceManager.GetString("MarketType_Education", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_FinanceAndInsurance {
            get {
                return ResourceManager.GetString("MarketType_FinanceAndInsurance", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_GeneralServicesToBusiness {
            get {
                return ResourceManager.GetString("MarketType_GeneralServicesToBusiness", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_Government {
            get {
                return ResourceManager.GetString("MarketType_Government", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_Health {
            get {
                return ResourceManager.GetString("MarketType_Health", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_ITServices {
            get {
                return ResourceManager.GetString("MarketType_ITServices", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_Manufacturing {
            get {
                return ResourceManager.GetString("MarketType_Manufacturing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_Other {
            get {
                return ResourceManager.GetString("MarketType_Other", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_PublicAdministration {
            get {
                return ResourceManager.GetString("MarketType_PublicAdministration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_Technology {
            get {
                return ResourceManager.GetString("MarketType_Technology", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_Transportation {
            get {
                return ResourceManager.GetString("MarketType_Transportation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MarketType_UnKnown {
            get {
                return ResourceManager.GetString("MarketType_UnKnown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MessageStatus_Read {
            get {
                return ResourceManager.GetString("MessageStatus_Read", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MessageStatus_Unread {
            get {
                return ResourceManager.GetString("MessageStatus_Unread", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MissingAddOnDirective_AutoInstall {
            get {
                return ResourceManager.GetString("MissingAddOnDirective_AutoInstall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MissingAddOnDirective_DoNothing {
            get {
                return ResourceManager.GetString("MissingAddOnDirective_DoNothing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MissingAddOnDirective_ShowDialog {
            get {
                return ResourceManager.GetString("MissingAddOnDirective_ShowDialog", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Default {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Ftp {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Ftp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Http {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Http", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Socks {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Socks", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Ssl {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Ssl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string MstscInstallationPathLabel {
            get {
                return ResourceManager.GetString("MstscInstallationPathLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationFilterMode_Default {
            get {
                return ResourceManager.GetString("NavigationFilterMode_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationFilterMode_TreatSpaceAsAnd {
            get {
                return ResourceManager.GetString("NavigationFilterMode_TreatSpaceAsAnd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationFilterMode_TreatSpaceAsOr {
            get {
                return ResourceManager.GetString("NavigationFilterMode_TreatSpaceAsOr", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationStartupViewMode_AllConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_AllConnectionView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationStartupViewMode_ApplicationToolView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_ApplicationToolView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationStartupViewMode_FavoriteConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_FavoriteConnectionView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationStartupViewMode_LastSelectedView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_LastSelectedView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationStartupViewMode_MRUConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_MRUConnectionView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationStartupViewMode_OpenedConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_OpenedConnectionView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationStartupViewMode_PersonalConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_PersonalConnectionView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationToggleLocation_ToolbarLeft {
            get {
                return ResourceManager.GetString("NavigationToggleLocation_ToolbarLeft", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NavigationToggleLocation_ToolbarRight {
            get {
                return ResourceManager.GetString("NavigationToggleLocation_ToolbarRight", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NetStatProcessType_AllConnectionsAndListeningPorts {
            get {
                return ResourceManager.GetString("NetStatProcessType_AllConnectionsAndListeningPorts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NetStatProcessType_CurrentConnectionOffloadState {
            get {
                return ResourceManager.GetString("NetStatProcessType_CurrentConnectionOffloadState", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NetStatProcessType_EthernetPerProtocolStatistics {
            get {
                return ResourceManager.GetString("NetStatProcessType_EthernetPerProtocolStatistics", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NetStatProcessType_EthernetStatistics {
            get {
                return ResourceManager.GetString("NetStatProcessType_EthernetStatistics", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NetStatProcessType_FullyQualifiedDomainNamesFQDNForForeignAddresses {
            get {
                return ResourceManager.GetString("NetStatProcessType_FullyQualifiedDomainNamesFQDNForForeignAddresses", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NetStatProcessType_PerProtocolStatistics {
            get {
                return ResourceManager.GetString("NetStatProcessType_PerProtocolStatistics", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NetStatProcessType_RoutingTable {
            get {
                return ResourceManager.GetString("NetStatProcessType_RoutingTable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoLevel_Critical {
            get {
                return ResourceManager.GetString("NotificationInfoLevel_Critical", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoLevel_Important {
            get {
                return ResourceManager.GetString("NotificationInfoLevel_Important", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoLevel_Information {
            get {
                return ResourceManager.GetString("NotificationInfoLevel_Information", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoLevel_Warning {
            get {
                return ResourceManager.GetString("NotificationInfoLevel_Warning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoType_Alert {
            get {
                return ResourceManager.GetString("NotificationInfoType_Alert", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoType_Error {
            get {
                return ResourceManager.GetString("NotificationInfoType_Error", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoType_Expiration {
            get {
                return ResourceManager.GetString("NotificationInfoType_Expiration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoType_Message {
            get {
                return ResourceManager.GetString("NotificationInfoType_Message", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoType_Notification {
            get {
                return ResourceManager.GetString("NotificationInfoType_Notification", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationInfoType_Todo {
            get {
                return ResourceManager.GetString("NotificationInfoType_Todo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OfflineEngineType_Default {
            get {
                return ResourceManager.GetString("OfflineEngineType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OfflineEngineType_OpenMCDF {
            get {
                return ResourceManager.GetString("OfflineEngineType_OpenMCDF", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OfflineEngineType_OpenMCDFv2 {
            get {
                return ResourceManager.GetString("OfflineEngineType_OpenMCDFv2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OfflineEngineType_SQLite {
            get {
                return ResourceManager.GetString("OfflineEngineType_SQLite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OfflineMode_Cache {
            get {
                return ResourceManager.GetString("OfflineMode_Cache", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OfflineMode_Disabled {
            get {
                return ResourceManager.GetString("OfflineMode_Disabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OfflineMode_ReadOnly {
            get {
                return ResourceManager.GetString("OfflineMode_ReadOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OfflineMode_ReadWrite {
            get {
                return ResourceManager.GetString("OfflineMode_ReadWrite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OneDriveType_Business {
            get {
                return ResourceManager.GetString("OneDriveType_Business", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OneDriveType_Consumer {
            get {
                return ResourceManager.GetString("OneDriveType_Consumer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string OnePasswordModeType_CredentialRedirection {
            get {
                return ResourceManager.GetString("OnePasswordModeType_CredentialRedirection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
