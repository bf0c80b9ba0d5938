namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {

        public static string LogMessageCategory_CustomInstallerManagement {
            get {
                return ResourceManager.GetString("LogMessageCategory_CustomInstallerManagement", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_Default {
            get {
                return ResourceManager.GetString("LogMessageCategory_Default", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_DirectoryServices {
            get {
                return ResourceManager.GetString("LogMessageCategory_DirectoryServices", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_EncryptionKeys {
            get {
                return ResourceManager.GetString("LogMessageCategory_EncryptionKeys", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_EventSubscription {
            get {
                return ResourceManager.GetString("LogMessageCategory_EventSubscription", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_ForgotPassword {
            get {
                return ResourceManager.GetString("LogMessageCategory_ForgotPassword", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_LicenseManagement {
            get {
                return ResourceManager.GetString("LogMessageCategory_LicenseManagement", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_Login {
            get {
                return ResourceManager.GetString("LogMessageCategory_Login", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_LoginHistory {
            get {
                return ResourceManager.GetString("LogMessageCategory_LoginHistory", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_PersonalConnection {
            get {
                return ResourceManager.GetString("LogMessageCategory_PersonalConnection", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_Registration {
            get {
                return ResourceManager.GetString("LogMessageCategory_Registration", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_Report {
            get {
                return ResourceManager.GetString("LogMessageCategory_Report", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_SessionManagement {
            get {
                return ResourceManager.GetString("LogMessageCategory_SessionManagement", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_Support {
            get {
                return ResourceManager.GetString("LogMessageCategory_Support", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_UpgradeServer {
            get {
                return ResourceManager.GetString("LogMessageCategory_UpgradeServer", resourceCulture);
            }
        }
        
        public static string LogMessageType_Debug {
            get {
                return ResourceManager.GetString("LogMessageType_Debug", resourceCulture);
            }
        }
        
        public static string LogMessageType_Error {
            get {
                return ResourceManager.GetString("LogMessageType_Error", resourceCulture);
            }
        }
        
        public static string LogMessageType_ErrorSilent {
            get {
                return ResourceManager.GetString("LogMessageType_ErrorSilent", resourceCulture);
            }
        }
        
        public static string LogMessageType_Info {
            get {
                return ResourceManager.GetString("LogMessageType_Info", resourceCulture);
            }
        }
        
        public static string LogMessageType_Validation {
            get {
                return ResourceManager.GetString("LogMessageType_Validation", resourceCulture);
            }
        }
        
        public static string LogMessageType_Warning {
            get {
                return ResourceManager.GetString("LogMessageType_Warning", resourceCulture);
            }
        }
        
        public static string LogoMode_File {
            get {
                return ResourceManager.GetString("LogoMode_File", resourceCulture);
            }
        }
        
        public static string LogoMode_None {
            get {
                return ResourceManager.GetString("LogoMode_None", resourceCulture);
            }
        }
        
        public static string LogoMode_Url {
            get {
                return ResourceManager.GetString("LogoMode_Url", resourceCulture);
            }
        }
        
        public static string MacroExecutionMode_Default {
            get {
                return ResourceManager.GetString("MacroExecutionMode_Default", resourceCulture);
            }
        }
        
        public static string MacroExecutionMode_Local {
            get {
                return ResourceManager.GetString("MacroExecutionMode_Local", resourceCulture);
            }
        }
        
        public static string MacroExecutionMode_RDMAgent {
            get {
                return ResourceManager.GetString("MacroExecutionMode_RDMAgent", resourceCulture);
            }
        }
        
        public static string MacroScriptToolCategory_Macro {
            get {
                return ResourceManager.GetString("MacroScriptToolCategory_Macro", resourceCulture);
            }
        }
        
        public static string MacroScriptToolCategory_Script {
            get {
                return ResourceManager.GetString("MacroScriptToolCategory_Script", resourceCulture);
            }
        }
        
        public static string MacroScriptToolCategory_Tool {
            get {
                return ResourceManager.GetString("MacroScriptToolCategory_Tool", resourceCulture);
            }
        }
        
        public static string MacroScriptToolVisibility_Always {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_Always", resourceCulture);
            }
        }
        
        public static string MacroScriptToolVisibility_Default {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_Default", resourceCulture);
            }
        }
        
        public static string MacroScriptToolVisibility_Hidden {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_Hidden", resourceCulture);
            }
        }
        
        public static string MacroScriptToolVisibility_LinuxOnly {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_LinuxOnly", resourceCulture);
            }
        }
        
        public static string MacroScriptToolVisibility_MacOnly {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_MacOnly", resourceCulture);
            }
        }
        
        public static string MacroScriptToolVisibility_WindowsOnly {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_WindowsOnly", resourceCulture);
            }
        }
        
        public static string MacroScriptToolVisibility_WindowsOrMac {
            get {
                return ResourceManager.GetString("MacroScriptToolVisibility_WindowsOrMac", resourceCulture);
            }
        }

        public static string MainWindowCloseButtonBehavior_CloseWindow {
            get {
                return ResourceManager.GetString("MainWindowCloseButtonBehavior_CloseWindow", resourceCulture);
            }
        }
        
        public static string MainWindowCloseButtonBehavior_QuitApplication {
            get {
                return ResourceManager.GetString("MainWindowCloseButtonBehavior_QuitApplication", resourceCulture);
            }
        }
        
        public static string MarketType_Communications {
            get {
                return ResourceManager.GetString("MarketType_Communications", resourceCulture);
            }
        }
        
        public static string MarketType_Education {
            get {
                return ResourceManager.GetString("MarketType_Education", resourceCulture);
            }
        }
        
        public static string MarketType_FinanceAndInsurance {
            get {
                return ResourceManager.GetString("MarketType_FinanceAndInsurance", resourceCulture);
            }
        }
        
        public static string MarketType_GeneralServicesToBusiness {
            get {
                return ResourceManager.GetString("MarketType_GeneralServicesToBusiness", resourceCulture);
            }
        }
        
        public static string MarketType_Government {
            get {
                return ResourceManager.GetString("MarketType_Government", resourceCulture);
            }
        }
        
        public static string MarketType_Health {
            get {
                return ResourceManager.GetString("MarketType_Health", resourceCulture);
            }
        }
        
        public static string MarketType_ITServices {
            get {
                return ResourceManager.GetString("MarketType_ITServices", resourceCulture);
            }
        }
        
        public static string MarketType_Manufacturing {
            get {
                return ResourceManager.GetString("MarketType_Manufacturing", resourceCulture);
            }
        }
        
        public static string MarketType_Other {
            get {
                return ResourceManager.GetString("MarketType_Other", resourceCulture);
            }
        }
        
        public static string MarketType_PublicAdministration {
            get {
                return ResourceManager.GetString("MarketType_PublicAdministration", resourceCulture);
            }
        }
        
        public static string MarketType_Technology {
            get {
                return ResourceManager.GetString("MarketType_Technology", resourceCulture);
            }
        }
        
        public static string MarketType_Transportation {
            get {
                return ResourceManager.GetString("MarketType_Transportation", resourceCulture);
            }
        }
        
        public static string MarketType_UnKnown {
            get {
                return ResourceManager.GetString("MarketType_UnKnown", resourceCulture);
            }
        }
        
        public static string MessageStatus_Read {
            get {
                return ResourceManager.GetString("MessageStatus_Read", resourceCulture);
            }
        }
        
        public static string MessageStatus_Unread {
            get {
                return ResourceManager.GetString("MessageStatus_Unread", resourceCulture);
            }
        }
        
        public static string MissingAddOnDirective_AutoInstall {
            get {
                return ResourceManager.GetString("MissingAddOnDirective_AutoInstall", resourceCulture);
            }
        }
        
        public static string MissingAddOnDirective_DoNothing {
            get {
                return ResourceManager.GetString("MissingAddOnDirective_DoNothing", resourceCulture);
            }
        }
        
        public static string MissingAddOnDirective_ShowDialog {
            get {
                return ResourceManager.GetString("MissingAddOnDirective_ShowDialog", resourceCulture);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Default {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Default", resourceCulture);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Ftp {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Ftp", resourceCulture);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Http {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Http", resourceCulture);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Socks {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Socks", resourceCulture);
            }
        }
        
        public static string MozillaManualProxyConfigurationProxyType_Ssl {
            get {
                return ResourceManager.GetString("MozillaManualProxyConfigurationProxyType_Ssl", resourceCulture);
            }
        }
        
        public static string MstscInstallationPathLabel {
            get {
                return ResourceManager.GetString("MstscInstallationPathLabel", resourceCulture);
            }
        }
        
        public static string NavigationFilterMode_Default {
            get {
                return ResourceManager.GetString("NavigationFilterMode_Default", resourceCulture);
            }
        }
        
        public static string NavigationFilterMode_TreatSpaceAsAnd {
            get {
                return ResourceManager.GetString("NavigationFilterMode_TreatSpaceAsAnd", resourceCulture);
            }
        }
        
        public static string NavigationFilterMode_TreatSpaceAsOr {
            get {
                return ResourceManager.GetString("NavigationFilterMode_TreatSpaceAsOr", resourceCulture);
            }
        }
        
        public static string NavigationStartupViewMode_AllConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_AllConnectionView", resourceCulture);
            }
        }
        
        public static string NavigationStartupViewMode_ApplicationToolView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_ApplicationToolView", resourceCulture);
            }
        }
        
        public static string NavigationStartupViewMode_FavoriteConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_FavoriteConnectionView", resourceCulture);
            }
        }
        
        public static string NavigationStartupViewMode_LastSelectedView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_LastSelectedView", resourceCulture);
            }
        }
        
        public static string NavigationStartupViewMode_MRUConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_MRUConnectionView", resourceCulture);
            }
        }
        
        public static string NavigationStartupViewMode_OpenedConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_OpenedConnectionView", resourceCulture);
            }
        }
        
        public static string NavigationStartupViewMode_PersonalConnectionView {
            get {
                return ResourceManager.GetString("NavigationStartupViewMode_PersonalConnectionView", resourceCulture);
            }
        }
        
        public static string NavigationToggleLocation_ToolbarLeft {
            get {
                return ResourceManager.GetString("NavigationToggleLocation_ToolbarLeft", resourceCulture);
            }
        }
        
        public static string NavigationToggleLocation_ToolbarRight {
            get {
                return ResourceManager.GetString("NavigationToggleLocation_ToolbarRight", resourceCulture);
            }
        }
        
        public static string NetStatProcessType_AllConnectionsAndListeningPorts {
            get {
                return ResourceManager.GetString("NetStatProcessType_AllConnectionsAndListeningPorts", resourceCulture);
            }
        }
        
        public static string NetStatProcessType_CurrentConnectionOffloadState {
            get {
                return ResourceManager.GetString("NetStatProcessType_CurrentConnectionOffloadState", resourceCulture);
            }
        }
        
        public static string NetStatProcessType_EthernetPerProtocolStatistics {
            get {
                return ResourceManager.GetString("NetStatProcessType_EthernetPerProtocolStatistics", resourceCulture);
            }
        }
        
        public static string NetStatProcessType_EthernetStatistics {
            get {
                return ResourceManager.GetString("NetStatProcessType_EthernetStatistics", resourceCulture);
            }
        }
        
        public static string NetStatProcessType_FullyQualifiedDomainNamesFQDNForForeignAddresses {
            get {
                return ResourceManager.GetString("NetStatProcessType_FullyQualifiedDomainNamesFQDNForForeignAddresses", resourceCulture);
            }
        }
        
        public static string NetStatProcessType_PerProtocolStatistics {
            get {
                return ResourceManager.GetString("NetStatProcessType_PerProtocolStatistics", resourceCulture);
            }
        }
        
        public static string NetStatProcessType_RoutingTable {
            get {
                return ResourceManager.GetString("NetStatProcessType_RoutingTable", resourceCulture);
            }
        }
        
        public static string NotificationInfoLevel_Critical {
            get {
                return ResourceManager.GetString("NotificationInfoLevel_Critical", resourceCulture);
            }
        }
        
        public static string NotificationInfoLevel_Important {
            get {
                return ResourceManager.GetString("NotificationInfoLevel_Important", resourceCulture);
            }
        }
        
        public static string NotificationInfoLevel_Information {
            get {
                return ResourceManager.GetString("NotificationInfoLevel_Information", resourceCulture);
            }
        }
        
        public static string NotificationInfoLevel_Warning {
            get {
                return ResourceManager.GetString("NotificationInfoLevel_Warning", resourceCulture);
            }
        }
        
        public static string NotificationInfoType_Alert {
            get {
                return ResourceManager.GetString("NotificationInfoType_Alert", resourceCulture);
            }
        }
        
        public static string NotificationInfoType_Error {
            get {
                return ResourceManager.GetString("NotificationInfoType_Error", resourceCulture);
            }
        }
        
        public static string NotificationInfoType_Expiration {
            get {
                return ResourceManager.GetString("NotificationInfoType_Expiration", resourceCulture);
            }
        }
        
        public static string NotificationInfoType_Message {
            get {
                return ResourceManager.GetString("NotificationInfoType_Message", resourceCulture);
            }
        }
        
        public static string NotificationInfoType_Notification {
            get {
                return ResourceManager.GetString("NotificationInfoType_Notification", resourceCulture);
            }
        }
        
        public static string NotificationInfoType_Todo {
            get {
                return ResourceManager.GetString("NotificationInfoType_Todo", resourceCulture);
            }
        }
        
        public static string OfflineEngineType_Default {
            get {
                return ResourceManager.GetString("OfflineEngineType_Default", resourceCulture);
            }
        }
        
        public static string OfflineEngineType_OpenMCDF {
            get {
                return ResourceManager.GetString("OfflineEngineType_OpenMCDF", resourceCulture);
            }
        }
        
        public static string OfflineEngineType_OpenMCDFv2 {
            get {
                return ResourceManager.GetString("OfflineEngineType_OpenMCDFv2", resourceCulture);
            }
        }
        
        public static string OfflineEngineType_SQLite {
            get {
                return ResourceManager.GetString("OfflineEngineType_SQLite", resourceCulture);
            }
        }
        
        public static string OfflineMode_Cache {
            get {
                return ResourceManager.GetString("OfflineMode_Cache", resourceCulture);
            }
        }
        
        public static string OfflineMode_Disabled {
            get {
                return ResourceManager.GetString("OfflineMode_Disabled", resourceCulture);
            }
        }
        
        public static string OfflineMode_ReadOnly {
            get {
                return ResourceManager.GetString("OfflineMode_ReadOnly", resourceCulture);
            }
        }
        
        public static string OfflineMode_ReadWrite {
            get {
                return ResourceManager.GetString("OfflineMode_ReadWrite", resourceCulture);
            }
        }
        
        public static string OneDriveType_Business {
            get {
                return ResourceManager.GetString("OneDriveType_Business", resourceCulture);
            }
        }
        
        public static string OneDriveType_Consumer {
            get {
                return ResourceManager.GetString("OneDriveType_Consumer", resourceCulture);
            }
        }
        
        public static string OnePasswordModeType_CredentialRedirection {
            get {
                return ResourceManager.GetString("OnePasswordModeType_CredentialRedirection", resourceCulture);
            }
        }
    }
}
