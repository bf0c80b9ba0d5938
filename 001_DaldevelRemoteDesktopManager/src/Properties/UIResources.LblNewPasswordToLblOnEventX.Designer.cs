namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
    
        public static string lblNewPassword {
            get {
                return ResourceManager.GetString("lblNewPassword", resourceCulture);
            }
        }
        public static string lblNewProductionDeployment {
            get {
                return ResourceManager.GetString("lblNewProductionDeployment", resourceCulture);
            }
        }
        public static string lblNewsletter {
            get {
                return ResourceManager.GetString("lblNewsletter", resourceCulture);
            }
        }
        public static string lblNewStagingDeployment {
            get {
                return ResourceManager.GetString("lblNewStagingDeployment", resourceCulture);
            }
        }
        public static string lblNewTab {
            get {
                return ResourceManager.GetString("lblNewTab", resourceCulture);
            }
        }
        public static string lblNewTableName {
            get {
                return ResourceManager.GetString("lblNewTableName", resourceCulture);
            }
        }
        public static string lblNewTextEmbedded {
            get {
                return ResourceManager.GetString("lblNewTextEmbedded", resourceCulture);
            }
        }
        public static string lblNewTodo {
            get {
                return ResourceManager.GetString("lblNewTodo", resourceCulture);
            }
        }
        public static string lblNewUser {
            get {
                return ResourceManager.GetString("lblNewUser", resourceCulture);
            }
        }
        public static string lblNewVersion {
            get {
                return ResourceManager.GetString("lblNewVersion", resourceCulture);
            }
        }
        public static string lblNewVersionAvailable {
            get {
                return ResourceManager.GetString("lblNewVersionAvailable", resourceCulture);
            }
        }
        public static string lblNewVersionAvailableSince {
            get {
                return ResourceManager.GetString("lblNewVersionAvailableSince", resourceCulture);
            }
        }
        public static string lblNewVMRole {
            get {
                return ResourceManager.GetString("lblNewVMRole", resourceCulture);
            }
        }
        public static string lblNewWithColonAndSpacing {
            get {
                return ResourceManager.GetString("lblNewWithColonAndSpacing", resourceCulture);
            }
        }
        public static string lblNextMonth {
            get {
                return ResourceManager.GetString("lblNextMonth", resourceCulture);
            }
        }
        public static string lblNextSubmitTheCodeGivenInTheEmail {
            get {
                return ResourceManager.GetString("lblNextSubmitTheCodeGivenInTheEmail", resourceCulture);
            }
        }
        public static string lblNextSubmitTheCodeGivenInTheSMS {
            get {
                return ResourceManager.GetString("lblNextSubmitTheCodeGivenInTheSMS", resourceCulture);
            }
        }
        public static string lblNextWeek {
            get {
                return ResourceManager.GetString("lblNextWeek", resourceCulture);
            }
        }
        public static string lblNextYear {
            get {
                return ResourceManager.GetString("lblNextYear", resourceCulture);
            }
        }
        public static string lblNo {
            get {
                return ResourceManager.GetString("lblNo", resourceCulture);
            }
        }
        public static string lblNoAdditionalSettingsRequired {
            get {
                return ResourceManager.GetString("lblNoAdditionalSettingsRequired", resourceCulture);
            }
        }
        public static string lblNoAutoLogin {
            get {
                return ResourceManager.GetString("lblNoAutoLogin", resourceCulture);
            }
        }
        public static string lblNoConnection {
            get {
                return ResourceManager.GetString("lblNoConnection", resourceCulture);
            }
        }
        public static string lblNoDataToDisplay {
            get {
                return ResourceManager.GetString("lblNoDataToDisplay", resourceCulture);
            }
        }
        public static string lblNoDefault {
            get {
                return ResourceManager.GetString("lblNoDefault", resourceCulture);
            }
        }
        public static string lblNoDeviceFound {
            get {
                return ResourceManager.GetString("lblNoDeviceFound", resourceCulture);
            }
        }
        public static string lblNoDrives {
            get {
                return ResourceManager.GetString("lblNoDrives", resourceCulture);
            }
        }
        public static string lblNoEnterpriseLicenseFound {
            get {
                return ResourceManager.GetString("lblNoEnterpriseLicenseFound", resourceCulture);
            }
        }
        public static string lblNoEntriesToShow {
            get {
                return ResourceManager.GetString("lblNoEntriesToShow", resourceCulture);
            }
        }
        public static string lblNoEntrySelected {
            get {
                return ResourceManager.GetString("lblNoEntrySelected", resourceCulture);
            }
        }
        public static string lblNoExit {
            get {
                return ResourceManager.GetString("lblNoExit", resourceCulture);
            }
        }
        public static string lblNoExpiration {
            get {
                return ResourceManager.GetString("lblNoExpiration", resourceCulture);
            }
        }
        public static string lblNoExpirationSubscriptionLicense {
            get {
                return ResourceManager.GetString("lblNoExpirationSubscriptionLicense", resourceCulture);
            }
        }
        public static string lblNoFavoritesToShow {
            get {
                return ResourceManager.GetString("lblNoFavoritesToShow", resourceCulture);
            }
        }
        public static string lblNoLogo {
            get {
                return ResourceManager.GetString("lblNoLogo", resourceCulture);
            }
        }
        public static string lblNoMatchFound {
            get {
                return ResourceManager.GetString("lblNoMatchFound", resourceCulture);
            }
        }
        public static string lblNoMerge {
            get {
                return ResourceManager.GetString("lblNoMerge", resourceCulture);
            }
        }
        public static string lblNone {
            get {
                return ResourceManager.GetString("lblNone", resourceCulture);
            }
        }
        public static string lblNonInteractive {
            get {
                return ResourceManager.GetString("lblNonInteractive", resourceCulture);
            }
        }
        public static string lblNoOSFamilies {
            get {
                return ResourceManager.GetString("lblNoOSFamilies", resourceCulture);
            }
        }
        public static string lblNoPort {
            get {
                return ResourceManager.GetString("lblNoPort", resourceCulture);
            }
        }
        public static string lblNoPrivateKey {
            get {
                return ResourceManager.GetString("lblNoPrivateKey", resourceCulture);
            }
        }
        public static string lblNoProfile {
            get {
                return ResourceManager.GetString("lblNoProfile", resourceCulture);
            }
        }
        public static string lblNoProxy {
            get {
                return ResourceManager.GetString("lblNoProxy", resourceCulture);
            }
        }
        public static string lblNoPublicReadAccess {
            get {
                return ResourceManager.GetString("lblNoPublicReadAccess", resourceCulture);
            }
        }
        public static string lblNoPublicReadAccessDescription {
            get {
                return ResourceManager.GetString("lblNoPublicReadAccessDescription", resourceCulture);
            }
        }
        public static string lblNoRecording {
            get {
                return ResourceManager.GetString("lblNoRecording", resourceCulture);
            }
        }
        public static string lblNormal {
            get {
                return ResourceManager.GetString("lblNormal", resourceCulture);
            }
        }
        public static string lblNormalSetup {
            get {
                return ResourceManager.GetString("lblNormalSetup", resourceCulture);
            }
        }
        public static string lblNoRunningToShow {
            get {
                return ResourceManager.GetString("lblNoRunningToShow", resourceCulture);
            }
        }
        public static string lblNoSelectedDevice {
            get {
                return ResourceManager.GetString("lblNoSelectedDevice", resourceCulture);
            }
        }
        public static string lblNoShell {
            get {
                return ResourceManager.GetString("lblNoShell", resourceCulture);
            }
        }
        public static string lblNotAssigned {
            get {
                return ResourceManager.GetString("lblNotAssigned", resourceCulture);
            }
        }
        public static string lblNotConnected {
            get {
                return ResourceManager.GetString("lblNotConnected", resourceCulture);
            }
        }
        public static string lblNote {
            get {
                return ResourceManager.GetString("lblNote", resourceCulture);
            }
        }
        public static string lblNoteLeavePort0For3306 {
            get {
                return ResourceManager.GetString("lblNoteLeavePort0For3306", resourceCulture);
            }
        }
        public static string lblNoTemplate {
            get {
                return ResourceManager.GetString("lblNoTemplate", resourceCulture);
            }
        }
        public static string lblNotes {
            get {
                return ResourceManager.GetString("lblNotes", resourceCulture);
            }
        }
        public static string lblNoteSettingOnRemoteComputerMightOverride {
            get {
                return ResourceManager.GetString("lblNoteSettingOnRemoteComputerMightOverride", resourceCulture);
            }
        }
        public static string lblNoteYouCanOnlyLaunchABookmarkInTheRootFolder {
            get {
                return ResourceManager.GetString("lblNoteYouCanOnlyLaunchABookmarkInTheRootFolder"
                , resourceCulture);
            }
        }
        public static string lblNotFound {
            get {
                return ResourceManager.GetString("lblNotFound", resourceCulture);
            }
        }
        public static string lblNotification {
            get {
                return ResourceManager.GetString("lblNotification", resourceCulture);
            }
        }
        public static string lblNotificationCount {
            get {
                return ResourceManager.GetString("lblNotificationCount", resourceCulture);
            }
        }
        public static string lblNotifyAdminOnBackupFailed {
            get {
                return ResourceManager.GetString("lblNotifyAdminOnBackupFailed", resourceCulture);
            }
        }
        public static string lblNotInstalled {
            get {
                return ResourceManager.GetString("lblNotInstalled", resourceCulture);
            }
        }
        public static string lblNotSupportedInMac {
            get {
                return ResourceManager.GetString("lblNotSupportedInMac", resourceCulture);
            }
        }
        public static string lblNotYetImplemented {
            get {
                return ResourceManager.GetString("lblNotYetImplemented", resourceCulture);
            }
        }
        public static string lblNotYetOccured {
            get {
                return ResourceManager.GetString("lblNotYetOccured", resourceCulture);
            }
        }
        public static string lblNovember {
            get {
                return ResourceManager.GetString("lblNovember", resourceCulture);
            }
        }
        public static string lblNoviceAskForAssistance {
            get {
                return ResourceManager.GetString("lblNoviceAskForAssistance",
                resourceCulture);
            }
        }
        public static string lblNoVPN {
            get {
                return ResourceManager.GetString("lblNoVPN", resourceCulture);
            }
        }
        public static string lblNumberOfBackupCodes {
            get {
                return ResourceManager.GetString("lblNumberOfBackupCodes", resourceCulture);
            }
        }
        public static string lblNumberOfCores {
            get {
                return ResourceManager.GetString("lblNumberOfCores", resourceCulture);
            }
        }
        public static string lblNumberOfLogicalProcessors {
            get {
                return ResourceManager.GetString("lblNumberOfLogicalProcessors",
                resourceCulture);
            }
        }
        public static string lblNumberOfProcessors {
            get {
                return ResourceManager.GetString("lblNumberOfProcessors", resourceCulture);
            }
        }
        public static string lblNumeric {
            get {
                return ResourceManager.GetString("lblNumeric", resourceCulture);
            }
        }
        public static string lblNumericCharacterCountX {
            get {
                return ResourceManager.GetString("lblNumericCharacterCountX", resourceCulture);
            }
        }
        public static string lblObject {
            get {
                return ResourceManager.GetString("lblObject", resourceCulture);
            }
        }
        public static string lblOctober {
            get {
                return ResourceManager.GetString("lblOctober", resourceCulture);
            }
        }
        public static string lblOf {
            get {
                return ResourceManager.GetString("lblOf", resourceCulture);
            }
        }
        public static string lblOff {
            get {
                return ResourceManager.GetString("lblOff", resourceCulture);
            }
        }
        public static string lblOfferRA {
            get {
                return ResourceManager.GetString("lblOfferRA", resourceCulture);
            }
        }
        public static string lblOffline {
            get {
                return ResourceManager.GetString("lblOffline", resourceCulture);
            }
        }
        public static string lblOfflineEngine {
            get {
                return ResourceManager.GetString("lblOfflineEngine", resourceCulture);
            }
        }
        public static string lblOfflineMode {
            get {
                return ResourceManager.GetString("lblOfflineMode", resourceCulture);
            }
        }
        public static string lblOfflineModeDescr {
            get {
                return ResourceManager.GetString("lblOfflineModeDescr", resourceCulture);
            }
        }
        public static string lblOfflineModeDescr_Hint {
            get {
                return ResourceManager.GetString("lblOfflineModeDescr_Hint", resourceCulture);
            }
        }
        public static string lblOfflineModeEnabled {
            get {
                return ResourceManager.GetString("lblOfflineModeEnabled", resourceCulture);
            }
        }
        public static string lblOfflineNtfsEncryption {
            get {
                return ResourceManager.GetString("lblOfflineNtfsEncryption",
                resourceCulture);
            }
        }
        public static string lblOIDs {
            get {
                return ResourceManager.GetString("lblOIDs", resourceCulture);
            }
        }
        public static string lblOldName {
            get {
                return ResourceManager.GetString("lblOldName", resourceCulture);
            }
        }
        public static string lblOldPassword {
            get {
                return ResourceManager.GetString("lblOldPassword", resourceCulture);
            }
        }
        public static string lblOldUI {
            get {
                return ResourceManager.GetString("lblOldUI", resourceCulture);
            }
        }
        public static string lblOn {
            get {
                return ResourceManager.GetString("lblOn", resourceCulture);
            }
        }
        public static string lblOnAnEvent {
            get {
                return ResourceManager.GetString("lblOnAnEvent", resourceCulture);
            }
        }
        public static string lblOnce {
            get {
                return ResourceManager.GetString("lblOnce", resourceCulture);
            }
        }
        public static string lblOnceEnrolledGo {
            get {
                return ResourceManager.GetString("lblOnceEnrolledGo", resourceCulture);
            }
        }
        public static string lblOnCloseComment {
            get {
                return ResourceManager.GetString("lblOnCloseComment", resourceCulture);
            }
        }
        public static string lblOnCloseComments {
            get {
                return ResourceManager.GetString("lblOnCloseComments", resourceCulture);
            }
        }
        public static string lblOneAttachment {
            get {
                return ResourceManager.GetString("lblOneAttachment", resourceCulture);
            }
        }
        public static string lblOneConnection {
            get {
                return ResourceManager.GetString("lblOneConnection", resourceCulture);
            }
        }
        public static string lblOneDriveType {
            get {
                return ResourceManager.GetString("lblOneDriveType", resourceCulture);
            }
        }
        public static string lblOneEmailPerLine {
            get {
                return ResourceManager.GetString("lblOneEmailPerLine", resourceCulture);
            }
        }
        public static string lblOneOpenedTodo {
            get {
                return ResourceManager.GetString("lblOneOpenedTodo", resourceCulture);
            }
        }
        public static string lblOnePrivateAttachment {
            get {
                return ResourceManager.GetString("lblOnePrivateAttachment", resourceCulture);
            }
        }
        public static string lblOneSubConnection {
            get {
                return ResourceManager.GetString("lblOneSubConnection", resourceCulture);
            }
        }
        public static string lblOneTimePassword {
            get {
                return ResourceManager.GetString("lblOneTimePassword", resourceCulture);
            }
        }
        public static string lblOnEventX {
            get {
                return ResourceManager.GetString("lblOnEventX", resourceCulture);
            }
        }
    }
}
