namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string butExpiredConnections {
            get {
                return ResourceManager.GetString("butExpiredConnections", resourceCulture);
            }
        }
        
        public static string butExpiredConnectionsAndWarranties {
            get {
                return ResourceManager.GetString("butExpiredConnectionsAndWarranties", resourceCulture);
            }
        }
        
        public static string butExpiredWarranties {
            get {
                return ResourceManager.GetString("butExpiredWarranties", resourceCulture);
            }
        }
        
        public static string butExpiringConnections {
            get {
                return ResourceManager.GetString("butExpiringConnections", resourceCulture);
            }
        }
        
        public static string butExpiringWarranties {
            get {
                return ResourceManager.GetString("butExpiringWarranties", resourceCulture);
            }
        }
        
        public static string butExplore {
            get {
                return ResourceManager.GetString("butExplore", resourceCulture);
            }
        }
        
        public static string butExplore_ToolTip {
            get {
                return ResourceManager.GetString("butExplore_ToolTip", resourceCulture);
            }
        }
        
        public static string butExport {
            get {
                return ResourceManager.GetString("butExport", resourceCulture);
            }
        }
        
        public static string butExportCalendar {
            get {
                return ResourceManager.GetString("butExportCalendar", resourceCulture);
            }
        }
        
        public static string butExportDataSource {
            get {
                return ResourceManager.GetString("butExportDataSource", resourceCulture);
            }
        }
        
        public static string butExportDataSourceConfiguration {
            get {
                return ResourceManager.GetString("butExportDataSourceConfiguration", resourceCulture);
            }
        }
        
        public static string butExportDataSourceConfiguration_ToolTip {
            get {
                return ResourceManager.GetString("butExportDataSourceConfiguration_ToolTip", resourceCulture);
            }
        }
        
        public static string butExportPuttySessions {
            get {
                return ResourceManager.GetString("butExportPuttySessions", resourceCulture);
            }
        }
        
        public static string butExportSavedOption {
            get {
                return ResourceManager.GetString("butExportSavedOption", resourceCulture);
            }
        }
        
        public static string butExportSettings {
            get {
                return ResourceManager.GetString("butExportSettings", resourceCulture);
            }
        }
        
        public static string butExportToIcs_ToolTip {
            get {
                return ResourceManager.GetString("butExportToIcs_ToolTip", resourceCulture);
            }
        }
        
        public static string butExternalTools {
            get {
                return ResourceManager.GetString("butExternalTools", resourceCulture);
            }
        }
        
        public static string butExternalTools_ToolTip {
            get {
                return ResourceManager.GetString("butExternalTools_ToolTip", resourceCulture);
            }
        }
        
        public static string butExtractStyle {
            get {
                return ResourceManager.GetString("butExtractStyle", resourceCulture);
            }
        }
        
        public static string butFavoriteConnections {
            get {
                return ResourceManager.GetString("butFavoriteConnections", resourceCulture);
            }
        }
        
        public static string butFavoriteConnections_ToolTip {
            get {
                return ResourceManager.GetString("butFavoriteConnections_ToolTip", resourceCulture);
            }
        }
        
        public static string butFavoriteDataEntries {
            get {
                return ResourceManager.GetString("butFavoriteDataEntries", resourceCulture);
            }
        }
        
        public static string butFavoriteDataEntries_ToolTip {
            get {
                return ResourceManager.GetString("butFavoriteDataEntries_ToolTip", resourceCulture);
            }
        }
        
        public static string butFavorites {
            get {
                return ResourceManager.GetString("butFavorites", resourceCulture);
            }
        }
        
        public static string butFetchRemoteLogs {
            get {
                return ResourceManager.GetString("butFetchRemoteLogs", resourceCulture);
            }
        }
        
        public static string butFileRepository {
            get {
                return ResourceManager.GetString("butFileRepository", resourceCulture);
            }
        }
        
        public static string butFillLogin {
            get {
                return ResourceManager.GetString("butFillLogin", resourceCulture);
            }
        }
        
        public static string butFilter {
            get {
                return ResourceManager.GetString("butFilter", resourceCulture);
            }
        }
        
        public static string butFind {
            get {
                return ResourceManager.GetString("butFind", resourceCulture);
            }
        }
        
        public static string butFindNext {
            get {
                return ResourceManager.GetString("butFindNext", resourceCulture);
            }
        }
        
        public static string butFindPrevious {
            get {
                return ResourceManager.GetString("butFindPrevious", resourceCulture);
            }
        }
        
        public static string butFinish {
            get {
                return ResourceManager.GetString("butFinish", resourceCulture);
            }
        }
        
        public static string butFirstDayOfWeek {
            get {
                return ResourceManager.GetString("butFirstDayOfWeek", resourceCulture);
            }
        }
        
        public static string butFitFull_ToolTip {
            get {
                return ResourceManager.GetString("butFitFull_ToolTip", resourceCulture);
            }
        }
        
        public static string butFitImage_ToolTip {
            get {
                return ResourceManager.GetString("butFitImage_ToolTip", resourceCulture);
            }
        }
        
        public static string butFitToScreen {
            get {
                return ResourceManager.GetString("butFitToScreen", resourceCulture);
            }
        }
        
        public static string butFitWidth_ToolTip {
            get {
                return ResourceManager.GetString("butFitWidth_ToolTip", resourceCulture);
            }
        }
        
        public static string butFlags {
            get {
                return ResourceManager.GetString("butFlags", resourceCulture);
            }
        }
        
        public static string butFocus {
            get {
                return ResourceManager.GetString("butFocus", resourceCulture);
            }
        }
        
        public static string butFocusWebForm {
            get {
                return ResourceManager.GetString("butFocusWebForm", resourceCulture);
            }
        }
        
        public static string butFont {
            get {
                return ResourceManager.GetString("butFont", resourceCulture);
            }
        }
        
        public static string butForbiddenPassword {
            get {
                return ResourceManager.GetString("butForbiddenPassword", resourceCulture);
            }
        }
        
        public static string butForbiddenPassword_Tooltip {
            get {
                return ResourceManager.GetString("butForbiddenPassword_Tooltip", resourceCulture);
            }
        }
        
        public static string butForgotPassword {
            get {
                return ResourceManager.GetString("butForgotPassword", resourceCulture);
            }
        }
        
        public static string butGatewayCredentials {
            get {
                return ResourceManager.GetString("butGatewayCredentials", resourceCulture);
            }
        }
        
        public static string butGeneral {
            get {
                return ResourceManager.GetString("butGeneral", resourceCulture);
            }
        }
        
        public static string butGenerate {
            get {
                return ResourceManager.GetString("butGenerate", resourceCulture);
            }
        }
        
        public static string butGenerate_ToolTip {
            get {
                return ResourceManager.GetString("butGenerate_ToolTip", resourceCulture);
            }
        }
        
        public static string butGenerateBackupCodes {
            get {
                return ResourceManager.GetString("butGenerateBackupCodes", resourceCulture);
            }
        }
        
        public static string butGetFile {
            get {
                return ResourceManager.GetString("butGetFile", resourceCulture);
            }
        }
        
        public static string butGetNewUKI {
            get {
                return ResourceManager.GetString("butGetNewUKI", resourceCulture);
            }
        }
        
        public static string butGetTrial {
            get {
                return ResourceManager.GetString("butGetTrial", resourceCulture);
            }
        }
        
        public static string butGo {
            get {
                return ResourceManager.GetString("butGo", resourceCulture);
            }
        }
        
        public static string butGoBack {
            get {
                return ResourceManager.GetString("butGoBack", resourceCulture);
            }
        }
        
        public static string butGoOffline {
            get {
                return ResourceManager.GetString("butGoOffline", resourceCulture);
            }
        }
        
        public static string butGoOnline {
            get {
                return ResourceManager.GetString("butGoOnline", resourceCulture);
            }
        }
        
        public static string butGoToSettings {
            get {
                return ResourceManager.GetString("butGoToSettings", resourceCulture);
            }
        }
        
        public static string butGrabKey_Hint {
            get {
                return ResourceManager.GetString("butGrabKey_Hint", resourceCulture);
            }
        }
        
        public static string butGrantPermission {
            get {
                return ResourceManager.GetString("butGrantPermission", resourceCulture);
            }
        }
        
        public static string butGroups {
            get {
                return ResourceManager.GetString("butGroups", resourceCulture);
            }
        }
        
        public static string butGuest {
            get {
                return ResourceManager.GetString("butGuest", resourceCulture);
            }
        }
        
        public static string butHandbookStyleSheet {
            get {
                return ResourceManager.GetString("butHandbookStyleSheet", resourceCulture);
            }
        }
        
        public static string butHardReboot {
            get {
                return ResourceManager.GetString("butHardReboot", resourceCulture);
            }
        }
        
        public static string butHardShutdown {
            get {
                return ResourceManager.GetString("butHardShutdown", resourceCulture);
            }
        }
        
        public static string butHeader_ToolTip {
            get {
                return ResourceManager.GetString("butHeader_ToolTip", resourceCulture);
            }
        }
        
        public static string butHelp {
            get {
                return ResourceManager.GetString("butHelp", resourceCulture);
            }
        }
        
        public static string butHelp_ToolTip {
            get {
                return ResourceManager.GetString("butHelp_ToolTip", resourceCulture);
            }
        }
        
        public static string butHighlight {
            get {
                return ResourceManager.GetString("butHighlight", resourceCulture);
            }
        }
        
        public static string butHorizontalLine_ToolTip {
            get {
                return ResourceManager.GetString("butHorizontalLine_ToolTip", resourceCulture);
            }
        }
        
        public static string butHost {
            get {
                return ResourceManager.GetString("butHost", resourceCulture);
            }
        }
        
        public static string butHowToInstall {
            get {
                return ResourceManager.GetString("butHowToInstall", resourceCulture);
            }
        }
        
        public static string butHyperVServer {
            get {
                return ResourceManager.GetString("butHyperVServer", resourceCulture);
            }
        }
        
        public static string butIgnore {
            get {
                return ResourceManager.GetString("butIgnore", resourceCulture);
            }
        }
        
        public static string butIgnoreAll {
            get {
                return ResourceManager.GetString("butIgnoreAll", resourceCulture);
            }
        }
        
        public static string butIIS {
            get {
                return ResourceManager.GetString("butIIS", resourceCulture);
            }
        }
        
        public static string butImport {
            get {
                return ResourceManager.GetString("butImport", resourceCulture);
            }
        }
        
        public static string butImport_ToolTip {
            get {
                return ResourceManager.GetString("butImport_ToolTip", resourceCulture);
            }
        }
        
        public static string butImportComputer {
            get {
                return ResourceManager.GetString("butImportComputer", resourceCulture);
            }
        }
        
        public static string butImportDataSource {
            get {
                return ResourceManager.GetString("butImportDataSource", resourceCulture);
            }
        }
        
        public static string butImportExport {
            get {
                return ResourceManager.GetString("butImportExport", resourceCulture);
            }
        }
        
        public static string butImportIntoPutty {
            get {
                return ResourceManager.GetString("butImportIntoPutty", resourceCulture);
            }
        }
        
        public static string butImportLoadOption {
            get {
                return ResourceManager.GetString("butImportLoadOption", resourceCulture);
            }
        }
        
        public static string butImportSessionScriptTool {
            get {
                return ResourceManager.GetString("butImportSessionScriptTool", resourceCulture);
            }
        }
        
        public static string butImportUsers {
            get {
                return ResourceManager.GetString("butImportUsers", resourceCulture);
            }
        }
        
        public static string butImportUsers_ToolTip {
            get {
                return ResourceManager.GetString("butImportUsers_ToolTip", resourceCulture);
            }
        }
        
        public static string butImportXml_ToolTip {
            get {
                return ResourceManager.GetString("butImportXml_ToolTip", resourceCulture);
            }
        }
        
        public static string butIncreaseDecreaseInstanceCount_ToolTip {
            get {
                return ResourceManager.GetString("butIncreaseDecreaseInstanceCount_ToolTip", resourceCulture);
            }
        }
        
        public static string butIndexMaintenance {
            get {
                return ResourceManager.GetString("butIndexMaintenance", resourceCulture);
            }
        }
        
        public static string butInfo_ToolTip {
            get {
                return ResourceManager.GetString("butInfo_ToolTip", resourceCulture);
            }
        }
        
        public static string butInformation {
            get {
                return ResourceManager.GetString("butInformation", resourceCulture);
            }
        }
        
        public static string butInsert {
            get {
                return ResourceManager.GetString("butInsert", resourceCulture);
            }
        }
        
        public static string butInstall {
            get {
                return ResourceManager.GetString("butInstall", resourceCulture);
            }
        }
        
        public static string butInstallAddOn {
            get {
                return ResourceManager.GetString("butInstallAddOn", resourceCulture);
            }
        }
        
        public static string butInstallAddOnUpdate {
            get {
                return ResourceManager.GetString("butInstallAddOnUpdate", resourceCulture);
            }
        }
        
        public static string butInstallExtension {
            get {
                return ResourceManager.GetString("butInstallExtension", resourceCulture);
            }
        }
        
        public static string butInstallPlugin {
            get {
                return ResourceManager.GetString("butInstallPlugin", resourceCulture);
            }
        }
        
        public static string butInstallPrerequisites {
            get {
                return ResourceManager.GetString("butInstallPrerequisites", resourceCulture);
            }
        }
        
        public static string butInstallScheduler {
            get {
                return ResourceManager.GetString("butInstallScheduler", resourceCulture);
            }
        }
        
        public static string butIntelAMT {
            get {
                return ResourceManager.GetString("butIntelAMT", resourceCulture);
            }
        }
        
        public static string butInventory {
            get {
                return ResourceManager.GetString("butInventory", resourceCulture);
            }
        }
        
        public static string butIOS {
            get {
                return ResourceManager.GetString("butIOS", resourceCulture);
            }
        }
        
        public static string butIPs {
            get {
                return ResourceManager.GetString("butIPs", resourceCulture);
            }
        }
        
        public static string butIsOnline {
            get {
                return ResourceManager.GetString("butIsOnline", resourceCulture);
            }
        }
        
        public static string butItalic_ToolTip {
            get {
                return ResourceManager.GetString("butItalic_ToolTip", resourceCulture);
            }
        }
        
        public static string butKeepassMoreInfo {
            get {
                return ResourceManager.GetString("butKeepassMoreInfo", resourceCulture);
            }
        }
        
        public static string butKeyAgent {
            get {
                return ResourceManager.GetString("butKeyAgent", resourceCulture);
            }
        }
        
        public static string butKeyboard {
            get {
                return ResourceManager.GetString("butKeyboard", resourceCulture);
            }
        }
        
        public static string butKeyboardLayout {
            get {
                return ResourceManager.GetString("butKeyboardLayout", resourceCulture);
            }
        }
        
        public static string butLastComment {
            get {
                return ResourceManager.GetString("butLastComment", resourceCulture);
            }
        }
    }
}
