namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

		public static string lblSaveToFilePFX {
            get {
                return ResourceManager.GetString("lblSaveToFilePFX", resourceCulture);
            }
        }
        
        public static string lblSaveToOptions {
            get {
                return ResourceManager.GetString("lblSaveToOptions", resourceCulture);
            }
        }
        
        public static string lblScaled {
            get {
                return ResourceManager.GetString("lblScaled", resourceCulture);
            }
        }
        
        public static string lblScanConfiguration {
            get {
                return ResourceManager.GetString("lblScanConfiguration", resourceCulture);
            }
        }
        
        public static string lblScanConfigurationDeleteConfirmation {
            get {
                return ResourceManager.GetString("lblScanConfigurationDeleteConfirmation", resourceCulture);
            }
        }
        
        public static string lblScanConfigurationType {
            get {
                return ResourceManager.GetString("lblScanConfigurationType", resourceCulture);
            }
        }
        
        public static string lblScanCredentials {
            get {
                return ResourceManager.GetString("lblScanCredentials", resourceCulture);
            }
        }
        
        public static string lblScanHistoryOfX {
            get {
                return ResourceManager.GetString("lblScanHistoryOfX", resourceCulture);
            }
        }
        
        public static string lblScanHostWithCredentials {
            get {
                return ResourceManager.GetString("lblScanHostWithCredentials", resourceCulture);
            }
        }
        
        public static string lblScanPort {
            get {
                return ResourceManager.GetString("lblScanPort", resourceCulture);
            }
        }
        
        public static string lblScanPortX {
            get {
                return ResourceManager.GetString("lblScanPortX", resourceCulture);
            }
        }
        
        public static string lblScanType {
            get {
                return ResourceManager.GetString("lblScanType", resourceCulture);
            }
        }
        
        public static string lblSCCM2007 {
            get {
                return ResourceManager.GetString("lblSCCM2007", resourceCulture);
            }
        }
        
        public static string lblSchedulerRequirements {
            get {
                return ResourceManager.GetString("lblSchedulerRequirements", resourceCulture);
            }
        }
        
        public static string lblSchedulerService {
            get {
                return ResourceManager.GetString("lblSchedulerService", resourceCulture);
            }
        }
        
        public static string lblSchedulerStatus {
            get {
                return ResourceManager.GetString("lblSchedulerStatus", resourceCulture);
            }
        }
        
        public static string lblSchema {
            get {
                return ResourceManager.GetString("lblSchema", resourceCulture);
            }
        }
        
        public static string lblSchemaName {
            get {
                return ResourceManager.GetString("lblSchemaName", resourceCulture);
            }
        }
        
        public static string lblScope {
            get {
                return ResourceManager.GetString("lblScope", resourceCulture);
            }
        }
        
        public static string lblSCP {
            get {
                return ResourceManager.GetString("lblSCP", resourceCulture);
            }
        }
        
        public static string lblScreen {
            get {
                return ResourceManager.GetString("lblScreen", resourceCulture);
            }
        }
        
        public static string lblScreenConnectMeeting {
            get {
                return ResourceManager.GetString("lblScreenConnectMeeting", resourceCulture);
            }
        }
        
        public static string lblScreenConnectSupportSession {
            get {
                return ResourceManager.GetString("lblScreenConnectSupportSession", resourceCulture);
            }
        }
        
        public static string lblScreenConnectUserDisplayNameChangeAvailability {
            get {
                return ResourceManager.GetString("lblScreenConnectUserDisplayNameChangeAvailability", resourceCulture);
            }
        }
        
        public static string lblScreenDisplay {
            get {
                return ResourceManager.GetString("lblScreenDisplay", resourceCulture);
            }
        }
        
        public static string lblScreenHeight {
            get {
                return ResourceManager.GetString("lblScreenHeight", resourceCulture);
            }
        }
        
        public static string lblScreenInfo {
            get {
                return ResourceManager.GetString("lblScreenInfo", resourceCulture);
            }
        }
        
        public static string lblScreenMode {
            get {
                return ResourceManager.GetString("lblScreenMode", resourceCulture);
            }
        }
        
        public static string lblScreenshot {
            get {
                return ResourceManager.GetString("lblScreenshot", resourceCulture);
            }
        }
        
        public static string lblScreenshotPath {
            get {
                return ResourceManager.GetString("lblScreenshotPath", resourceCulture);
            }
        }
        
        public static string lblScreenSizingMode {
            get {
                return ResourceManager.GetString("lblScreenSizingMode", resourceCulture);
            }
        }
        
        public static string lblScreenStretching {
            get {
                return ResourceManager.GetString("lblScreenStretching", resourceCulture);
            }
        }
        
        public static string lblScreenWidth {
            get {
                return ResourceManager.GetString("lblScreenWidth", resourceCulture);
            }
        }
        
        public static string lblScript {
            get {
                return ResourceManager.GetString("lblScript", resourceCulture);
            }
        }
        
        public static string lblScriptErrorsSuppressed {
            get {
                return ResourceManager.GetString("lblScriptErrorsSuppressed", resourceCulture);
            }
        }
        
        public static string lblScriptFilename {
            get {
                return ResourceManager.GetString("lblScriptFilename", resourceCulture);
            }
        }
        
        public static string lblScriptTool {
            get {
                return ResourceManager.GetString("lblScriptTool", resourceCulture);
            }
        }
        
        public static string lblSearch {
            get {
                return ResourceManager.GetString("lblSearch", resourceCulture);
            }
        }
        
        public static string lblSearchConnections {
            get {
                return ResourceManager.GetString("lblSearchConnections", resourceCulture);
            }
        }
        
        public static string lblSearchDataSources {
            get {
                return ResourceManager.GetString("lblSearchDataSources", resourceCulture);
            }
        }
        
        public static string lblSearchNext {
            get {
                return ResourceManager.GetString("lblSearchNext", resourceCulture);
            }
        }
        
        public static string lblSearchPrevious {
            get {
                return ResourceManager.GetString("lblSearchPrevious", resourceCulture);
            }
        }
        
        public static string lblSearchScope {
            get {
                return ResourceManager.GetString("lblSearchScope", resourceCulture);
            }
        }
        
        public static string lblSearchSetting {
            get {
                return ResourceManager.GetString("lblSearchSetting", resourceCulture);
            }
        }
        
        public static string lblSearchString {
            get {
                return ResourceManager.GetString("lblSearchString", resourceCulture);
            }
        }
        
        public static string lblSec {
            get {
                return ResourceManager.GetString("lblSec", resourceCulture);
            }
        }
        
        public static string lblSec3 {
            get {
                return ResourceManager.GetString("lblSec3", resourceCulture);
            }
        }
        
        public static string lblSecLowercase {
            get {
                return ResourceManager.GetString("lblSecLowercase", resourceCulture);
            }
        }
        
        public static string lblSecondImport {
            get {
                return ResourceManager.GetString("lblSecondImport", resourceCulture);
            }
        }
        
        public static string lblSecondLowercase {
            get {
                return ResourceManager.GetString("lblSecondLowercase", resourceCulture);
            }
        }
        
        public static string lblSecondPasswordMode {
            get {
                return ResourceManager.GetString("lblSecondPasswordMode", resourceCulture);
            }
        }
        
        public static string lblSeconds {
            get {
                return ResourceManager.GetString("lblSeconds", resourceCulture);
            }
        }
        
        public static string lblSecondsLowercase {
            get {
                return ResourceManager.GetString("lblSecondsLowercase", resourceCulture);
            }
        }
        
        public static string lblSecredId {
            get {
                return ResourceManager.GetString("lblSecredId", resourceCulture);
            }
        }
        
        public static string lblSecret {
            get {
                return ResourceManager.GetString("lblSecret", resourceCulture);
            }
        }
        
        public static string lblSecretAccessKey {
            get {
                return ResourceManager.GetString("lblSecretAccessKey", resourceCulture);
            }
        }
        
        public static string lblSecretId {
            get {
                return ResourceManager.GetString("lblSecretId", resourceCulture);
            }
        }
        
        public static string lblSecretKey {
            get {
                return ResourceManager.GetString("lblSecretKey", resourceCulture);
            }
        }
        
        public static string lblSecretName {
            get {
                return ResourceManager.GetString("lblSecretName", resourceCulture);
            }
        }
        
        public static string lblSecretServer {
            get {
                return ResourceManager.GetString("lblSecretServer", resourceCulture);
            }
        }
        
        public static string lblSecretServerThisModeIsNotSupported {
            get {
                return ResourceManager.GetString("lblSecretServerThisModeIsNotSupported", resourceCulture);
            }
        }
        
        public static string lblSecsLowercase {
            get {
                return ResourceManager.GetString("lblSecsLowercase", resourceCulture);
            }
        }
        
        public static string lblSecureCode {
            get {
                return ResourceManager.GetString("lblSecureCode", resourceCulture);
            }
        }
        
        public static string lblSecured {
            get {
                return ResourceManager.GetString("lblSecured", resourceCulture);
            }
        }
        
        public static string lblSecureTransfers {
            get {
                return ResourceManager.GetString("lblSecureTransfers", resourceCulture);
            }
        }
        
        public static string lblSecureWithPassword {
            get {
                return ResourceManager.GetString("lblSecureWithPassword", resourceCulture);
            }
        }
        
        public static string lblSecurity {
            get {
                return ResourceManager.GetString("lblSecurity", resourceCulture);
            }
        }
        
        public static string lblSecurityCode {
            get {
                return ResourceManager.GetString("lblSecurityCode", resourceCulture);
            }
        }
        
        public static string lblSecurityEngineID {
            get {
                return ResourceManager.GetString("lblSecurityEngineID", resourceCulture);
            }
        }
        
        public static string lblSecurityGroup {
            get {
                return ResourceManager.GetString("lblSecurityGroup", resourceCulture);
            }
        }
        
        public static string lblSecurityGroups {
            get {
                return ResourceManager.GetString("lblSecurityGroups", resourceCulture);
            }
        }
        
        public static string lblSecurityMode {
            get {
                return ResourceManager.GetString("lblSecurityMode", resourceCulture);
            }
        }
        
        public static string lblSecurityName {
            get {
                return ResourceManager.GetString("lblSecurityName", resourceCulture);
            }
        }
        
        public static string lblSecuritySettings {
            get {
                return ResourceManager.GetString("lblSecuritySettings", resourceCulture);
            }
        }
        
        public static string lblSecurityType {
            get {
                return ResourceManager.GetString("lblSecurityType", resourceCulture);
            }
        }
        
        public static string lblSelectADevice {
            get {
                return ResourceManager.GetString("lblSelectADevice", resourceCulture);
            }
        }
        
        public static string lblSelectBackupToRestore {
            get {
                return ResourceManager.GetString("lblSelectBackupToRestore", resourceCulture);
            }
        }
        
        public static string lblSelectBy {
            get {
                return ResourceManager.GetString("lblSelectBy", resourceCulture);
            }
        }
        
        public static string lblSelectByIP {
            get {
                return ResourceManager.GetString("lblSelectByIP", resourceCulture);
            }
        }
        
        public static string lblSelectCountry {
            get {
                return ResourceManager.GetString("lblSelectCountry", resourceCulture);
            }
        }
        
        public static string lblSelectCredentials {
            get {
                return ResourceManager.GetString("lblSelectCredentials", resourceCulture);
            }
        }
        
        public static string lblSelectDeselectAllEntries {
            get {
                return ResourceManager.GetString("lblSelectDeselectAllEntries", resourceCulture);
            }
        }
        
        public static string lblSelectDeselectDataEntries {
            get {
                return ResourceManager.GetString("lblSelectDeselectDataEntries", resourceCulture);
            }
        }
        
        public static string lblSelectDestinationRepository {
            get {
                return ResourceManager.GetString("lblSelectDestinationRepository", resourceCulture);
            }
        }
        
        public static string lblSelectedBackup {
            get {
                return ResourceManager.GetString("lblSelectedBackup", resourceCulture);
            }
        }
        
        public static string lblSelectedPassword {
            get {
                return ResourceManager.GetString("lblSelectedPassword", resourceCulture);
            }
        }
        
        public static string lblSelectedSessionInNavigationPane {
            get {
                return ResourceManager.GetString("lblSelectedSessionInNavigationPane", resourceCulture);
            }
        }
        
        public static string lblSelectEndpoint {
            get {
                return ResourceManager.GetString("lblSelectEndpoint", resourceCulture);
            }
        }
        
        public static string lblSelectEntriesToTransfer {
            get {
                return ResourceManager.GetString("lblSelectEntriesToTransfer", resourceCulture);
            }
        }
        
        public static string lblSelectFolder {
            get {
                return ResourceManager.GetString("lblSelectFolder", resourceCulture);
            }
        }
        
        public static string lblSelectInNavigationPane {
            get {
                return ResourceManager.GetString("lblSelectInNavigationPane", resourceCulture);
            }
        }
        
        public static string lblSelection {
            get {
                return ResourceManager.GetString("lblSelection", resourceCulture);
            }
        }
        
        public static string lblSelectScanType {
            get {
                return ResourceManager.GetString("lblSelectScanType", resourceCulture);
            }
        }
        
        public static string lblSelectTheDevicesAndResourcesToUseInRemote {
            get {
                return ResourceManager.GetString("lblSelectTheDevicesAndResourcesToUseInRemote", resourceCulture);
            }
        }
        
        public static string lblSelectTheRDPJumpHost {
            get {
                return ResourceManager.GetString("lblSelectTheRDPJumpHost", resourceCulture);
            }
        }
        
        public static string lblSendCommandsWithTwoDashes {
            get {
                return ResourceManager.GetString("lblSendCommandsWithTwoDashes", resourceCulture);
            }
        }
        
        public static string lblSendCredentialsThroughKeystrokes {
            get {
                return ResourceManager.GetString("lblSendCredentialsThroughKeystrokes", resourceCulture);
            }
        }
        
        public static string lblSendDataSourceInformation {
            get {
                return ResourceManager.GetString("lblSendDataSourceInformation", resourceCulture);
            }
        }
        
        public static string lblSendDiagnosticInformation {
            get {
                return ResourceManager.GetString("lblSendDiagnosticInformation", resourceCulture);
            }
        }
        
        public static string lblSendEmailAs {
            get {
                return ResourceManager.GetString("lblSendEmailAs", resourceCulture);
            }
        }
        
        public static string lblSendErrorMessageToDaldevel {
            get {
                return ResourceManager.GetString("lblSendErrorMessageToDaldevel", resourceCulture);
            }
        }
        
        public static string lblSendKeepalivePings {
            get {
                return ResourceManager.GetString("lblSendKeepalivePings", resourceCulture);
            }
        }
        
        public static string lblSendMessage {
            get {
                return ResourceManager.GetString("lblSendMessage", resourceCulture);
            }
        }
        
        public static string lblSendNumLockKeyAfterConnect {
            get {
                return ResourceManager.GetString("lblSendNumLockKeyAfterConnect", resourceCulture);
            }
        }
        
        public static string lblSendPin {
            get {
                return ResourceManager.GetString("lblSendPin", resourceCulture);
            }
        }
        
        public static string lblSendResetEmailTo {
            get {
                return ResourceManager.GetString("lblSendResetEmailTo", resourceCulture);
            }
        }
        
        public static string lblSendThroughHeader {
            get {
                return ResourceManager.GetString("lblSendThroughHeader", resourceCulture);
            }
        }
        
        public static string lblSendUserEmailInvite {
            get {
                return ResourceManager.GetString("lblSendUserEmailInvite", resourceCulture);
            }
        }
    }
}
