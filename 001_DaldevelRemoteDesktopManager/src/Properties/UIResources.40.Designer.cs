namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

		public static string lblSaveToFilePFX {
            get {
                return ResourceManager.GetString("lblSaveToFilePFX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaveToOptions {
            get {
                return ResourceManager.GetString("lblSaveToOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScaled {
            get {
                return ResourceManager.GetString("lblScaled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScanConfiguration {
            get {
                return ResourceManager.GetString("lblScanConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScanConfigurationDeleteConfirmation {
            get {
                return ResourceManager.GetString("lblScanConfigurationDeleteConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScanConfigurationType {
            get {
                return ResourceManager.GetString("lblScanConfigurationType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScanCredentials {
            get {
                return ResourceManager.GetString("lblScanCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScanHistoryOfX {
            get {
                return ResourceManager.GetString("lblScanHistoryOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScanHostWithCredentials {
            get {
                return ResourceManager.GetString("lblScanHostWithCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScanPort {
            get {
                return ResourceManager.GetString("lblScanPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScanPortX {
            get {
                return ResourceManager.GetString("lblScanPortX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScanType {
            get {
                return ResourceManager.GetString("lblScanType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSCCM2007 {
            get {
                return ResourceManager.GetString("lblSCCM2007", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSchedulerRequirements {
            get {
                return ResourceManager.GetString("lblSchedulerRequirements", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSchedulerService {
            get {
                return ResourceManager.GetString("lblSchedulerService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSchedulerStatus {
            get {
                return ResourceManager.GetString("lblSchedulerStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSchema {
            get {
                return ResourceManager.GetString("lblSchema", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSchemaName {
            get {
                return ResourceManager.GetString("lblSchemaName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScope {
            get {
                return ResourceManager.GetString("lblScope", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSCP {
            get {
                return ResourceManager.GetString("lblSCP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreen {
            get {
                return ResourceManager.GetString("lblScreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenConnectMeeting {
            get {
                return ResourceManager.GetString("lblScreenConnectMeeting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenConnectSupportSession {
            get {
                return ResourceManager.GetString("lblScreenConnectSupportSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenConnectUserDisplayNameChangeAvailability {
            get {
                return ResourceManager.GetString("lblScreenConnectUserDisplayNameChangeAvailability", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenDisplay {
            get {
                return ResourceManager.GetString("lblScreenDisplay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenHeight {
            get {
                return ResourceManager.GetString("lblScreenHeight", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenInfo {
            get {
                return ResourceManager.GetString("lblScreenInfo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenMode {
            get {
                return ResourceManager.GetString("lblScreenMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenshot {
            get {
                return ResourceManager.GetString("lblScreenshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenshotPath {
            get {
                return ResourceManager.GetString("lblScreenshotPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenSizingMode {
            get {
                return ResourceManager.GetString("lblScreenSizingMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenStretching {
            get {
                return ResourceManager.GetString("lblScreenStretching", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScreenWidth {
            get {
                return ResourceManager.GetString("lblScreenWidth", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScript {
            get {
                return ResourceManager.GetString("lblScript", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScriptErrorsSuppressed {
            get {
                return ResourceManager.GetString("lblScriptErrorsSuppressed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScriptFilename {
            get {
                return ResourceManager.GetString("lblScriptFilename", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblScriptTool {
            get {
                return ResourceManager.GetString("lblScriptTool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSearch {
            get {
                return ResourceManager.GetString("lblSearch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSearchConnections {
            get {
                return ResourceManager.GetString("lblSearchConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSearchDataSources {
            get {
                return ResourceManager.GetString("lblSearchDataSources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSearchNext {
            get {
                return ResourceManager.GetString("lblSearchNext", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSearchPrevious {
            get {
                return ResourceManager.GetString("lblSearchPrevious", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSearchScope {
            get {
                return ResourceManager.GetString("lblSearchScope", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSearchSetting {
            get {
                return ResourceManager.GetString("lblSearchSetting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSearchString {
            get {
                return ResourceManager.GetString("lblSearchString", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSec {
            get {
                return ResourceManager.GetString("lblSec", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSec3 {
            get {
                return ResourceManager.GetString("lblSec3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecLowercase {
            get {
                return ResourceManager.GetString("lblSecLowercase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecondImport {
            get {
                return ResourceManager.GetString("lblSecondImport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecondLowercase {
            get {
                return ResourceManager.GetString("lblSecondLowercase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecondPasswordMode {
            get {
                return ResourceManager.GetString("lblSecondPasswordMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSeconds {
            get {
                return ResourceManager.GetString("lblSeconds", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecondsLowercase {
            get {
                return ResourceManager.GetString("lblSecondsLowercase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecredId {
            get {
                return ResourceManager.GetString("lblSecredId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecret {
            get {
                return ResourceManager.GetString("lblSecret", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecretAccessKey {
            get {
                return ResourceManager.GetString("lblSecretAccessKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecretId {
            get {
                return ResourceManager.GetString("lblSecretId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecretKey {
            get {
                return ResourceManager.GetString("lblSecretKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecretName {
            get {
                return ResourceManager.GetString("lblSecretName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecretServer {
            get {
                return ResourceManager.GetString("lblSecretServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecretServerThisModeIsNotSupported {
            get {
                return ResourceManager.GetString("lblSecretServerThisModeIsNotSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecsLowercase {
            get {
                return ResourceManager.GetString("lblSecsLowercase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecureCode {
            get {
                return ResourceManager.GetString("lblSecureCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecured {
            get {
                return ResourceManager.GetString("lblSecured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecureTransfers {
            get {
                return ResourceManager.GetString("lblSecureTransfers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecureWithPassword {
            get {
                return ResourceManager.GetString("lblSecureWithPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecurity {
            get {
                return ResourceManager.GetString("lblSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecurityCode {
            get {
                return ResourceManager.GetString("lblSecurityCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecurityEngineID {
            get {
                return ResourceManager.GetString("lblSecurityEngineID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecurityGroup {
            get {
                return ResourceManager.GetString("lblSecurityGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecurityGroups {
            get {
                return ResourceManager.GetString("lblSecurityGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecurityMode {
            get {
                return ResourceManager.GetString("lblSecurityMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecurityName {
            get {
                return ResourceManager.GetString("lblSecurityName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecuritySettings {
            get {
                return ResourceManager.GetString("lblSecuritySettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSecurityType {
            get {
                return ResourceManager.GetString("lblSecurityType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectADevice {
            get {
                return ResourceManager.GetString("lblSelectADevice", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectBackupToRestore {
            get {
                return ResourceManager.GetString("lblSelectBackupToRestore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectBy {
            get {
                return ResourceManager.GetString("lblSelectBy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectByIP {
            get {
                return ResourceManager.GetString("lblSelectByIP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectCountry {
            get {
                return ResourceManager.GetString("lblSelectCountry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectCredentials {
            get {
                return ResourceManager.GetString("lblSelectCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectDeselectAllEntries {
            get {
                return ResourceManager.GetString("lblSelectDeselectAllEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectDeselectDataEntries {
            get {
                return ResourceManager.GetString("lblSelectDeselectDataEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectDestinationRepository {
            get {
                return ResourceManager.GetString("lblSelectDestinationRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectedBackup {
            get {
                return ResourceManager.GetString("lblSelectedBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectedPassword {
            get {
                return ResourceManager.GetString("lblSelectedPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectedSessionInNavigationPane {
            get {
                return ResourceManager.GetString("lblSelectedSessionInNavigationPane", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectEndpoint {
            get {
                return ResourceManager.GetString("lblSelectEndpoint", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectEntriesToTransfer {
            get {
                return ResourceManager.GetString("lblSelectEntriesToTransfer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectFolder {
            get {
                return ResourceManager.GetString("lblSelectFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectInNavigationPane {
            get {
                return ResourceManager.GetString("lblSelectInNavigationPane", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelection {
            get {
                return ResourceManager.GetString("lblSelection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectScanType {
            get {
                return ResourceManager.GetString("lblSelectScanType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectTheDevicesAndResourcesToUseInRemote {
            get {
                return ResourceManager.GetString("lblSelectTheDevicesAndResourcesToUseInRemote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSelectTheRDPJumpHost {
            get {
                return ResourceManager.GetString("lblSelectTheRDPJumpHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendCommandsWithTwoDashes {
            get {
                return ResourceManager.GetString("lblSendCommandsWithTwoDashes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendCredentialsThroughKeystrokes {
            get {
                return ResourceManager.GetString("lblSendCredentialsThroughKeystrokes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendDataSourceInformation {
            get {
                return ResourceManager.GetString("lblSendDataSourceInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendDiagnosticInformation {
            get {
                return ResourceManager.GetString("lblSendDiagnosticInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendEmailAs {
            get {
                return ResourceManager.GetString("lblSendEmailAs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendErrorMessageToDaldevel {
            get {
                return ResourceManager.GetString("lblSendErrorMessageToDaldevel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendKeepalivePings {
            get {
                return ResourceManager.GetString("lblSendKeepalivePings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendMessage {
            get {
                return ResourceManager.GetString("lblSendMessage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendNumLockKeyAfterConnect {
            get {
                return ResourceManager.GetString("lblSendNumLockKeyAfterConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendPin {
            get {
                return ResourceManager.GetString("lblSendPin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendResetEmailTo {
            get {
                return ResourceManager.GetString("lblSendResetEmailTo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendThroughHeader {
            get {
                return ResourceManager.GetString("lblSendThroughHeader", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSendUserEmailInvite {
            get {
                return ResourceManager.GetString("lblSendUserEmailInvite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
