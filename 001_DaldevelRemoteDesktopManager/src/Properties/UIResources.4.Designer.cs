namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string butSafetyDepositPasscode {
            get {
                return ResourceManager.GetString("butSafetyDepositPasscode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSave {
            get {
                return ResourceManager.GetString("butSave", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSave_ToolTip {
            get {
                return ResourceManager.GetString("butSave_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSaveAs {
            get {
                return ResourceManager.GetString("butSaveAs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSavePassword {
            get {
                return ResourceManager.GetString("butSavePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSavePrivateKey {
            get {
                return ResourceManager.GetString("butSavePrivateKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSavePublicKey {
            get {
                return ResourceManager.GetString("butSavePublicKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSaveSnapshot {
            get {
                return ResourceManager.GetString("butSaveSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSaveToFile {
            get {
                return ResourceManager.GetString("butSaveToFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butScan {
            get {
                return ResourceManager.GetString("butScan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butScreenConnect {
            get {
                return ResourceManager.GetString("butScreenConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSearch {
            get {
                return ResourceManager.GetString("butSearch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSearchNext {
            get {
                return ResourceManager.GetString("butSearchNext", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSearchPrevious {
            get {
                return ResourceManager.GetString("butSearchPrevious", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSecurity {
            get {
                return ResourceManager.GetString("butSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSecurityGroups {
            get {
                return ResourceManager.GetString("butSecurityGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSecurityProvider {
            get {
                return ResourceManager.GetString("butSecurityProvider", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSecurityProvider_ToolTip {
            get {
                return ResourceManager.GetString("butSecurityProvider_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSecurityQuestions {
            get {
                return ResourceManager.GetString("butSecurityQuestions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelect {
            get {
                return ResourceManager.GetString("butSelect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelectAll {
            get {
                return ResourceManager.GetString("butSelectAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelectAllDataEntrie {
            get {
                return ResourceManager.GetString("butSelectAllDataEntrie", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelectAndInstallZipFile {
            get {
                return ResourceManager.GetString("butSelectAndInstallZipFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelectDrives {
            get {
                return ResourceManager.GetString("butSelectDrives", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelectedEntriesInNavigation {
            get {
                return ResourceManager.GetString("butSelectedEntriesInNavigation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelectInNavigationPane {
            get {
                return ResourceManager.GetString("butSelectInNavigationPane", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelectNew {
            get {
                return ResourceManager.GetString("butSelectNew", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelectNewImageFromDisk {
            get {
                return ResourceManager.GetString("butSelectNewImageFromDisk", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSelectTemplates {
            get {
                return ResourceManager.GetString("butSelectTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSend {
            get {
                return ResourceManager.GetString("butSend", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendEmailValidationCode {
            get {
                return ResourceManager.GetString("butSendEmailValidationCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendErrorReport {
            get {
                return ResourceManager.GetString("butSendErrorReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSending {
            get {
                return ResourceManager.GetString("butSending", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendLogToSupport {
            get {
                return ResourceManager.GetString("butSendLogToSupport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendMessage {
            get {
                return ResourceManager.GetString("butSendMessage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendReport {
            get {
                return ResourceManager.GetString("butSendReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendReportToSupport {
            get {
                return ResourceManager.GetString("butSendReportToSupport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendSMS {
            get {
                return ResourceManager.GetString("butSendSMS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendSmsValidationCode {
            get {
                return ResourceManager.GetString("butSendSmsValidationCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendSupportRrequest {
            get {
                return ResourceManager.GetString("butSendSupportRrequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSendtoSupport {
            get {
                return ResourceManager.GetString("butSendtoSupport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSerial {
            get {
                return ResourceManager.GetString("butSerial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSessionState {
            get {
                return ResourceManager.GetString("butSessionState", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSessionToolTypes {
            get {
                return ResourceManager.GetString("butSessionToolTypes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSessionType {
            get {
                return ResourceManager.GetString("butSessionType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSetAsDefault {
            get {
                return ResourceManager.GetString("butSetAsDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSetGoogleAuthenticatorSecret {
            get {
                return ResourceManager.GetString("butSetGoogleAuthenticatorSecret", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSetPassword {
            get {
                return ResourceManager.GetString("butSetPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSetProcessBypassExecutionPolicy {
            get {
                return ResourceManager.GetString("butSetProcessBypassExecutionPolicy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSettings {
            get {
                return ResourceManager.GetString("butSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSetWithEllipsis {
            get {
                return ResourceManager.GetString("butSetWithEllipsis", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butShift {
            get {
                return ResourceManager.GetString("butShift", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butShowReport {
            get {
                return ResourceManager.GetString("butShowReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butShutdown {
            get {
                return ResourceManager.GetString("butShutdown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butShutDownGuest {
            get {
                return ResourceManager.GetString("butShutDownGuest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSkip {
            get {
                return ResourceManager.GetString("butSkip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSkipAll {
            get {
                return ResourceManager.GetString("butSkipAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSkipVersion {
            get {
                return ResourceManager.GetString("butSkipVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSMS {
            get {
                return ResourceManager.GetString("butSMS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSocialSecurityNumber {
            get {
                return ResourceManager.GetString("butSocialSecurityNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSortDown {
            get {
                return ResourceManager.GetString("butSortDown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSortUp {
            get {
                return ResourceManager.GetString("butSortUp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSplit_ToolTip {
            get {
                return ResourceManager.GetString("butSplit_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSSHTelnet {
            get {
                return ResourceManager.GetString("butSSHTelnet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSSHTelnetRebex {
            get {
                return ResourceManager.GetString("butSSHTelnetRebex", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStar_ToolTip {
            get {
                return ResourceManager.GetString("butStar_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStart {
            get {
                return ResourceManager.GetString("butStart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStart_ToolTip {
            get {
                return ResourceManager.GetString("butStart_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStartAgent {
            get {
                return ResourceManager.GetString("butStartAgent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStartASPNETStateService {
            get {
                return ResourceManager.GetString("butStartASPNETStateService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStartService {
            get {
                return ResourceManager.GetString("butStartService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStatusBar {
            get {
                return ResourceManager.GetString("butStatusBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStayOffline {
            get {
                return ResourceManager.GetString("butStayOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStop {
            get {
                return ResourceManager.GetString("butStop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStopAgent {
            get {
                return ResourceManager.GetString("butStopAgent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStopASPNETStateService {
            get {
                return ResourceManager.GetString("butStopASPNETStateService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butStopService {
            get {
                return ResourceManager.GetString("butStopService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSubConnections {
            get {
                return ResourceManager.GetString("butSubConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSubmitYourKey {
            get {
                return ResourceManager.GetString("butSubmitYourKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSubscriptionPricing {
            get {
                return ResourceManager.GetString("butSubscriptionPricing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSupportForThisAddOn {
            get {
                return ResourceManager.GetString("butSupportForThisAddOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSupportForThisLanguage {
            get {
                return ResourceManager.GetString("butSupportForThisLanguage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSupportPolicy {
            get {
                return ResourceManager.GetString("butSupportPolicy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSuspend {
            get {
                return ResourceManager.GetString("butSuspend", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSwapVIP_ToolTip {
            get {
                return ResourceManager.GetString("butSwapVIP_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSynchronize {
            get {
                return ResourceManager.GetString("butSynchronize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSynchronizers {
            get {
                return ResourceManager.GetString("butSynchronizers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSyntaxHighlighting {
            get {
                return ResourceManager.GetString("butSyntaxHighlighting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butSystemMessage {
            get {
                return ResourceManager.GetString("butSystemMessage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTabBar {
            get {
                return ResourceManager.GetString("butTabBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTableCopy_ToolTip {
            get {
                return ResourceManager.GetString("butTableCopy_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTableDelete_ToolTip {
            get {
                return ResourceManager.GetString("butTableDelete_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTableNew_ToolTip {
            get {
                return ResourceManager.GetString("butTableNew_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTableRename_ToolTip {
            get {
                return ResourceManager.GetString("butTableRename_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTemplate {
            get {
                return ResourceManager.GetString("butTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTemplate_Tooltip {
            get {
                return ResourceManager.GetString("butTemplate_Tooltip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTerminal {
            get {
                return ResourceManager.GetString("butTerminal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTerminalServer {
            get {
                return ResourceManager.GetString("butTerminalServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTerminateProcess {
            get {
                return ResourceManager.GetString("butTerminateProcess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTermsOfUse {
            get {
                return ResourceManager.GetString("butTermsOfUse", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTest {
            get {
                return ResourceManager.GetString("butTest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTestConnection {
            get {
                return ResourceManager.GetString("butTestConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTestCredentials {
            get {
                return ResourceManager.GetString("butTestCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTestDatabase {
            get {
                return ResourceManager.GetString("butTestDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTestEmail {
            get {
                return ResourceManager.GetString("butTestEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTestHost {
            get {
                return ResourceManager.GetString("butTestHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTestLogin {
            get {
                return ResourceManager.GetString("butTestLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTestOnLocalhost {
            get {
                return ResourceManager.GetString("butTestOnLocalhost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string butTestSchema {
            get {
                return ResourceManager.GetString("butTestSchema", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
