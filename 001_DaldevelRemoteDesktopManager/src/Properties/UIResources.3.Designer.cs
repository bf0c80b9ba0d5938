namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string butExpiredConnections {
            get {
                return ResourceManager.GetString("butExpiredConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExpiredConnectionsAndWarranties {
            get {
                return ResourceManager.GetString("butExpiredConnectionsAndWarranties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExpiredWarranties {
            get {
                return ResourceManager.GetString("butExpiredWarranties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExpiringConnections {
            get {
                return ResourceManager.GetString("butExpiringConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExpiringWarranties {
            get {
                return ResourceManager.GetString("butExpiringWarranties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExplore {
            get {
                return ResourceManager.GetString("butExplore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExplore_ToolTip {
            get {
                return ResourceManager.GetString("butExplore_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExport {
            get {
                return ResourceManager.GetString("butExport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExportCalendar {
            get {
                return ResourceManager.GetString("butExportCalendar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExportDataSource {
            get {
                return ResourceManager.GetString("butExportDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExportDataSourceConfiguration {
            get {
                return ResourceManager.GetString("butExportDataSourceConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExportDataSourceConfiguration_ToolTip {
            get {
                return ResourceManager.GetString("butExportDataSourceConfiguration_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExportPuttySessions {
            get {
                return ResourceManager.GetString("butExportPuttySessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExportSavedOption {
            get {
                return ResourceManager.GetString("butExportSavedOption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExportSettings {
            get {
                return ResourceManager.GetString("butExportSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExportToIcs_ToolTip {
            get {
                return ResourceManager.GetString("butExportToIcs_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExternalTools {
            get {
                return ResourceManager.GetString("butExternalTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExternalTools_ToolTip {
            get {
                return ResourceManager.GetString("butExternalTools_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butExtractStyle {
            get {
                return ResourceManager.GetString("butExtractStyle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFavoriteConnections {
            get {
                return ResourceManager.GetString("butFavoriteConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFavoriteConnections_ToolTip {
            get {
                return ResourceManager.GetString("butFavoriteConnections_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFavoriteDataEntries {
            get {
                return ResourceManager.GetString("butFavoriteDataEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFavoriteDataEntries_ToolTip {
            get {
                return ResourceManager.GetString("butFavoriteDataEntries_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFavorites {
            get {
                return ResourceManager.GetString("butFavorites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFetchRemoteLogs {
            get {
                return ResourceManager.GetString("butFetchRemoteLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFileRepository {
            get {
                return ResourceManager.GetString("butFileRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFillLogin {
            get {
                return ResourceManager.GetString("butFillLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFilter {
            get {
                return ResourceManager.GetString("butFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFind {
            get {
                return ResourceManager.GetString("butFind", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFindNext {
            get {
                return ResourceManager.GetString("butFindNext", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFindPrevious {
            get {
                return ResourceManager.GetString("butFindPrevious", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFinish {
            get {
                return ResourceManager.GetString("butFinish", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFirstDayOfWeek {
            get {
                return ResourceManager.GetString("butFirstDayOfWeek", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFitFull_ToolTip {
            get {
                return ResourceManager.GetString("butFitFull_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFitImage_ToolTip {
            get {
                return ResourceManager.GetString("butFitImage_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFitToScreen {
            get {
                return ResourceManager.GetString("butFitToScreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFitWidth_ToolTip {
            get {
                return ResourceManager.GetString("butFitWidth_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFlags {
            get {
                return ResourceManager.GetString("butFlags", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFocus {
            get {
                return ResourceManager.GetString("butFocus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFocusWebForm {
            get {
                return ResourceManager.GetString("butFocusWebForm", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butFont {
            get {
                return ResourceManager.GetString("butFont", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butForbiddenPassword {
            get {
                return ResourceManager.GetString("butForbiddenPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butForbiddenPassword_Tooltip {
            get {
                return ResourceManager.GetString("butForbiddenPassword_Tooltip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butForgotPassword {
            get {
                return ResourceManager.GetString("butForgotPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGatewayCredentials {
            get {
                return ResourceManager.GetString("butGatewayCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGeneral {
            get {
                return ResourceManager.GetString("butGeneral", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGenerate {
            get {
                return ResourceManager.GetString("butGenerate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGenerate_ToolTip {
            get {
                return ResourceManager.GetString("butGenerate_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGenerateBackupCodes {
            get {
                return ResourceManager.GetString("butGenerateBackupCodes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGetFile {
            get {
                return ResourceManager.GetString("butGetFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGetNewUKI {
            get {
                return ResourceManager.GetString("butGetNewUKI", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGetTrial {
            get {
                return ResourceManager.GetString("butGetTrial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGo {
            get {
                return ResourceManager.GetString("butGo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGoBack {
            get {
                return ResourceManager.GetString("butGoBack", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGoOffline {
            get {
                return ResourceManager.GetString("butGoOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGoOnline {
            get {
                return ResourceManager.GetString("butGoOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGoToSettings {
            get {
                return ResourceManager.GetString("butGoToSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGrabKey_Hint {
            get {
                return ResourceManager.GetString("butGrabKey_Hint", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGrantPermission {
            get {
                return ResourceManager.GetString("butGrantPermission", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGroups {
            get {
                return ResourceManager.GetString("butGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butGuest {
            get {
                return ResourceManager.GetString("butGuest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHandbookStyleSheet {
            get {
                return ResourceManager.GetString("butHandbookStyleSheet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHardReboot {
            get {
                return ResourceManager.GetString("butHardReboot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHardShutdown {
            get {
                return ResourceManager.GetString("butHardShutdown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHeader_ToolTip {
            get {
                return ResourceManager.GetString("butHeader_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHelp {
            get {
                return ResourceManager.GetString("butHelp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHelp_ToolTip {
            get {
                return ResourceManager.GetString("butHelp_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHighlight {
            get {
                return ResourceManager.GetString("butHighlight", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHorizontalLine_ToolTip {
            get {
                return ResourceManager.GetString("butHorizontalLine_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHost {
            get {
                return ResourceManager.GetString("butHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHowToInstall {
            get {
                return ResourceManager.GetString("butHowToInstall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butHyperVServer {
            get {
                return ResourceManager.GetString("butHyperVServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butIgnore {
            get {
                return ResourceManager.GetString("butIgnore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butIgnoreAll {
            get {
                return ResourceManager.GetString("butIgnoreAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butIIS {
            get {
                return ResourceManager.GetString("butIIS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImport {
            get {
                return ResourceManager.GetString("butImport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImport_ToolTip {
            get {
                return ResourceManager.GetString("butImport_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImportComputer {
            get {
                return ResourceManager.GetString("butImportComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImportDataSource {
            get {
                return ResourceManager.GetString("butImportDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImportExport {
            get {
                return ResourceManager.GetString("butImportExport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImportIntoPutty {
            get {
                return ResourceManager.GetString("butImportIntoPutty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImportLoadOption {
            get {
                return ResourceManager.GetString("butImportLoadOption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImportSessionScriptTool {
            get {
                return ResourceManager.GetString("butImportSessionScriptTool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImportUsers {
            get {
                return ResourceManager.GetString("butImportUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImportUsers_ToolTip {
            get {
                return ResourceManager.GetString("butImportUsers_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butImportXml_ToolTip {
            get {
                return ResourceManager.GetString("butImportXml_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butIncreaseDecreaseInstanceCount_ToolTip {
            get {
                return ResourceManager.GetString("butIncreaseDecreaseInstanceCount_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butIndexMaintenance {
            get {
                return ResourceManager.GetString("butIndexMaintenance", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInfo_ToolTip {
            get {
                return ResourceManager.GetString("butInfo_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInformation {
            get {
                return ResourceManager.GetString("butInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInsert {
            get {
                return ResourceManager.GetString("butInsert", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInstall {
            get {
                return ResourceManager.GetString("butInstall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInstallAddOn {
            get {
                return ResourceManager.GetString("butInstallAddOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInstallAddOnUpdate {
            get {
                return ResourceManager.GetString("butInstallAddOnUpdate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInstallExtension {
            get {
                return ResourceManager.GetString("butInstallExtension", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInstallPlugin {
            get {
                return ResourceManager.GetString("butInstallPlugin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInstallPrerequisites {
            get {
                return ResourceManager.GetString("butInstallPrerequisites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInstallScheduler {
            get {
                return ResourceManager.GetString("butInstallScheduler", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butIntelAMT {
            get {
                return ResourceManager.GetString("butIntelAMT", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butInventory {
            get {
                return ResourceManager.GetString("butInventory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butIOS {
            get {
                return ResourceManager.GetString("butIOS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butIPs {
            get {
                return ResourceManager.GetString("butIPs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butIsOnline {
            get {
                return ResourceManager.GetString("butIsOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butItalic_ToolTip {
            get {
                return ResourceManager.GetString("butItalic_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butKeepassMoreInfo {
            get {
                return ResourceManager.GetString("butKeepassMoreInfo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butKeyAgent {
            get {
                return ResourceManager.GetString("butKeyAgent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butKeyboard {
            get {
                return ResourceManager.GetString("butKeyboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butKeyboardLayout {
            get {
                return ResourceManager.GetString("butKeyboardLayout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butLastComment {
            get {
                return ResourceManager.GetString("butLastComment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
