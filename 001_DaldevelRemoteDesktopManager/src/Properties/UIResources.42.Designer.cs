namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblSkipEmptyTabs {
            get {
                return ResourceManager.GetString("lblSkipEmptyTabs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblSkipped {
            get {
                return ResourceManager.GetString("lblSkipped", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSKUNumber {
            get {
                return ResourceManager.GetString("lblSKUNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSkype {
            get {
                return ResourceManager.GetString("lblSkype", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSmartCardPIN {
            get {
                return ResourceManager.GetString("lblSmartCardPIN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSmartSizing {
            get {
                return ResourceManager.GetString("lblSmartSizing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSMBIOSBIOSVersion {
            get {
                return ResourceManager.GetString("lblSMBIOSBIOSVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSMIME {
            get {
                return ResourceManager.GetString("lblSMIME", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSmsAuthenticator {
            get {
                return ResourceManager.GetString("lblSmsAuthenticator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSmsTwoFactorSent {
            get {
                return ResourceManager.GetString("lblSmsTwoFactorSent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSmsTwoFactorWarning {
            get {
                return ResourceManager.GetString("lblSmsTwoFactorWarning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSMTPAuthentication {
            get {
                return ResourceManager.GetString("lblSMTPAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSMTPHostName {
            get {
                return ResourceManager.GetString("lblSMTPHostName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSMTPPassword {
            get {
                return ResourceManager.GetString("lblSMTPPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSMTPPort {
            get {
                return ResourceManager.GetString("lblSMTPPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSMTPRequiresAuthentication {
            get {
                return ResourceManager.GetString("lblSMTPRequiresAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSMTPSSL {
            get {
                return ResourceManager.GetString("lblSMTPSSL", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSMTPUserName {
            get {
                return ResourceManager.GetString("lblSMTPUserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSnapshot {
            get {
                return ResourceManager.GetString("lblSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSncName {
            get {
                return ResourceManager.GetString("lblSncName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSncNote {
            get {
                return ResourceManager.GetString("lblSncNote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSncOptions {
            get {
                return ResourceManager.GetString("lblSncOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSNMPVersion {
            get {
                return ResourceManager.GetString("lblSNMPVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSocialSecurityNumber {
            get {
                return ResourceManager.GetString("lblSocialSecurityNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSocket {
            get {
                return ResourceManager.GetString("lblSocket", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSocketDesignation {
            get {
                return ResourceManager.GetString("lblSocketDesignation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSoftware {
            get {
                return ResourceManager.GetString("lblSoftware", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSoftwareProducts {
            get {
                return ResourceManager.GetString("lblSoftwareProducts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSoftwareRenewalExpiringDelay {
            get {
                return ResourceManager.GetString("lblSoftwareRenewalExpiringDelay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSoftwareVariables {
            get {
                return ResourceManager.GetString("lblSoftwareVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSortPriority {
            get {
                return ResourceManager.GetString("lblSortPriority", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSortPriorityText {
            get {
                return ResourceManager.GetString("lblSortPriorityText", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSource {
            get {
                return ResourceManager.GetString("lblSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSourceInstallationModeLocal {
            get {
                return ResourceManager.GetString("lblSourceInstallationModeLocal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSourceInstallationModeWeb {
            get {
                return ResourceManager.GetString("lblSourceInstallationModeWeb", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSourcePort {
            get {
                return ResourceManager.GetString("lblSourcePort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSourceUpgradeModeLocal {
            get {
                return ResourceManager.GetString("lblSourceUpgradeModeLocal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpace {
            get {
                return ResourceManager.GetString("lblSpace", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpaceSaved {
            get {
                return ResourceManager.GetString("lblSpaceSaved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpaceUsers {
            get {
                return ResourceManager.GetString("lblSpaceUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpan {
            get {
                return ResourceManager.GetString("lblSpan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpecialChar {
            get {
                return ResourceManager.GetString("lblSpecialChar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpecificDrives {
            get {
                return ResourceManager.GetString("lblSpecificDrives", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpecificEmail {
            get {
                return ResourceManager.GetString("lblSpecificEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpecificFileName {
            get {
                return ResourceManager.GetString("lblSpecificFileName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpecificLogFileName {
            get {
                return ResourceManager.GetString("lblSpecificLogFileName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpecifyAtExecution {
            get {
                return ResourceManager.GetString("lblSpecifyAtExecution", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpecifyGroupNumber {
            get {
                return ResourceManager.GetString("lblSpecifyGroupNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpeed {
            get {
                return ResourceManager.GetString("lblSpeed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpeedBaud {
            get {
                return ResourceManager.GetString("lblSpeedBaud", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpiceworks {
            get {
                return ResourceManager.GetString("lblSpiceworks", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpiceworksGroup {
            get {
                return ResourceManager.GetString("lblSpiceworksGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpiceworksHost {
            get {
                return ResourceManager.GetString("lblSpiceworksHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpiceworksIsSupported {
            get {
                return ResourceManager.GetString("lblSpiceworksIsSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblSplunkUrl {
            get {
                return ResourceManager.GetString("lblSplunkUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSpreadsheetViewerKind {
            get {
                return ResourceManager.GetString("lblSpreadsheetViewerKind", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSqlAzure {
            get {
                return ResourceManager.GetString("lblSqlAzure", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSqlConnectionString {
            get {
                return ResourceManager.GetString("lblSqlConnectionString", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSQLScript {
            get {
                return ResourceManager.GetString("lblSQLScript", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSQLScriptFile {
            get {
                return ResourceManager.GetString("lblSQLScriptFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSQLServer {
            get {
                return ResourceManager.GetString("lblSQLServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSqlServer2000NotSupported {
            get {
                return ResourceManager.GetString("lblSqlServer2000NotSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSqlServerEncryptConnection {
            get {
                return ResourceManager.GetString("lblSqlServerEncryptConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSSH {
            get {
                return ResourceManager.GetString("lblSSH", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSshAlwaysAskForPassword {
            get {
                return ResourceManager.GetString("lblSshAlwaysAskForPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSshAuthenticationAgentForwarding {
            get {
                return ResourceManager.GetString("lblSshAuthenticationAgentForwarding", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSSHKey {
            get {
                return ResourceManager.GetString("lblSSHKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSSHTerminalFontSize {
            get {
                return ResourceManager.GetString("lblSSHTerminalFontSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSshTunnelLocalIp {
            get {
                return ResourceManager.GetString("lblSshTunnelLocalIp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSSL {
            get {
                return ResourceManager.GetString("lblSSL", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSSLEnabled {
            get {
                return ResourceManager.GetString("lblSSLEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSta {
            get {
                return ResourceManager.GetString("lblSta", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStandalone {
            get {
                return ResourceManager.GetString("lblStandalone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStandard {
            get {
                return ResourceManager.GetString("lblStandard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStarOptional {
            get {
                return ResourceManager.GetString("lblStarOptional", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStart {
            get {
                return ResourceManager.GetString("lblStart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartAfterSuccessfulDeployment {
            get {
                return ResourceManager.GetString("lblStartAfterSuccessfulDeployment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartAgentOnApplicationStart {
            get {
                return ResourceManager.GetString("lblStartAgentOnApplicationStart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartAProgramOrScript {
            get {
                return ResourceManager.GetString("lblStartAProgramOrScript", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartDateTime {
            get {
                return ResourceManager.GetString("lblStartDateTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartHidden {
            get {
                return ResourceManager.GetString("lblStartHidden", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartIconizedState {
            get {
                return ResourceManager.GetString("lblStartIconizedState", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartingLocation {
            get {
                return ResourceManager.GetString("lblStartingLocation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartingMethod {
            get {
                return ResourceManager.GetString("lblStartingMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartLocation {
            get {
                return ResourceManager.GetString("lblStartLocation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartMethod {
            get {
                return ResourceManager.GetString("lblStartMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartMinimized {
            get {
                return ResourceManager.GetString("lblStartMinimized", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartMode {
            get {
                return ResourceManager.GetString("lblStartMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartName {
            get {
                return ResourceManager.GetString("lblStartName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartProgramOnConnection {
            get {
                return ResourceManager.GetString("lblStartProgramOnConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartSecureCopySessionSCP {
            get {
                return ResourceManager.GetString("lblStartSecureCopySessionSCP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartUp {
            get {
                return ResourceManager.GetString("lblStartUp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartupOnlineState {
            get {
                return ResourceManager.GetString("lblStartupOnlineState", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartupWindowState {
            get {
                return ResourceManager.GetString("lblStartupWindowState", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartWhenAvailable {
            get {
                return ResourceManager.GetString("lblStartWhenAvailable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStartWith {
            get {
                return ResourceManager.GetString("lblStartWith", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblState {
            get {
                return ResourceManager.GetString("lblState", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStateConnectionString {
            get {
                return ResourceManager.GetString("lblStateConnectionString", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStateServerNotRunning {
            get {
                return ResourceManager.GetString("lblStateServerNotRunning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStatistics {
            get {
                return ResourceManager.GetString("lblStatistics", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStatus {
            get {
                return ResourceManager.GetString("lblStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSTMPUseSameAsIncoming {
            get {
                return ResourceManager.GetString("lblSTMPUseSameAsIncoming", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStop {
            get {
                return ResourceManager.GetString("lblStop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStopAtDurationEnd {
            get {
                return ResourceManager.GetString("lblStopAtDurationEnd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStopBits {
            get {
                return ResourceManager.GetString("lblStopBits", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStopIfGoingOnBatteries {
            get {
                return ResourceManager.GetString("lblStopIfGoingOnBatteries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStopOnIdleEnd {
            get {
                return ResourceManager.GetString("lblStopOnIdleEnd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblStopped {
            get {
                return ResourceManager.GetString("lblStopped", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
