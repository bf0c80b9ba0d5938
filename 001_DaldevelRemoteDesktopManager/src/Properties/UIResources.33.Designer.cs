namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
    
        public static string lblNewPassword {
            get {
                return ResourceManager.GetString("lblNewPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewProductionDeployment {
            get {
                return ResourceManager.GetString("lblNewProductionDeployment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewsletter {
            get {
                return ResourceManager.GetString("lblNewsletter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewStagingDeployment {
            get {
                return ResourceManager.GetString("lblNewStagingDeployment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewTab {
            get {
                return ResourceManager.GetString("lblNewTab", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewTableName {
            get {
                return ResourceManager.GetString("lblNewTableName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewTextEmbedded {
            get {
                return ResourceManager.GetString("lblNewTextEmbedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewTodo {
            get {
                return ResourceManager.GetString("lblNewTodo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewUser {
            get {
                return ResourceManager.GetString("lblNewUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewVersion {
            get {
                return ResourceManager.GetString("lblNewVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewVersionAvailable {
            get {
                return ResourceManager.GetString("lblNewVersionAvailable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewVersionAvailableSince {
            get {
                return ResourceManager.GetString("lblNewVersionAvailableSince", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewVMRole {
            get {
                return ResourceManager.GetString("lblNewVMRole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNewWithColonAndSpacing {
            get {
                return ResourceManager.GetString("lblNewWithColonAndSpacing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNextMonth {
            get {
                return ResourceManager.GetString("lblNextMonth", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNextSubmitTheCodeGivenInTheEmail {
            get {
                return ResourceManager.GetString("lblNextSubmitTheCodeGivenInTheEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNextSubmitTheCodeGivenInTheSMS {
            get {
                return ResourceManager.GetString("lblNextSubmitTheCodeGivenInTheSMS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNextWeek {
            get {
                return ResourceManager.GetString("lblNextWeek", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNextYear {
            get {
                return ResourceManager.GetString("lblNextYear", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNo {
            get {
                return ResourceManager.GetString("lblNo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoAdditionalSettingsRequired {
            get {
                return ResourceManager.GetString("lblNoAdditionalSettingsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoAutoLogin {
            get {
                return ResourceManager.GetString("lblNoAutoLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoConnection {
            get {
                return ResourceManager.GetString("lblNoConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoDataToDisplay {
            get {
                return ResourceManager.GetString("lblNoDataToDisplay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoDefault {
            get {
                return ResourceManager.GetString("lblNoDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoDeviceFound {
            get {
                return ResourceManager.GetString("lblNoDeviceFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoDrives {
            get {
                return ResourceManager.GetString("lblNoDrives", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoEnterpriseLicenseFound {
            get {
                return ResourceManager.GetString("lblNoEnterpriseLicenseFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoEntriesToShow {
            get {
                return ResourceManager.GetString("lblNoEntriesToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoEntrySelected {
            get {
                return ResourceManager.GetString("lblNoEntrySelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoExit {
            get {
                return ResourceManager.GetString("lblNoExit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoExpiration {
            get {
                return ResourceManager.GetString("lblNoExpiration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoExpirationSubscriptionLicense {
            get {
                return ResourceManager.GetString("lblNoExpirationSubscriptionLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoFavoritesToShow {
            get {
                return ResourceManager.GetString("lblNoFavoritesToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoLogo {
            get {
                return ResourceManager.GetString("lblNoLogo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoMatchFound {
            get {
                return ResourceManager.GetString("lblNoMatchFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoMerge {
            get {
                return ResourceManager.GetString("lblNoMerge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNone {
            get {
                return ResourceManager.GetString("lblNone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNonInteractive {
            get {
                return ResourceManager.GetString("lblNonInteractive", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoOSFamilies {
            get {
                return ResourceManager.GetString("lblNoOSFamilies", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoPort {
            get {
                return ResourceManager.GetString("lblNoPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoPrivateKey {
            get {
                return ResourceManager.GetString("lblNoPrivateKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoProfile {
            get {
                return ResourceManager.GetString("lblNoProfile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoProxy {
            get {
                return ResourceManager.GetString("lblNoProxy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoPublicReadAccess {
            get {
                return ResourceManager.GetString("lblNoPublicReadAccess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoPublicReadAccessDescription {
            get {
                return ResourceManager.GetString("lblNoPublicReadAccessDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoRecording {
            get {
                return ResourceManager.GetString("lblNoRecording", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNormal {
            get {
                return ResourceManager.GetString("lblNormal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNormalSetup {
            get {
                return ResourceManager.GetString("lblNormalSetup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoRunningToShow {
            get {
                return ResourceManager.GetString("lblNoRunningToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoSelectedDevice {
            get {
                return ResourceManager.GetString("lblNoSelectedDevice", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoShell {
            get {
                return ResourceManager.GetString("lblNoShell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotAssigned {
            get {
                return ResourceManager.GetString("lblNotAssigned", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotConnected {
            get {
                return ResourceManager.GetString("lblNotConnected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNote {
            get {
                return ResourceManager.GetString("lblNote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoteLeavePort0For3306 {
            get {
                return ResourceManager.GetString("lblNoteLeavePort0For3306", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoTemplate {
            get {
                return ResourceManager.GetString("lblNoTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotes {
            get {
                return ResourceManager.GetString("lblNotes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoteSettingOnRemoteComputerMightOverride {
            get {
                return ResourceManager.GetString("lblNoteSettingOnRemoteComputerMightOverride", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoteYouCanOnlyLaunchABookmarkInTheRootFolder {
            get {
                return ResourceManager.GetString("lblNoteYouCanOnlyLaunchABookmarkInTheRootFolder"
                , ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotFound {
            get {
                return ResourceManager.GetString("lblNotFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotification {
            get {
                return ResourceManager.GetString("lblNotification", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotificationCount {
            get {
                return ResourceManager.GetString("lblNotificationCount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotifyAdminOnBackupFailed {
            get {
                return ResourceManager.GetString("lblNotifyAdminOnBackupFailed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotInstalled {
            get {
                return ResourceManager.GetString("lblNotInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotSupportedInMac {
            get {
                return ResourceManager.GetString("lblNotSupportedInMac", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotYetImplemented {
            get {
                return ResourceManager.GetString("lblNotYetImplemented", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNotYetOccured {
            get {
                return ResourceManager.GetString("lblNotYetOccured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNovember {
            get {
                return ResourceManager.GetString("lblNovember", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoviceAskForAssistance {
            get {
                return ResourceManager.GetString("lblNoviceAskForAssistance",
                ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNoVPN {
            get {
                return ResourceManager.GetString("lblNoVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNumberOfBackupCodes {
            get {
                return ResourceManager.GetString("lblNumberOfBackupCodes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNumberOfCores {
            get {
                return ResourceManager.GetString("lblNumberOfCores", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNumberOfLogicalProcessors {
            get {
                return ResourceManager.GetString("lblNumberOfLogicalProcessors",
                ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNumberOfProcessors {
            get {
                return ResourceManager.GetString("lblNumberOfProcessors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNumeric {
            get {
                return ResourceManager.GetString("lblNumeric", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblNumericCharacterCountX {
            get {
                return ResourceManager.GetString("lblNumericCharacterCountX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblObject {
            get {
                return ResourceManager.GetString("lblObject", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOctober {
            get {
                return ResourceManager.GetString("lblOctober", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOf {
            get {
                return ResourceManager.GetString("lblOf", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOff {
            get {
                return ResourceManager.GetString("lblOff", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOfferRA {
            get {
                return ResourceManager.GetString("lblOfferRA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOffline {
            get {
                return ResourceManager.GetString("lblOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOfflineEngine {
            get {
                return ResourceManager.GetString("lblOfflineEngine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOfflineMode {
            get {
                return ResourceManager.GetString("lblOfflineMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOfflineModeDescr {
            get {
                return ResourceManager.GetString("lblOfflineModeDescr", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOfflineModeDescr_Hint {
            get {
                return ResourceManager.GetString("lblOfflineModeDescr_Hint", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOfflineModeEnabled {
            get {
                return ResourceManager.GetString("lblOfflineModeEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOfflineNtfsEncryption {
            get {
                return ResourceManager.GetString("lblOfflineNtfsEncryption",
                ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOIDs {
            get {
                return ResourceManager.GetString("lblOIDs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOldName {
            get {
                return ResourceManager.GetString("lblOldName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOldPassword {
            get {
                return ResourceManager.GetString("lblOldPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOldUI {
            get {
                return ResourceManager.GetString("lblOldUI", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOn {
            get {
                return ResourceManager.GetString("lblOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOnAnEvent {
            get {
                return ResourceManager.GetString("lblOnAnEvent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOnce {
            get {
                return ResourceManager.GetString("lblOnce", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOnceEnrolledGo {
            get {
                return ResourceManager.GetString("lblOnceEnrolledGo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOnCloseComment {
            get {
                return ResourceManager.GetString("lblOnCloseComment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOnCloseComments {
            get {
                return ResourceManager.GetString("lblOnCloseComments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOneAttachment {
            get {
                return ResourceManager.GetString("lblOneAttachment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOneConnection {
            get {
                return ResourceManager.GetString("lblOneConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOneDriveType {
            get {
                return ResourceManager.GetString("lblOneDriveType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOneEmailPerLine {
            get {
                return ResourceManager.GetString("lblOneEmailPerLine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOneOpenedTodo {
            get {
                return ResourceManager.GetString("lblOneOpenedTodo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOnePrivateAttachment {
            get {
                return ResourceManager.GetString("lblOnePrivateAttachment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOneSubConnection {
            get {
                return ResourceManager.GetString("lblOneSubConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOneTimePassword {
            get {
                return ResourceManager.GetString("lblOneTimePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string lblOnEventX {
            get {
                return ResourceManager.GetString("lblOnEventX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
