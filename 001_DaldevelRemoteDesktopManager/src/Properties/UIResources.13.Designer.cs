namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string gbDomain {
            get {
                return ResourceManager.GetString("gbDomain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbDomainAuthentication {
            get {
                return ResourceManager.GetString("gbDomainAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbDomainVariables {
            get {
                return ResourceManager.GetString("gbDomainVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbDownload {
            get {
                return ResourceManager.GetString("gbDownload", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbDSMPlugin {
            get {
                return ResourceManager.GetString("gbDSMPlugin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbDueDate {
            get {
                return ResourceManager.GetString("gbDueDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbDuplicateGroups {
            get {
                return ResourceManager.GetString("gbDuplicateGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbDuration {
            get {
                return ResourceManager.GetString("gbDuration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBRAROVANBackup {
            get {
                return ResourceManager.GetString("gbBRAROVANBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbBRAROVANSchedulerConfiguration {
            get {
                return ResourceManager.GetString("gbBRAROVANSchedulerConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbDynamicCredential {
            get {
                return ResourceManager.GetString("gbDynamicCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEdit {
            get {
                return ResourceManager.GetString("gbEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEdition {
            get {
                return ResourceManager.GetString("gbEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEditor {
            get {
                return ResourceManager.GetString("gbEditor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEditSubConnection {
            get {
                return ResourceManager.GetString("gbEditSubConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEmail {
            get {
                return ResourceManager.GetString("gbEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEmailConfiguration {
            get {
                return ResourceManager.GetString("gbEmailConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEmailNotifications {
            get {
                return ResourceManager.GetString("gbEmailNotifications", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEmailOrIP {
            get {
                return ResourceManager.GetString("gbEmailOrIP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEmbeddedRDPFileConfiguration {
            get {
                return ResourceManager.GetString("gbEmbeddedRDPFileConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEmployeeCode {
            get {
                return ResourceManager.GetString("gbEmployeeCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEncoding {
            get {
                return ResourceManager.GetString("gbEncoding", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEncryption {
            get {
                return ResourceManager.GetString("gbEncryption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEncryptionAlgorithms {
            get {
                return ResourceManager.GetString("gbEncryptionAlgorithms", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEncryptionMode {
            get {
                return ResourceManager.GetString("gbEncryptionMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEndDate {
            get {
                return ResourceManager.GetString("gbEndDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEndDateOnly {
            get {
                return ResourceManager.GetString("gbEndDateOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEndTime {
            get {
                return ResourceManager.GetString("gbEndTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEnterCredentialPassword {
            get {
                return ResourceManager.GetString("gbEnterCredentialPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEnterCustomCredentials {
            get {
                return ResourceManager.GetString("gbEnterCustomCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEnterpriseEdition {
            get {
                return ResourceManager.GetString("gbEnterpriseEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEntries {
            get {
                return ResourceManager.GetString("gbEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEntry {
            get {
                return ResourceManager.GetString("gbEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEntryCount {
            get {
                return ResourceManager.GetString("gbEntryCount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEntryPartsToKeep {
            get {
                return ResourceManager.GetString("gbEntryPartsToKeep", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEntryType {
            get {
                return ResourceManager.GetString("gbEntryType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEnvironmentVariables {
            get {
                return ResourceManager.GetString("gbEnvironmentVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbErrorControl {
            get {
                return ResourceManager.GetString("gbErrorControl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbErrorDetails {
            get {
                return ResourceManager.GetString("gbErrorDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbErrorMovingEntry {
            get {
                return ResourceManager.GetString("gbErrorMovingEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbEvents {
            get {
                return ResourceManager.GetString("gbEvents", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExample {
            get {
                return ResourceManager.GetString("gbExample", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExecutablePath {
            get {
                return ResourceManager.GetString("gbExecutablePath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExecutionLog {
            get {
                return ResourceManager.GetString("gbExecutionLog", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExecutionMode {
            get {
                return ResourceManager.GetString("gbExecutionMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExisting {
            get {
                return ResourceManager.GetString("gbExisting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExistingSessions {
            get {
                return ResourceManager.GetString("gbExistingSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExitCode {
            get {
                return ResourceManager.GetString("gbExitCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExitX {
            get {
                return ResourceManager.GetString("gbExitX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExperience {
            get {
                return ResourceManager.GetString("gbExperience", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExpiration {
            get {
                return ResourceManager.GetString("gbExpiration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbExpirationType {
            get {
                return ResourceManager.GetString("gbExpirationType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFailover {
            get {
                return ResourceManager.GetString("gbFailover", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFailType {
            get {
                return ResourceManager.GetString("gbFailType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFavoriteStatus {
            get {
                return ResourceManager.GetString("gbFavoriteStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFeature {
            get {
                return ResourceManager.GetString("gbFeature", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFeatures {
            get {
                return ResourceManager.GetString("gbFeatures", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFileManager {
            get {
                return ResourceManager.GetString("gbFileManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFilename {
            get {
                return ResourceManager.GetString("gbFilename", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFiles {
            get {
                return ResourceManager.GetString("gbFiles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFileSize {
            get {
                return ResourceManager.GetString("gbFileSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFilesToImport {
            get {
                return ResourceManager.GetString("gbFilesToImport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFilter {
            get {
                return ResourceManager.GetString("gbFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFilters {
            get {
                return ResourceManager.GetString("gbFilters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFirefox {
            get {
                return ResourceManager.GetString("gbFirefox", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFirstName {
            get {
                return ResourceManager.GetString("gbFirstName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFolder {
            get {
                return ResourceManager.GetString("gbFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFont {
            get {
                return ResourceManager.GetString("gbFont", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbForceRefreshConfirmation {
            get {
                return ResourceManager.GetString("gbForceRefreshConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbForegroundColor {
            get {
                return ResourceManager.GetString("gbForegroundColor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFormat {
            get {
                return ResourceManager.GetString("gbFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFormlogin {
            get {
                return ResourceManager.GetString("gbFormlogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFormLoginEmbeddedModeOnly {
            get {
                return ResourceManager.GetString("gbFormLoginEmbeddedModeOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFormLoginOnly {
            get {
                return ResourceManager.GetString("gbFormLoginOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFreeEdition {
            get {
                return ResourceManager.GetString("gbFreeEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFreeSpace {
            get {
                return ResourceManager.GetString("gbFreeSpace", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFTP {
            get {
                return ResourceManager.GetString("gbFTP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFtpOverSsh {
            get {
                return ResourceManager.GetString("gbFtpOverSsh", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFtpSettings {
            get {
                return ResourceManager.GetString("gbFtpSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbFunctionKeys {
            get {
                return ResourceManager.GetString("gbFunctionKeys", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGateway {
            get {
                return ResourceManager.GetString("gbGateway", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGatewayPrivateKey {
            get {
                return ResourceManager.GetString("gbGatewayPrivateKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGeneral {
            get {
                return ResourceManager.GetString("gbGeneral", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGeneralDetail {
            get {
                return ResourceManager.GetString("gbGeneralDetail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGeneralDetails {
            get {
                return ResourceManager.GetString("gbGeneralDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGeneralSettings {
            get {
                return ResourceManager.GetString("gbGeneralSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGeneratePassword {
            get {
                return ResourceManager.GetString("gbGeneratePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGeneration {
            get {
                return ResourceManager.GetString("gbGeneration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGeoIPSecurity {
            get {
                return ResourceManager.GetString("gbGeoIPSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGettingStartedWithX {
            get {
                return ResourceManager.GetString("gbGettingStartedWithX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGlobalVariables {
            get {
                return ResourceManager.GetString("gbGlobalVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGoogleCloudBucketSettings {
            get {
                return ResourceManager.GetString("gbGoogleCloudBucketSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGoogleCloudLogin {
            get {
                return ResourceManager.GetString("gbGoogleCloudLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGoogleCloudMyAccountSettings {
            get {
                return ResourceManager.GetString("gbGoogleCloudMyAccountSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGoToAssistLogin {
            get {
                return ResourceManager.GetString("gbGoToAssistLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGroup {
            get {
                return ResourceManager.GetString("gbGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGroupId {
            get {
                return ResourceManager.GetString("gbGroupId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGroupName {
            get {
                return ResourceManager.GetString("gbGroupName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGroups {
            get {
                return ResourceManager.GetString("gbGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGroupTabs {
            get {
                return ResourceManager.GetString("gbGroupTabs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbGuestMem {
            get {
                return ResourceManager.GetString("gbGuestMem", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbHandbook {
            get {
                return ResourceManager.GetString("gbHandbook", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbHandbookSearch {
            get {
                return ResourceManager.GetString("gbHandbookSearch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbHandbookStyleSheet {
            get {
                return ResourceManager.GetString("gbHandbookStyleSheet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbHandle {
            get {
                return ResourceManager.GetString("gbHandle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbHardware {
            get {
                return ResourceManager.GetString("gbHardware", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbHasAccess {
            get {
                return ResourceManager.GetString("gbHasAccess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbHasPrivateVault {
            get {
                return ResourceManager.GetString("gbHasPrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string gbHasSpecificSettings {
            get {
                return ResourceManager.GetString("gbHasSpecificSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
