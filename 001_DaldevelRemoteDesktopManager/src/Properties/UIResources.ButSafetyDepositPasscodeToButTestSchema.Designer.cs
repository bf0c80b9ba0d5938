namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string butSafetyDepositPasscode {
            get {
                return ResourceManager.GetString("butSafetyDepositPasscode", resourceCulture);
            }
        }
        
        public static string butSave {
            get {
                return ResourceManager.GetString("butSave", resourceCulture);
            }
        }
        
        public static string butSave_ToolTip {
            get {
                return ResourceManager.GetString("butSave_ToolTip", resourceCulture);
            }
        }
        
        public static string butSaveAs {
            get {
                return ResourceManager.GetString("butSaveAs", resourceCulture);
            }
        }
        
        public static string butSavePassword {
            get {
                return ResourceManager.GetString("butSavePassword", resourceCulture);
            }
        }
        
        public static string butSavePrivateKey {
            get {
                return ResourceManager.GetString("butSavePrivateKey", resourceCulture);
            }
        }
        
        public static string butSavePublicKey {
            get {
                return ResourceManager.GetString("butSavePublicKey", resourceCulture);
            }
        }
        
        public static string butSaveSnapshot {
            get {
                return ResourceManager.GetString("butSaveSnapshot", resourceCulture);
            }
        }
        
        public static string butSaveToFile {
            get {
                return ResourceManager.GetString("butSaveToFile", resourceCulture);
            }
        }
        
        public static string butScan {
            get {
                return ResourceManager.GetString("butScan", resourceCulture);
            }
        }
        
        public static string butScreenConnect {
            get {
                return ResourceManager.GetString("butScreenConnect", resourceCulture);
            }
        }
        
        public static string butSearch {
            get {
                return ResourceManager.GetString("butSearch", resourceCulture);
            }
        }
        
        public static string butSearchNext {
            get {
                return ResourceManager.GetString("butSearchNext", resourceCulture);
            }
        }
        
        public static string butSearchPrevious {
            get {
                return ResourceManager.GetString("butSearchPrevious", resourceCulture);
            }
        }
        
        public static string butSecurity {
            get {
                return ResourceManager.GetString("butSecurity", resourceCulture);
            }
        }
        
        public static string butSecurityGroups {
            get {
                return ResourceManager.GetString("butSecurityGroups", resourceCulture);
            }
        }
        
        public static string butSecurityProvider {
            get {
                return ResourceManager.GetString("butSecurityProvider", resourceCulture);
            }
        }
        
        public static string butSecurityProvider_ToolTip {
            get {
                return ResourceManager.GetString("butSecurityProvider_ToolTip", resourceCulture);
            }
        }
        
        public static string butSecurityQuestions {
            get {
                return ResourceManager.GetString("butSecurityQuestions", resourceCulture);
            }
        }
        
        public static string butSelect {
            get {
                return ResourceManager.GetString("butSelect", resourceCulture);
            }
        }
        
        public static string butSelectAll {
            get {
                return ResourceManager.GetString("butSelectAll", resourceCulture);
            }
        }
        
        public static string butSelectAllDataEntrie {
            get {
                return ResourceManager.GetString("butSelectAllDataEntrie", resourceCulture);
            }
        }
        
        public static string butSelectAndInstallZipFile {
            get {
                return ResourceManager.GetString("butSelectAndInstallZipFile", resourceCulture);
            }
        }
        
        public static string butSelectDrives {
            get {
                return ResourceManager.GetString("butSelectDrives", resourceCulture);
            }
        }
        
        public static string butSelectedEntriesInNavigation {
            get {
                return ResourceManager.GetString("butSelectedEntriesInNavigation", resourceCulture);
            }
        }
        
        public static string butSelectInNavigationPane {
            get {
                return ResourceManager.GetString("butSelectInNavigationPane", resourceCulture);
            }
        }
        
        public static string butSelectNew {
            get {
                return ResourceManager.GetString("butSelectNew", resourceCulture);
            }
        }
        
        public static string butSelectNewImageFromDisk {
            get {
                return ResourceManager.GetString("butSelectNewImageFromDisk", resourceCulture);
            }
        }
        
        public static string butSelectTemplates {
            get {
                return ResourceManager.GetString("butSelectTemplates", resourceCulture);
            }
        }
        
        public static string butSend {
            get {
                return ResourceManager.GetString("butSend", resourceCulture);
            }
        }
        
        public static string butSendEmailValidationCode {
            get {
                return ResourceManager.GetString("butSendEmailValidationCode", resourceCulture);
            }
        }
        
        public static string butSendErrorReport {
            get {
                return ResourceManager.GetString("butSendErrorReport", resourceCulture);
            }
        }
        
        public static string butSending {
            get {
                return ResourceManager.GetString("butSending", resourceCulture);
            }
        }
        
        public static string butSendLogToSupport {
            get {
                return ResourceManager.GetString("butSendLogToSupport", resourceCulture);
            }
        }
        
        public static string butSendMessage {
            get {
                return ResourceManager.GetString("butSendMessage", resourceCulture);
            }
        }
        
        public static string butSendReport {
            get {
                return ResourceManager.GetString("butSendReport", resourceCulture);
            }
        }
        
        public static string butSendReportToSupport {
            get {
                return ResourceManager.GetString("butSendReportToSupport", resourceCulture);
            }
        }
        
        public static string butSendSMS {
            get {
                return ResourceManager.GetString("butSendSMS", resourceCulture);
            }
        }
        
        public static string butSendSmsValidationCode {
            get {
                return ResourceManager.GetString("butSendSmsValidationCode", resourceCulture);
            }
        }
        
        public static string butSendSupportRrequest {
            get {
                return ResourceManager.GetString("butSendSupportRrequest", resourceCulture);
            }
        }
        
        public static string butSendtoSupport {
            get {
                return ResourceManager.GetString("butSendtoSupport", resourceCulture);
            }
        }
        
        public static string butSerial {
            get {
                return ResourceManager.GetString("butSerial", resourceCulture);
            }
        }
        
        public static string butSessionState {
            get {
                return ResourceManager.GetString("butSessionState", resourceCulture);
            }
        }
        
        public static string butSessionToolTypes {
            get {
                return ResourceManager.GetString("butSessionToolTypes", resourceCulture);
            }
        }
        
        public static string butSessionType {
            get {
                return ResourceManager.GetString("butSessionType", resourceCulture);
            }
        }
        
        public static string butSetAsDefault {
            get {
                return ResourceManager.GetString("butSetAsDefault", resourceCulture);
            }
        }
        
        public static string butSetGoogleAuthenticatorSecret {
            get {
                return ResourceManager.GetString("butSetGoogleAuthenticatorSecret", resourceCulture);
            }
        }
        
        public static string butSetPassword {
            get {
                return ResourceManager.GetString("butSetPassword", resourceCulture);
            }
        }
        
        public static string butSetProcessBypassExecutionPolicy {
            get {
                return ResourceManager.GetString("butSetProcessBypassExecutionPolicy", resourceCulture);
            }
        }
        
        public static string butSettings {
            get {
                return ResourceManager.GetString("butSettings", resourceCulture);
            }
        }
        
        public static string butSetWithEllipsis {
            get {
                return ResourceManager.GetString("butSetWithEllipsis", resourceCulture);
            }
        }
        
        public static string butShift {
            get {
                return ResourceManager.GetString("butShift", resourceCulture);
            }
        }
        
        public static string butShowReport {
            get {
                return ResourceManager.GetString("butShowReport", resourceCulture);
            }
        }
        
        public static string butShutdown {
            get {
                return ResourceManager.GetString("butShutdown", resourceCulture);
            }
        }
        
        public static string butShutDownGuest {
            get {
                return ResourceManager.GetString("butShutDownGuest", resourceCulture);
            }
        }
        
        public static string butSkip {
            get {
                return ResourceManager.GetString("butSkip", resourceCulture);
            }
        }
        
        public static string butSkipAll {
            get {
                return ResourceManager.GetString("butSkipAll", resourceCulture);
            }
        }
        
        public static string butSkipVersion {
            get {
                return ResourceManager.GetString("butSkipVersion", resourceCulture);
            }
        }
        
        public static string butSMS {
            get {
                return ResourceManager.GetString("butSMS", resourceCulture);
            }
        }
        
        public static string butSocialSecurityNumber {
            get {
                return ResourceManager.GetString("butSocialSecurityNumber", resourceCulture);
            }
        }
        
        public static string butSortDown {
            get {
                return ResourceManager.GetString("butSortDown", resourceCulture);
            }
        }
        
        public static string butSortUp {
            get {
                return ResourceManager.GetString("butSortUp", resourceCulture);
            }
        }
        
        public static string butSplit_ToolTip {
            get {
                return ResourceManager.GetString("butSplit_ToolTip", resourceCulture);
            }
        }
        
        public static string butSSHTelnet {
            get {
                return ResourceManager.GetString("butSSHTelnet", resourceCulture);
            }
        }
        
        public static string butSSHTelnetRebex {
            get {
                return ResourceManager.GetString("butSSHTelnetRebex", resourceCulture);
            }
        }
        
        public static string butStar_ToolTip {
            get {
                return ResourceManager.GetString("butStar_ToolTip", resourceCulture);
            }
        }
        
        public static string butStart {
            get {
                return ResourceManager.GetString("butStart", resourceCulture);
            }
        }
        
        public static string butStart_ToolTip {
            get {
                return ResourceManager.GetString("butStart_ToolTip", resourceCulture);
            }
        }
        
        public static string butStartAgent {
            get {
                return ResourceManager.GetString("butStartAgent", resourceCulture);
            }
        }
        
        public static string butStartASPNETStateService {
            get {
                return ResourceManager.GetString("butStartASPNETStateService", resourceCulture);
            }
        }
        
        public static string butStartService {
            get {
                return ResourceManager.GetString("butStartService", resourceCulture);
            }
        }
        
        public static string butStatusBar {
            get {
                return ResourceManager.GetString("butStatusBar", resourceCulture);
            }
        }
        
        public static string butStayOffline {
            get {
                return ResourceManager.GetString("butStayOffline", resourceCulture);
            }
        }
        
        public static string butStop {
            get {
                return ResourceManager.GetString("butStop", resourceCulture);
            }
        }
        
        public static string butStopAgent {
            get {
                return ResourceManager.GetString("butStopAgent", resourceCulture);
            }
        }
        
        public static string butStopASPNETStateService {
            get {
                return ResourceManager.GetString("butStopASPNETStateService", resourceCulture);
            }
        }
        
        public static string butStopService {
            get {
                return ResourceManager.GetString("butStopService", resourceCulture);
            }
        }
        
        public static string butSubConnections {
            get {
                return ResourceManager.GetString("butSubConnections", resourceCulture);
            }
        }
        
        public static string butSubmitYourKey {
            get {
                return ResourceManager.GetString("butSubmitYourKey", resourceCulture);
            }
        }
        
        public static string butSubscriptionPricing {
            get {
                return ResourceManager.GetString("butSubscriptionPricing", resourceCulture);
            }
        }
        
        public static string butSupportForThisAddOn {
            get {
                return ResourceManager.GetString("butSupportForThisAddOn", resourceCulture);
            }
        }
        
        public static string butSupportForThisLanguage {
            get {
                return ResourceManager.GetString("butSupportForThisLanguage", resourceCulture);
            }
        }
        
        public static string butSupportPolicy {
            get {
                return ResourceManager.GetString("butSupportPolicy", resourceCulture);
            }
        }
        
        public static string butSuspend {
            get {
                return ResourceManager.GetString("butSuspend", resourceCulture);
            }
        }
        
        public static string butSwapVIP_ToolTip {
            get {
                return ResourceManager.GetString("butSwapVIP_ToolTip", resourceCulture);
            }
        }
        
        public static string butSynchronize {
            get {
                return ResourceManager.GetString("butSynchronize", resourceCulture);
            }
        }
        
        public static string butSynchronizers {
            get {
                return ResourceManager.GetString("butSynchronizers", resourceCulture);
            }
        }
        
        public static string butSyntaxHighlighting {
            get {
                return ResourceManager.GetString("butSyntaxHighlighting", resourceCulture);
            }
        }
        
        public static string butSystemMessage {
            get {
                return ResourceManager.GetString("butSystemMessage", resourceCulture);
            }
        }
        
        public static string butTabBar {
            get {
                return ResourceManager.GetString("butTabBar", resourceCulture);
            }
        }
        
        public static string butTableCopy_ToolTip {
            get {
                return ResourceManager.GetString("butTableCopy_ToolTip", resourceCulture);
            }
        }
        
        public static string butTableDelete_ToolTip {
            get {
                return ResourceManager.GetString("butTableDelete_ToolTip", resourceCulture);
            }
        }
        
        public static string butTableNew_ToolTip {
            get {
                return ResourceManager.GetString("butTableNew_ToolTip", resourceCulture);
            }
        }
        
        public static string butTableRename_ToolTip {
            get {
                return ResourceManager.GetString("butTableRename_ToolTip", resourceCulture);
            }
        }
        
        public static string butTemplate {
            get {
                return ResourceManager.GetString("butTemplate", resourceCulture);
            }
        }
        
        public static string butTemplate_Tooltip {
            get {
                return ResourceManager.GetString("butTemplate_Tooltip", resourceCulture);
            }
        }
        
        public static string butTerminal {
            get {
                return ResourceManager.GetString("butTerminal", resourceCulture);
            }
        }
        
        public static string butTerminalServer {
            get {
                return ResourceManager.GetString("butTerminalServer", resourceCulture);
            }
        }
        
        public static string butTerminateProcess {
            get {
                return ResourceManager.GetString("butTerminateProcess", resourceCulture);
            }
        }
        
        public static string butTermsOfUse {
            get {
                return ResourceManager.GetString("butTermsOfUse", resourceCulture);
            }
        }
        
        public static string butTest {
            get {
                return ResourceManager.GetString("butTest", resourceCulture);
            }
        }
        
        public static string butTestConnection {
            get {
                return ResourceManager.GetString("butTestConnection", resourceCulture);
            }
        }
        
        public static string butTestCredentials {
            get {
                return ResourceManager.GetString("butTestCredentials", resourceCulture);
            }
        }
        
        public static string butTestDatabase {
            get {
                return ResourceManager.GetString("butTestDatabase", resourceCulture);
            }
        }
        
        public static string butTestEmail {
            get {
                return ResourceManager.GetString("butTestEmail", resourceCulture);
            }
        }
        
        public static string butTestHost {
            get {
                return ResourceManager.GetString("butTestHost", resourceCulture);
            }
        }
        
        public static string butTestLogin {
            get {
                return ResourceManager.GetString("butTestLogin", resourceCulture);
            }
        }
        
        public static string butTestOnLocalhost {
            get {
                return ResourceManager.GetString("butTestOnLocalhost", resourceCulture);
            }
        }
        
        public static string butTestSchema {
            get {
                return ResourceManager.GetString("butTestSchema", resourceCulture);
            }
        }
    }
}
