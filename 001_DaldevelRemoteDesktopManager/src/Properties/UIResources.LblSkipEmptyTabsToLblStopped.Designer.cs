namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblSkipEmptyTabs {
            get {
                return ResourceManager.GetString("lblSkipEmptyTabs", resourceCulture);
            }
        }

        public static string lblSkipped {
            get {
                return ResourceManager.GetString("lblSkipped", resourceCulture);
            }
        }
        
        public static string lblSKUNumber {
            get {
                return ResourceManager.GetString("lblSKUNumber", resourceCulture);
            }
        }
        
        public static string lblSkype {
            get {
                return ResourceManager.GetString("lblSkype", resourceCulture);
            }
        }
        
        public static string lblSmartCardPIN {
            get {
                return ResourceManager.GetString("lblSmartCardPIN", resourceCulture);
            }
        }
        
        public static string lblSmartSizing {
            get {
                return ResourceManager.GetString("lblSmartSizing", resourceCulture);
            }
        }
        
        public static string lblSMBIOSBIOSVersion {
            get {
                return ResourceManager.GetString("lblSMBIOSBIOSVersion", resourceCulture);
            }
        }
        
        public static string lblSMIME {
            get {
                return ResourceManager.GetString("lblSMIME", resourceCulture);
            }
        }
        
        public static string lblSmsAuthenticator {
            get {
                return ResourceManager.GetString("lblSmsAuthenticator", resourceCulture);
            }
        }
        
        public static string lblSmsTwoFactorSent {
            get {
                return ResourceManager.GetString("lblSmsTwoFactorSent", resourceCulture);
            }
        }
        
        public static string lblSmsTwoFactorWarning {
            get {
                return ResourceManager.GetString("lblSmsTwoFactorWarning", resourceCulture);
            }
        }
        
        public static string lblSMTPAuthentication {
            get {
                return ResourceManager.GetString("lblSMTPAuthentication", resourceCulture);
            }
        }
        
        public static string lblSMTPHostName {
            get {
                return ResourceManager.GetString("lblSMTPHostName", resourceCulture);
            }
        }
        
        public static string lblSMTPPassword {
            get {
                return ResourceManager.GetString("lblSMTPPassword", resourceCulture);
            }
        }
        
        public static string lblSMTPPort {
            get {
                return ResourceManager.GetString("lblSMTPPort", resourceCulture);
            }
        }
        
        public static string lblSMTPRequiresAuthentication {
            get {
                return ResourceManager.GetString("lblSMTPRequiresAuthentication", resourceCulture);
            }
        }
        
        public static string lblSMTPSSL {
            get {
                return ResourceManager.GetString("lblSMTPSSL", resourceCulture);
            }
        }
        
        public static string lblSMTPUserName {
            get {
                return ResourceManager.GetString("lblSMTPUserName", resourceCulture);
            }
        }
        
        public static string lblSnapshot {
            get {
                return ResourceManager.GetString("lblSnapshot", resourceCulture);
            }
        }
        
        public static string lblSncName {
            get {
                return ResourceManager.GetString("lblSncName", resourceCulture);
            }
        }
        
        public static string lblSncNote {
            get {
                return ResourceManager.GetString("lblSncNote", resourceCulture);
            }
        }
        
        public static string lblSncOptions {
            get {
                return ResourceManager.GetString("lblSncOptions", resourceCulture);
            }
        }
        
        public static string lblSNMPVersion {
            get {
                return ResourceManager.GetString("lblSNMPVersion", resourceCulture);
            }
        }
        
        public static string lblSocialSecurityNumber {
            get {
                return ResourceManager.GetString("lblSocialSecurityNumber", resourceCulture);
            }
        }
        
        public static string lblSocket {
            get {
                return ResourceManager.GetString("lblSocket", resourceCulture);
            }
        }
        
        public static string lblSocketDesignation {
            get {
                return ResourceManager.GetString("lblSocketDesignation", resourceCulture);
            }
        }
        
        public static string lblSoftware {
            get {
                return ResourceManager.GetString("lblSoftware", resourceCulture);
            }
        }
        
        public static string lblSoftwareProducts {
            get {
                return ResourceManager.GetString("lblSoftwareProducts", resourceCulture);
            }
        }
        
        public static string lblSoftwareRenewalExpiringDelay {
            get {
                return ResourceManager.GetString("lblSoftwareRenewalExpiringDelay", resourceCulture);
            }
        }
        
        public static string lblSoftwareVariables {
            get {
                return ResourceManager.GetString("lblSoftwareVariables", resourceCulture);
            }
        }
        
        public static string lblSortPriority {
            get {
                return ResourceManager.GetString("lblSortPriority", resourceCulture);
            }
        }
        
        public static string lblSortPriorityText {
            get {
                return ResourceManager.GetString("lblSortPriorityText", resourceCulture);
            }
        }
        
        public static string lblSource {
            get {
                return ResourceManager.GetString("lblSource", resourceCulture);
            }
        }
        
        public static string lblSourceInstallationModeLocal {
            get {
                return ResourceManager.GetString("lblSourceInstallationModeLocal", resourceCulture);
            }
        }
        
        public static string lblSourceInstallationModeWeb {
            get {
                return ResourceManager.GetString("lblSourceInstallationModeWeb", resourceCulture);
            }
        }
        
        public static string lblSourcePort {
            get {
                return ResourceManager.GetString("lblSourcePort", resourceCulture);
            }
        }
        
        public static string lblSourceUpgradeModeLocal {
            get {
                return ResourceManager.GetString("lblSourceUpgradeModeLocal", resourceCulture);
            }
        }
        
        public static string lblSpace {
            get {
                return ResourceManager.GetString("lblSpace", resourceCulture);
            }
        }
        
        public static string lblSpaceSaved {
            get {
                return ResourceManager.GetString("lblSpaceSaved", resourceCulture);
            }
        }
        
        public static string lblSpaceUsers {
            get {
                return ResourceManager.GetString("lblSpaceUsers", resourceCulture);
            }
        }
        
        public static string lblSpan {
            get {
                return ResourceManager.GetString("lblSpan", resourceCulture);
            }
        }
        
        public static string lblSpecialChar {
            get {
                return ResourceManager.GetString("lblSpecialChar", resourceCulture);
            }
        }
        
        public static string lblSpecificDrives {
            get {
                return ResourceManager.GetString("lblSpecificDrives", resourceCulture);
            }
        }
        
        public static string lblSpecificEmail {
            get {
                return ResourceManager.GetString("lblSpecificEmail", resourceCulture);
            }
        }
        
        public static string lblSpecificFileName {
            get {
                return ResourceManager.GetString("lblSpecificFileName", resourceCulture);
            }
        }
        
        public static string lblSpecificLogFileName {
            get {
                return ResourceManager.GetString("lblSpecificLogFileName", resourceCulture);
            }
        }
        
        public static string lblSpecifyAtExecution {
            get {
                return ResourceManager.GetString("lblSpecifyAtExecution", resourceCulture);
            }
        }
        
        public static string lblSpecifyGroupNumber {
            get {
                return ResourceManager.GetString("lblSpecifyGroupNumber", resourceCulture);
            }
        }
        
        public static string lblSpeed {
            get {
                return ResourceManager.GetString("lblSpeed", resourceCulture);
            }
        }
        
        public static string lblSpeedBaud {
            get {
                return ResourceManager.GetString("lblSpeedBaud", resourceCulture);
            }
        }
        
        public static string lblSpiceworks {
            get {
                return ResourceManager.GetString("lblSpiceworks", resourceCulture);
            }
        }
        
        public static string lblSpiceworksGroup {
            get {
                return ResourceManager.GetString("lblSpiceworksGroup", resourceCulture);
            }
        }
        
        public static string lblSpiceworksHost {
            get {
                return ResourceManager.GetString("lblSpiceworksHost", resourceCulture);
            }
        }
        
        public static string lblSpiceworksIsSupported {
            get {
                return ResourceManager.GetString("lblSpiceworksIsSupported", resourceCulture);
            }
        }

        public static string lblSplunkUrl {
            get {
                return ResourceManager.GetString("lblSplunkUrl", resourceCulture);
            }
        }
        
        public static string lblSpreadsheetViewerKind {
            get {
                return ResourceManager.GetString("lblSpreadsheetViewerKind", resourceCulture);
            }
        }
        
        public static string lblSqlAzure {
            get {
                return ResourceManager.GetString("lblSqlAzure", resourceCulture);
            }
        }
        
        public static string lblSqlConnectionString {
            get {
                return ResourceManager.GetString("lblSqlConnectionString", resourceCulture);
            }
        }
        
        public static string lblSQLScript {
            get {
                return ResourceManager.GetString("lblSQLScript", resourceCulture);
            }
        }
        
        public static string lblSQLScriptFile {
            get {
                return ResourceManager.GetString("lblSQLScriptFile", resourceCulture);
            }
        }
        
        public static string lblSQLServer {
            get {
                return ResourceManager.GetString("lblSQLServer", resourceCulture);
            }
        }
        
        public static string lblSqlServer2000NotSupported {
            get {
                return ResourceManager.GetString("lblSqlServer2000NotSupported", resourceCulture);
            }
        }
        
        public static string lblSqlServerEncryptConnection {
            get {
                return ResourceManager.GetString("lblSqlServerEncryptConnection", resourceCulture);
            }
        }
        
        public static string lblSSH {
            get {
                return ResourceManager.GetString("lblSSH", resourceCulture);
            }
        }
        
        public static string lblSshAlwaysAskForPassword {
            get {
                return ResourceManager.GetString("lblSshAlwaysAskForPassword", resourceCulture);
            }
        }
        
        public static string lblSshAuthenticationAgentForwarding {
            get {
                return ResourceManager.GetString("lblSshAuthenticationAgentForwarding", resourceCulture);
            }
        }
        
        public static string lblSSHKey {
            get {
                return ResourceManager.GetString("lblSSHKey", resourceCulture);
            }
        }
        
        public static string lblSSHTerminalFontSize {
            get {
                return ResourceManager.GetString("lblSSHTerminalFontSize", resourceCulture);
            }
        }
        
        public static string lblSshTunnelLocalIp {
            get {
                return ResourceManager.GetString("lblSshTunnelLocalIp", resourceCulture);
            }
        }
        
        public static string lblSSL {
            get {
                return ResourceManager.GetString("lblSSL", resourceCulture);
            }
        }
        
        public static string lblSSLEnabled {
            get {
                return ResourceManager.GetString("lblSSLEnabled", resourceCulture);
            }
        }
        
        public static string lblSta {
            get {
                return ResourceManager.GetString("lblSta", resourceCulture);
            }
        }
        
        public static string lblStandalone {
            get {
                return ResourceManager.GetString("lblStandalone", resourceCulture);
            }
        }
        
        public static string lblStandard {
            get {
                return ResourceManager.GetString("lblStandard", resourceCulture);
            }
        }
        
        public static string lblStarOptional {
            get {
                return ResourceManager.GetString("lblStarOptional", resourceCulture);
            }
        }
        
        public static string lblStart {
            get {
                return ResourceManager.GetString("lblStart", resourceCulture);
            }
        }
        
        public static string lblStartAfterSuccessfulDeployment {
            get {
                return ResourceManager.GetString("lblStartAfterSuccessfulDeployment", resourceCulture);
            }
        }
        
        public static string lblStartAgentOnApplicationStart {
            get {
                return ResourceManager.GetString("lblStartAgentOnApplicationStart", resourceCulture);
            }
        }
        
        public static string lblStartAProgramOrScript {
            get {
                return ResourceManager.GetString("lblStartAProgramOrScript", resourceCulture);
            }
        }
        
        public static string lblStartDateTime {
            get {
                return ResourceManager.GetString("lblStartDateTime", resourceCulture);
            }
        }
        
        public static string lblStartHidden {
            get {
                return ResourceManager.GetString("lblStartHidden", resourceCulture);
            }
        }
        
        public static string lblStartIconizedState {
            get {
                return ResourceManager.GetString("lblStartIconizedState", resourceCulture);
            }
        }
        
        public static string lblStartingLocation {
            get {
                return ResourceManager.GetString("lblStartingLocation", resourceCulture);
            }
        }
        
        public static string lblStartingMethod {
            get {
                return ResourceManager.GetString("lblStartingMethod", resourceCulture);
            }
        }
        
        public static string lblStartLocation {
            get {
                return ResourceManager.GetString("lblStartLocation", resourceCulture);
            }
        }
        
        public static string lblStartMethod {
            get {
                return ResourceManager.GetString("lblStartMethod", resourceCulture);
            }
        }
        
        public static string lblStartMinimized {
            get {
                return ResourceManager.GetString("lblStartMinimized", resourceCulture);
            }
        }
        
        public static string lblStartMode {
            get {
                return ResourceManager.GetString("lblStartMode", resourceCulture);
            }
        }
        
        public static string lblStartName {
            get {
                return ResourceManager.GetString("lblStartName", resourceCulture);
            }
        }
        
        public static string lblStartProgramOnConnection {
            get {
                return ResourceManager.GetString("lblStartProgramOnConnection", resourceCulture);
            }
        }
        
        public static string lblStartSecureCopySessionSCP {
            get {
                return ResourceManager.GetString("lblStartSecureCopySessionSCP", resourceCulture);
            }
        }
        
        public static string lblStartUp {
            get {
                return ResourceManager.GetString("lblStartUp", resourceCulture);
            }
        }
        
        public static string lblStartupOnlineState {
            get {
                return ResourceManager.GetString("lblStartupOnlineState", resourceCulture);
            }
        }
        
        public static string lblStartupWindowState {
            get {
                return ResourceManager.GetString("lblStartupWindowState", resourceCulture);
            }
        }
        
        public static string lblStartWhenAvailable {
            get {
                return ResourceManager.GetString("lblStartWhenAvailable", resourceCulture);
            }
        }
        
        public static string lblStartWith {
            get {
                return ResourceManager.GetString("lblStartWith", resourceCulture);
            }
        }
        
        public static string lblState {
            get {
                return ResourceManager.GetString("lblState", resourceCulture);
            }
        }
        
        public static string lblStateConnectionString {
            get {
                return ResourceManager.GetString("lblStateConnectionString", resourceCulture);
            }
        }
        
        public static string lblStateServerNotRunning {
            get {
                return ResourceManager.GetString("lblStateServerNotRunning", resourceCulture);
            }
        }
        
        public static string lblStatistics {
            get {
                return ResourceManager.GetString("lblStatistics", resourceCulture);
            }
        }
        
        public static string lblStatus {
            get {
                return ResourceManager.GetString("lblStatus", resourceCulture);
            }
        }
        
        public static string lblSTMPUseSameAsIncoming {
            get {
                return ResourceManager.GetString("lblSTMPUseSameAsIncoming", resourceCulture);
            }
        }
        
        public static string lblStop {
            get {
                return ResourceManager.GetString("lblStop", resourceCulture);
            }
        }
        
        public static string lblStopAtDurationEnd {
            get {
                return ResourceManager.GetString("lblStopAtDurationEnd", resourceCulture);
            }
        }
        
        public static string lblStopBits {
            get {
                return ResourceManager.GetString("lblStopBits", resourceCulture);
            }
        }
        
        public static string lblStopIfGoingOnBatteries {
            get {
                return ResourceManager.GetString("lblStopIfGoingOnBatteries", resourceCulture);
            }
        }
        
        public static string lblStopOnIdleEnd {
            get {
                return ResourceManager.GetString("lblStopOnIdleEnd", resourceCulture);
            }
        }
        
        public static string lblStopped {
            get {
                return ResourceManager.GetString("lblStopped", resourceCulture);
            }
        }
    }
}
