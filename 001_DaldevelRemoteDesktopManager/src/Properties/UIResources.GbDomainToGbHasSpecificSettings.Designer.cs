namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string gbDomain {
            get {
                return ResourceManager.GetString("gbDomain", resourceCulture);
            }
        }
        
        public static string gbDomainAuthentication {
            get {
                return ResourceManager.GetString("gbDomainAuthentication", resourceCulture);
            }
        }
        
        public static string gbDomainVariables {
            get {
                return ResourceManager.GetString("gbDomainVariables", resourceCulture);
            }
        }
        
        public static string gbDownload {
            get {
                return ResourceManager.GetString("gbDownload", resourceCulture);
            }
        }
        
        public static string gbDSMPlugin {
            get {
                return ResourceManager.GetString("gbDSMPlugin", resourceCulture);
            }
        }
        
        public static string gbDueDate {
            get {
                return ResourceManager.GetString("gbDueDate", resourceCulture);
            }
        }
        
        public static string gbDuplicateGroups {
            get {
                return ResourceManager.GetString("gbDuplicateGroups", resourceCulture);
            }
        }
        
        public static string gbDuration {
            get {
                return ResourceManager.GetString("gbDuration", resourceCulture);
            }
        }
        
        public static string gbBRAROVANBackup {
            get {
                return ResourceManager.GetString("gbBRAROVANBackup", resourceCulture);
            }
        }
        
        public static string gbBRAROVANSchedulerConfiguration {
            get {
                return ResourceManager.GetString("gbBRAROVANSchedulerConfiguration", resourceCulture);
            }
        }
        
        public static string gbDynamicCredential {
            get {
                return ResourceManager.GetString("gbDynamicCredential", resourceCulture);
            }
        }
        
        public static string gbEdit {
            get {
                return ResourceManager.GetString("gbEdit", resourceCulture);
            }
        }
        
        public static string gbEdition {
            get {
                return ResourceManager.GetString("gbEdition", resourceCulture);
            }
        }
        
        public static string gbEditor {
            get {
                return ResourceManager.GetString("gbEditor", resourceCulture);
            }
        }
        
        public static string gbEditSubConnection {
            get {
                return ResourceManager.GetString("gbEditSubConnection", resourceCulture);
            }
        }
        
        public static string gbEmail {
            get {
                return ResourceManager.GetString("gbEmail", resourceCulture);
            }
        }
        
        public static string gbEmailConfiguration {
            get {
                return ResourceManager.GetString("gbEmailConfiguration", resourceCulture);
            }
        }
        
        public static string gbEmailNotifications {
            get {
                return ResourceManager.GetString("gbEmailNotifications", resourceCulture);
            }
        }
        
        public static string gbEmailOrIP {
            get {
                return ResourceManager.GetString("gbEmailOrIP", resourceCulture);
            }
        }
        
        public static string gbEmbeddedRDPFileConfiguration {
            get {
                return ResourceManager.GetString("gbEmbeddedRDPFileConfiguration", resourceCulture);
            }
        }
        
        public static string gbEmployeeCode {
            get {
                return ResourceManager.GetString("gbEmployeeCode", resourceCulture);
            }
        }
        
        public static string gbEncoding {
            get {
                return ResourceManager.GetString("gbEncoding", resourceCulture);
            }
        }
        
        public static string gbEncryption {
            get {
                return ResourceManager.GetString("gbEncryption", resourceCulture);
            }
        }
        
        public static string gbEncryptionAlgorithms {
            get {
                return ResourceManager.GetString("gbEncryptionAlgorithms", resourceCulture);
            }
        }
        
        public static string gbEncryptionMode {
            get {
                return ResourceManager.GetString("gbEncryptionMode", resourceCulture);
            }
        }
        
        public static string gbEndDate {
            get {
                return ResourceManager.GetString("gbEndDate", resourceCulture);
            }
        }
        
        public static string gbEndDateOnly {
            get {
                return ResourceManager.GetString("gbEndDateOnly", resourceCulture);
            }
        }
        
        public static string gbEndTime {
            get {
                return ResourceManager.GetString("gbEndTime", resourceCulture);
            }
        }
        
        public static string gbEnterCredentialPassword {
            get {
                return ResourceManager.GetString("gbEnterCredentialPassword", resourceCulture);
            }
        }
        
        public static string gbEnterCustomCredentials {
            get {
                return ResourceManager.GetString("gbEnterCustomCredentials", resourceCulture);
            }
        }
        
        public static string gbEnterpriseEdition {
            get {
                return ResourceManager.GetString("gbEnterpriseEdition", resourceCulture);
            }
        }
        
        public static string gbEntries {
            get {
                return ResourceManager.GetString("gbEntries", resourceCulture);
            }
        }
        
        public static string gbEntry {
            get {
                return ResourceManager.GetString("gbEntry", resourceCulture);
            }
        }
        
        public static string gbEntryCount {
            get {
                return ResourceManager.GetString("gbEntryCount", resourceCulture);
            }
        }
        
        public static string gbEntryPartsToKeep {
            get {
                return ResourceManager.GetString("gbEntryPartsToKeep", resourceCulture);
            }
        }
        
        public static string gbEntryType {
            get {
                return ResourceManager.GetString("gbEntryType", resourceCulture);
            }
        }
        
        public static string gbEnvironmentVariables {
            get {
                return ResourceManager.GetString("gbEnvironmentVariables", resourceCulture);
            }
        }
        
        public static string gbErrorControl {
            get {
                return ResourceManager.GetString("gbErrorControl", resourceCulture);
            }
        }
        
        public static string gbErrorDetails {
            get {
                return ResourceManager.GetString("gbErrorDetails", resourceCulture);
            }
        }
        
        public static string gbErrorMovingEntry {
            get {
                return ResourceManager.GetString("gbErrorMovingEntry", resourceCulture);
            }
        }
        
        public static string gbEvents {
            get {
                return ResourceManager.GetString("gbEvents", resourceCulture);
            }
        }
        
        public static string gbExample {
            get {
                return ResourceManager.GetString("gbExample", resourceCulture);
            }
        }
        
        public static string gbExecutablePath {
            get {
                return ResourceManager.GetString("gbExecutablePath", resourceCulture);
            }
        }
        
        public static string gbExecutionLog {
            get {
                return ResourceManager.GetString("gbExecutionLog", resourceCulture);
            }
        }
        
        public static string gbExecutionMode {
            get {
                return ResourceManager.GetString("gbExecutionMode", resourceCulture);
            }
        }
        
        public static string gbExisting {
            get {
                return ResourceManager.GetString("gbExisting", resourceCulture);
            }
        }
        
        public static string gbExistingSessions {
            get {
                return ResourceManager.GetString("gbExistingSessions", resourceCulture);
            }
        }
        
        public static string gbExitCode {
            get {
                return ResourceManager.GetString("gbExitCode", resourceCulture);
            }
        }
        
        public static string gbExitX {
            get {
                return ResourceManager.GetString("gbExitX", resourceCulture);
            }
        }
        
        public static string gbExperience {
            get {
                return ResourceManager.GetString("gbExperience", resourceCulture);
            }
        }
        
        public static string gbExpiration {
            get {
                return ResourceManager.GetString("gbExpiration", resourceCulture);
            }
        }
        
        public static string gbExpirationType {
            get {
                return ResourceManager.GetString("gbExpirationType", resourceCulture);
            }
        }
        
        public static string gbFailover {
            get {
                return ResourceManager.GetString("gbFailover", resourceCulture);
            }
        }
        
        public static string gbFailType {
            get {
                return ResourceManager.GetString("gbFailType", resourceCulture);
            }
        }
        
        public static string gbFavoriteStatus {
            get {
                return ResourceManager.GetString("gbFavoriteStatus", resourceCulture);
            }
        }
        
        public static string gbFeature {
            get {
                return ResourceManager.GetString("gbFeature", resourceCulture);
            }
        }
        
        public static string gbFeatures {
            get {
                return ResourceManager.GetString("gbFeatures", resourceCulture);
            }
        }
        
        public static string gbFileManager {
            get {
                return ResourceManager.GetString("gbFileManager", resourceCulture);
            }
        }
        
        public static string gbFilename {
            get {
                return ResourceManager.GetString("gbFilename", resourceCulture);
            }
        }
        
        public static string gbFiles {
            get {
                return ResourceManager.GetString("gbFiles", resourceCulture);
            }
        }
        
        public static string gbFileSize {
            get {
                return ResourceManager.GetString("gbFileSize", resourceCulture);
            }
        }
        
        public static string gbFilesToImport {
            get {
                return ResourceManager.GetString("gbFilesToImport", resourceCulture);
            }
        }
        
        public static string gbFilter {
            get {
                return ResourceManager.GetString("gbFilter", resourceCulture);
            }
        }
        
        public static string gbFilters {
            get {
                return ResourceManager.GetString("gbFilters", resourceCulture);
            }
        }
        
        public static string gbFirefox {
            get {
                return ResourceManager.GetString("gbFirefox", resourceCulture);
            }
        }
        
        public static string gbFirstName {
            get {
                return ResourceManager.GetString("gbFirstName", resourceCulture);
            }
        }
        
        public static string gbFolder {
            get {
                return ResourceManager.GetString("gbFolder", resourceCulture);
            }
        }
        
        public static string gbFont {
            get {
                return ResourceManager.GetString("gbFont", resourceCulture);
            }
        }
        
        public static string gbForceRefreshConfirmation {
            get {
                return ResourceManager.GetString("gbForceRefreshConfirmation", resourceCulture);
            }
        }
        
        public static string gbForegroundColor {
            get {
                return ResourceManager.GetString("gbForegroundColor", resourceCulture);
            }
        }
        
        public static string gbFormat {
            get {
                return ResourceManager.GetString("gbFormat", resourceCulture);
            }
        }
        
        public static string gbFormlogin {
            get {
                return ResourceManager.GetString("gbFormlogin", resourceCulture);
            }
        }
        
        public static string gbFormLoginEmbeddedModeOnly {
            get {
                return ResourceManager.GetString("gbFormLoginEmbeddedModeOnly", resourceCulture);
            }
        }
        
        public static string gbFormLoginOnly {
            get {
                return ResourceManager.GetString("gbFormLoginOnly", resourceCulture);
            }
        }
        
        public static string gbFreeEdition {
            get {
                return ResourceManager.GetString("gbFreeEdition", resourceCulture);
            }
        }
        
        public static string gbFreeSpace {
            get {
                return ResourceManager.GetString("gbFreeSpace", resourceCulture);
            }
        }
        
        public static string gbFTP {
            get {
                return ResourceManager.GetString("gbFTP", resourceCulture);
            }
        }
        
        public static string gbFtpOverSsh {
            get {
                return ResourceManager.GetString("gbFtpOverSsh", resourceCulture);
            }
        }
        
        public static string gbFtpSettings {
            get {
                return ResourceManager.GetString("gbFtpSettings", resourceCulture);
            }
        }
        
        public static string gbFunctionKeys {
            get {
                return ResourceManager.GetString("gbFunctionKeys", resourceCulture);
            }
        }
        
        public static string gbGateway {
            get {
                return ResourceManager.GetString("gbGateway", resourceCulture);
            }
        }
        
        public static string gbGatewayPrivateKey {
            get {
                return ResourceManager.GetString("gbGatewayPrivateKey", resourceCulture);
            }
        }
        
        public static string gbGeneral {
            get {
                return ResourceManager.GetString("gbGeneral", resourceCulture);
            }
        }
        
        public static string gbGeneralDetail {
            get {
                return ResourceManager.GetString("gbGeneralDetail", resourceCulture);
            }
        }
        
        public static string gbGeneralDetails {
            get {
                return ResourceManager.GetString("gbGeneralDetails", resourceCulture);
            }
        }
        
        public static string gbGeneralSettings {
            get {
                return ResourceManager.GetString("gbGeneralSettings", resourceCulture);
            }
        }
        
        public static string gbGeneratePassword {
            get {
                return ResourceManager.GetString("gbGeneratePassword", resourceCulture);
            }
        }
        
        public static string gbGeneration {
            get {
                return ResourceManager.GetString("gbGeneration", resourceCulture);
            }
        }
        
        public static string gbGeoIPSecurity {
            get {
                return ResourceManager.GetString("gbGeoIPSecurity", resourceCulture);
            }
        }
        
        public static string gbGettingStartedWithX {
            get {
                return ResourceManager.GetString("gbGettingStartedWithX", resourceCulture);
            }
        }
        
        public static string gbGlobalVariables {
            get {
                return ResourceManager.GetString("gbGlobalVariables", resourceCulture);
            }
        }
        
        public static string gbGoogleCloudBucketSettings {
            get {
                return ResourceManager.GetString("gbGoogleCloudBucketSettings", resourceCulture);
            }
        }
        
        public static string gbGoogleCloudLogin {
            get {
                return ResourceManager.GetString("gbGoogleCloudLogin", resourceCulture);
            }
        }
        
        public static string gbGoogleCloudMyAccountSettings {
            get {
                return ResourceManager.GetString("gbGoogleCloudMyAccountSettings", resourceCulture);
            }
        }
        
        public static string gbGoToAssistLogin {
            get {
                return ResourceManager.GetString("gbGoToAssistLogin", resourceCulture);
            }
        }
        
        public static string gbGroup {
            get {
                return ResourceManager.GetString("gbGroup", resourceCulture);
            }
        }
        
        public static string gbGroupId {
            get {
                return ResourceManager.GetString("gbGroupId", resourceCulture);
            }
        }
        
        public static string gbGroupName {
            get {
                return ResourceManager.GetString("gbGroupName", resourceCulture);
            }
        }
        
        public static string gbGroups {
            get {
                return ResourceManager.GetString("gbGroups", resourceCulture);
            }
        }
        
        public static string gbGroupTabs {
            get {
                return ResourceManager.GetString("gbGroupTabs", resourceCulture);
            }
        }
        
        public static string gbGuestMem {
            get {
                return ResourceManager.GetString("gbGuestMem", resourceCulture);
            }
        }
        
        public static string gbHandbook {
            get {
                return ResourceManager.GetString("gbHandbook", resourceCulture);
            }
        }
        
        public static string gbHandbookSearch {
            get {
                return ResourceManager.GetString("gbHandbookSearch", resourceCulture);
            }
        }
        
        public static string gbHandbookStyleSheet {
            get {
                return ResourceManager.GetString("gbHandbookStyleSheet", resourceCulture);
            }
        }
        
        public static string gbHandle {
            get {
                return ResourceManager.GetString("gbHandle", resourceCulture);
            }
        }
        
        public static string gbHardware {
            get {
                return ResourceManager.GetString("gbHardware", resourceCulture);
            }
        }
        
        public static string gbHasAccess {
            get {
                return ResourceManager.GetString("gbHasAccess", resourceCulture);
            }
        }
        
        public static string gbHasPrivateVault {
            get {
                return ResourceManager.GetString("gbHasPrivateVault", resourceCulture);
            }
        }
        
        public static string gbHasSpecificSettings {
            get {
                return ResourceManager.GetString("gbHasSpecificSettings", resourceCulture);
            }
        }
    }
}
