namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    public partial class UIResources {

        /// <summary>
        ///   Looks up a localized string similar to Test server....
        /// </summary>
        public static string butTestServer {
            get {
                return ResourceManager.GetString("butTestServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test settings....
        /// </summary>
        public static string butTestSettings {
            get {
                return ResourceManager.GetString("butTestSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check-In Request....
        /// </summary>
        public static string butTileCheckInRequest {
            get {
                return ResourceManager.GetString("butTileCheckInRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Directly....
        /// </summary>
        public static string butTileOpenDirectly {
            get {
                return ResourceManager.GetString("butTileOpenDirectly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Through Proxy....
        /// </summary>
        public static string butTileOpenThroughProxy {
            get {
                return ResourceManager.GetString("butTileOpenThroughProxy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title Bar....
        /// </summary>
        public static string butTitleBar {
            get {
                return ResourceManager.GetString("butTitleBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Todo...
        /// </summary>
        public static string butTodo {
            get {
                return ResourceManager.GetString("butTodo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check or rename the current user....
        /// </summary>
        public static string butTodoCurrentUser_ToolTip {
            get {
                return ResourceManager.GetString("butTodoCurrentUser_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools....
        /// </summary>
        public static string butTools {
            get {
                return ResourceManager.GetString("butTools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer....
        /// </summary>
        public static string butTransfer {
            get {
                return ResourceManager.GetString("butTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer passwords from another source....
        /// </summary>
        public static string butTransfer_ToolTip {
            get {
                return ResourceManager.GetString("butTransfer_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trayicon and taskbar....
        /// </summary>
        public static string butTrayiconTaskbar {
            get {
                return ResourceManager.GetString("butTrayiconTaskbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree view....
        /// </summary>
        public static string butTreeView {
            get {
                return ResourceManager.GetString("butTreeView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trust....
        /// </summary>
        public static string butTrust {
            get {
                return ResourceManager.GetString("butTrust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two-Factor....
        /// </summary>
        public static string butTwoFactor {
            get {
                return ResourceManager.GetString("butTwoFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two-Factor General Settings....
        /// </summary>
        public static string butTwoFactorGeneralSettings {
            get {
                return ResourceManager.GetString("butTwoFactorGeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type Availability....
        /// </summary>
        public static string butTypeAvailability {
            get {
                return ResourceManager.GetString("butTypeAvailability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Types....
        /// </summary>
        public static string butTypes {
            get {
                return ResourceManager.GetString("butTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type selection....
        /// </summary>
        public static string butTypeSelection {
            get {
                return ResourceManager.GetString("butTypeSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncheck all....
        /// </summary>
        public static string butUncheckAll {
            get {
                return ResourceManager.GetString("butUncheckAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Underline  .
        /// </summary>
        public static string butUnderline_ToolTip {
            get {
                return ResourceManager.GetString("butUnderline_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo last change .
        /// </summary>
        public static string butUndo_ToolTip {
            get {
                return ResourceManager.GetString("butUndo_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unistall....
        /// </summary>
        public static string butUninstall {
            get {
                return ResourceManager.GetString("butUninstall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uninstall ....
        /// </summary>
        public static string butUninstall_ToolTip {
            get {
                return ResourceManager.GetString("butUninstall_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uninstall Add-on....
        /// </summary>
        public static string butUninstallAddOn {
            get {
                return ResourceManager.GetString("butUninstallAddOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uninstall program....
        /// </summary>
        public static string butUninstallProgram {
            get {
                return ResourceManager.GetString("butUninstallProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uninstall scheduler....
        /// </summary>
        public static string butUninstallScheduler {
            get {
                return ResourceManager.GetString("butUninstallScheduler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock....
        /// </summary>
        public static string butUnlock {
            get {
                return ResourceManager.GetString("butUnlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock data source....
        /// </summary>
        public static string butUnlockDataSource {
            get {
                return ResourceManager.GetString("butUnlockDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock User....
        /// </summary>
        public static string butUnlockUser {
            get {
                return ResourceManager.GetString("butUnlockUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unselect all....
        /// </summary>
        public static string butUnselectAll {
            get {
                return ResourceManager.GetString("butUnselectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncheck All & Reset Credentials.
        /// </summary>
        public static string butUnselectAllDataEntries {
            get {
                return ResourceManager.GetString("butUnselectAllDataEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update....
        /// </summary>
        public static string butUpdate {
            get {
                return ResourceManager.GetString("butUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade Database....
        /// </summary>
        public static string butUpdateDatabase {
            get {
                return ResourceManager.GetString("butUpdateDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Document....
        /// </summary>
        public static string butUpdateDocument {
            get {
                return ResourceManager.GetString("butUpdateDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Schema....
        /// </summary>
        public static string butUpdateSchema {
            get {
                return ResourceManager.GetString("butUpdateSchema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade....
        /// </summary>
        public static string butUpgrade {
            get {
                return ResourceManager.GetString("butUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upgrade script....
        /// </summary>
        public static string butUpgradeScript {
            get {
                return ResourceManager.GetString("butUpgradeScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload....
        /// </summary>
        public static string butUpload {
            get {
                return ResourceManager.GetString("butUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Up one level (Alt+Up)....
        /// </summary>
        public static string butUpOneLevel_ToolTip {
            get {
                return ResourceManager.GetString("butUpOneLevel_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use alternate....
        /// </summary>
        public static string butUseAlternate {
            get {
                return ResourceManager.GetString("butUseAlternate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Default....
        /// </summary>
        public static string butUseDefault {
            get {
                return ResourceManager.GetString("butUseDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Default Credentials....
        /// </summary>
        public static string butUseDefaultCredentials {
            get {
                return ResourceManager.GetString("butUseDefaultCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Default Stylesheet....
        /// </summary>
        public static string butUseDefaultStyleSheet {
            get {
                return ResourceManager.GetString("butUseDefaultStyleSheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use It!....
        /// </summary>
        public static string butUseItBang {
            get {
                return ResourceManager.GetString("butUseItBang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use My Default Credentials....
        /// </summary>
        public static string butUseMyDefaultCredentials {
            get {
                return ResourceManager.GetString("butUseMyDefaultCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use New Configuration and Lose Mine....
        /// </summary>
        public static string butUseNewConfigurationLoseMine {
            get {
                return ResourceManager.GetString("butUseNewConfigurationLoseMine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Interface....
        /// </summary>
        public static string butUserInterface {
            get {
                return ResourceManager.GetString("butUserInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users....
        /// </summary>
        public static string butUsers {
            get {
                return ResourceManager.GetString("butUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Session Credentials....
        /// </summary>
        public static string butUseSessionCredentials {
            get {
                return ResourceManager.GetString("butUseSessionCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use This Device....
        /// </summary>
        public static string butUseThisDevice {
            get {
                return ResourceManager.GetString("butUseThisDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using web services with Windows authentication....
        /// </summary>
        public static string butUsingWebServicesWithWindowsAuthentication {
            get {
                return ResourceManager.GetString("butUsingWebServicesWithWindowsAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacuum....
        /// </summary>
        public static string butVacuum {
            get {
                return ResourceManager.GetString("butVacuum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate....
        /// </summary>
        public static string butValidate {
            get {
                return ResourceManager.GetString("butValidate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate with Dropbox....
        /// </summary>
        public static string butValidateWithDropBox {
            get {
                return ResourceManager.GetString("butValidateWithDropBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate with GoogleCloud....
        /// </summary>
        public static string butValidateWithGoogleCloud {
            get {
                return ResourceManager.GetString("butValidateWithGoogleCloud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate with Google Drive....
        /// </summary>
        public static string butValidateWithGoogleDrive {
            get {
                return ResourceManager.GetString("butValidateWithGoogleDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validate with OneDrive....
        /// </summary>
        public static string butValidateWithOneDrive {
            get {
                return ResourceManager.GetString("butValidateWithOneDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verify....
        /// </summary>
        public static string butVerify {
            get {
                return ResourceManager.GetString("butVerify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View....
        /// </summary>
        public static string butView {
            get {
                return ResourceManager.GetString("butView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  View.
        /// </summary>
        public static string butView_ToolTip {
            get {
                return ResourceManager.GetString("butView_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View AD Groups....
        /// </summary>
        public static string butViewADGroups {
            get {
                return ResourceManager.GetString("butViewADGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View all information....
        /// </summary>
        public static string butViewAllInformation {
            get {
                return ResourceManager.GetString("butViewAllInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View attachments....
        /// </summary>
        public static string butViewAttachments {
            get {
                return ResourceManager.GetString("butViewAttachments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Backup....
        /// </summary>
        public static string butViewBackup {
            get {
                return ResourceManager.GetString("butViewBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Bank Pin....
        /// </summary>
        public static string butViewBankPin {
            get {
                return ResourceManager.GetString("butViewBankPin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Certificate....
        /// </summary>
        public static string butViewCertificate {
            get {
                return ResourceManager.GetString("butViewCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View change history....
        /// </summary>
        public static string butViewChangeHistory {
            get {
                return ResourceManager.GetString("butViewChangeHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Command(s)....
        /// </summary>
        public static string butViewCommand {
            get {
                return ResourceManager.GetString("butViewCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View connection logs....
        /// </summary>
        public static string butViewConnectionLogs {
            get {
                return ResourceManager.GetString("butViewConnectionLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Database Version....
        /// </summary>
        public static string butViewDatabaseVersion {
            get {
                return ResourceManager.GetString("butViewDatabaseVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View data source....
        /// </summary>
        public static string butViewDataSource {
            get {
                return ResourceManager.GetString("butViewDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Decryption Code....
        /// </summary>
        public static string butViewDecryptionCode {
            get {
                return ResourceManager.GetString("butViewDecryptionCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View description....
        /// </summary>
        public static string butViewDescription {
            get {
                return ResourceManager.GetString("butViewDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Enterprise Features....
        /// </summary>
        public static string butViewEnterpriseFeatures {
            get {
                return ResourceManager.GetString("butViewEnterpriseFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View History....
        /// </summary>
        public static string butViewHistory {
            get {
                return ResourceManager.GetString("butViewHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View IMAP Password....
        /// </summary>
        public static string butViewIMAPPassword {
            get {
                return ResourceManager.GetString("butViewIMAPPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Map....
        /// </summary>
        public static string butViewMap {
            get {
                return ResourceManager.GetString("butViewMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View only....
        /// </summary>
        public static string butViewOnly {
            get {
                return ResourceManager.GetString("butViewOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View only mode (Ctrl+H since RDM v7).
        /// </summary>
        public static string butViewOnly_ToolTip {
            get {
                return ResourceManager.GetString("butViewOnly_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View password....
        /// </summary>
        public static string butViewPassword {
            get {
                return ResourceManager.GetString("butViewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide password....
        /// </summary>
        public static string butViewPassword_Hide {
            get {
                return ResourceManager.GetString("butViewPassword_Hide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View password....
        /// </summary>
        public static string butViewPassword_View {
            get {
                return ResourceManager.GetString("butViewPassword_View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View POP3 Password....
        /// </summary>
        public static string butViewPOP3Password {
            get {
                return ResourceManager.GetString("butViewPOP3Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Private key file....
        /// </summary>
        public static string butViewPrivateKeyFile {
            get {
                return ResourceManager.GetString("butViewPrivateKeyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View query....
        /// </summary>
        public static string butViewQuery {
            get {
                return ResourceManager.GetString("butViewQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View result....
        /// </summary>
        public static string butViewResult {
            get {
                return ResourceManager.GetString("butViewResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View SMTP Password....
        /// </summary>
        public static string butViewSMTPPassword {
            get {
                return ResourceManager.GetString("butViewSMTPPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Update....
        /// </summary>
        public static string butViewUpdate {
            get {
                return ResourceManager.GetString("butViewUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Upgrade Script....
        /// </summary>
        public static string butViewUpgradeScript {
            get {
                return ResourceManager.GetString("butViewUpgradeScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View variable list....
        /// </summary>
        public static string butViewVariableList {
            get {
                return ResourceManager.GetString("butViewVariableList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtualization Connections....
        /// </summary>
        public static string butVirtualizationConnections {
            get {
                return ResourceManager.GetString("butVirtualizationConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visit RDM website....
        /// </summary>
        public static string butVisitRDMOWebSite {
            get {
                return ResourceManager.GetString("butVisitRDMOWebSite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VMware Server....
        /// </summary>
        public static string butVMwareServer {
            get {
                return ResourceManager.GetString("butVMwareServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VPN online....
        /// </summary>
        public static string butVPNOnline {
            get {
                return ResourceManager.GetString("butVPNOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web....
        /// </summary>
        public static string butWeb {
            get {
                return ResourceManager.GetString("butWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web API help page....
        /// </summary>
        public static string butWebApiHelpPage {
            get {
                return ResourceManager.GetString("butWebApiHelpPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web RDMS  .
        /// </summary>
        public static string butWebRDMS_ToolTip {
            get {
                return ResourceManager.GetString("butWebRDMS_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Why is the latest version not available?....
        /// </summary>
        public static string butWhyIsTheLatestVersionNotAvailable {
            get {
                return ResourceManager.GetString("butWhyIsTheLatestVersionNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Win....
        /// </summary>
        public static string butWin {
            get {
                return ResourceManager.GetString("butWin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows key for Copy/Cut/Paste....
        /// </summary>
        public static string butWindowKeyCopyCutPaste {
            get {
                return ResourceManager.GetString("butWindowKeyCopyCutPaste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows key passthrough....
        /// </summary>
        public static string butWindowKeyPassthrough {
            get {
                return ResourceManager.GetString("butWindowKeyPassthrough", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows....
        /// </summary>
        public static string butWindows {
            get {
                return ResourceManager.GetString("butWindows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window selector....
        /// </summary>
        public static string butWindowSelector {
            get {
                return ResourceManager.GetString("butWindowSelector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XenServer....
        /// </summary>
        public static string butXenServer {
            get {
                return ResourceManager.GetString("butXenServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes....
        /// </summary>
        public static string butYes {
            get {
                return ResourceManager.GetString("butYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes to all....
        /// </summary>
        public static string butYesToAll {
            get {
                return ResourceManager.GetString("butYesToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom 1:1....
        /// </summary>
        public static string butZoom1To1 {
            get {
                return ResourceManager.GetString("butZoom1To1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom in  .
        /// </summary>
        public static string butZoomIn_ToolTip {
            get {
                return ResourceManager.GetString("butZoomIn_ToolTip", resourceCulture);
            }
        }
    }
}
