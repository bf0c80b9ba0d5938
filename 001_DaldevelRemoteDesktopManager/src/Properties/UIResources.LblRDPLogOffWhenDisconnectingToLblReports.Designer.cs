namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblRDPLogOffWhenDisconnecting {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(583783), resourceCulture);
            }
        }
        
        public static string lblRDPOpenPromptCredentialHandleByHost {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(583842), resourceCulture);
            }
        }
        
        public static string lblRDPPort {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(583919), resourceCulture);
            }
        }
        
        public static string lblRDPReconnectOnWorkAreaMonitorChange {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(583940), resourceCulture);
            }
        }
        
        public static string lblRDPSmartSizingStreched {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584017), resourceCulture);
            }
        }
        
        public static string lblRDPType {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584068), resourceCulture);
            }
        }
        
        public static string lblRDPTypeNotSupported {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584089), resourceCulture);
            }
        }
        
        public static string lblRDPVersion {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584134), resourceCulture);
            }
        }
        
        public static string lblReadOnly {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584161), resourceCulture);
            }
        }
        
        public static string lblReady {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584184), resourceCulture);
            }
        }
        
        public static string lblReadyToImport {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584201), resourceCulture);
            }
        }
        
        public static string lblRealm {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584234), resourceCulture);
            }
        }
        
        public static string lblRealName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584251), resourceCulture);
            }
        }
        
        public static string lblReason {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584274), resourceCulture);
            }
        }
        
        public static string lblReboot {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584293), resourceCulture);
            }
        }
        
        public static string lblReconnect {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584312), resourceCulture);
            }
        }
        
        public static string lblReconnectMode {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584337), resourceCulture);
            }
        }
        
        public static string lblReconnectOnDoubleClick {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584370), resourceCulture);
            }
        }
        
        public static string lblRecordFormOnly {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584421), resourceCulture);
            }
        }
        
        public static string lblRecurEveryDaily {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584456), resourceCulture);
            }
        }
        
        public static string lblRecurEveryWeekly {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584493), resourceCulture);
            }
        }
        
        public static string lblRed {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584532), resourceCulture);
            }
        }
        
        public static string lblRedirectAllDiskDrives {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584545), resourceCulture);
            }
        }
        
        public static string lblRedirectDirectX {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584594), resourceCulture);
            }
        }
        
        public static string lblRedirectDocuments {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584631), resourceCulture);
            }
        }
        
        public static string lblRedirectFileRepository {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584672), resourceCulture);
            }
        }
        
        public static string lblRedirectHomeFolder {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584723), resourceCulture);
            }
        }
        
        public static string lblRedirection {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584766), resourceCulture);
            }
        }
        
        public static string lblRedirectPublicRepository {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584795), resourceCulture);
            }
        }
        
        public static string lblRedirectRoot {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584850), resourceCulture);
            }
        }
        
        public static string lblRedirectSpecificFolders {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584881), resourceCulture);
            }
        }
        
        public static string lblRedirectVideoPlayback {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584934), resourceCulture);
            }
        }
        
        public static string lblReducedColorsMode {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584983), resourceCulture);
            }
        }
        
        public static string lblReEnter {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585024), resourceCulture);
            }
        }
        
        public static string lblReferencedBy {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585045), resourceCulture);
            }
        }
        
        public static string lblRefresh {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585076), resourceCulture);
            }
        }
        
        public static string lblRefreshBeforeEdit {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585097), resourceCulture);
            }
        }
        
        public static string lblRefreshing {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585138), resourceCulture);
            }
        }
        
        public static string lblRefreshOnceAfterDelay {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585165), resourceCulture);
            }
        }
        
        public static string lblRefreshRate {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585214), resourceCulture);
            }
        }
        
        public static string lblRefreshRepositories {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585243), resourceCulture);
            }
        }
        
        public static string lblRefreshRoleInfo {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585288), resourceCulture);
            }
        }
        
        public static string lblRefreshUserInfo {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585325), resourceCulture);
            }
        }
        
        public static string lblRefreshUserInfoFromAD {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585362), resourceCulture);
            }
        }
        
        public static string lblRefreshUsersLocked {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585411), resourceCulture);
            }
        }
        
        public static string lblRegex {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585454), resourceCulture);
            }
        }
        
        public static string lblRegion {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585471), resourceCulture);
            }
        }
        
        public static string lblRegionOrAffinityGrooup {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585490), resourceCulture);
            }
        }
        
        public static string lblRegisteredTo {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585541), resourceCulture);
            }
        }
        
        public static string lblRegisterLater {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585572), resourceCulture);
            }
        }
        
        public static string lblRegistrationCompany {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585605), resourceCulture);
            }
        }
        
        public static string lblRegistrationInformation {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585650), resourceCulture);
            }
        }
        
        public static string lblRegistrationName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585703), resourceCulture);
            }
        }
        
        public static string lblRegistrationOwner {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585742), resourceCulture);
            }
        }
        
        public static string lblReimage {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585783), resourceCulture);
            }
        }
        
        public static string lblReleaseDate {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585804), resourceCulture);
            }
        }
        
        public static string lblRemaining {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585833), resourceCulture);
            }
        }
        
        public static string lblRememberCredentials {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585858), resourceCulture);
            }
        }
        
        public static string lblRememberMasterkeyWarning {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585903), resourceCulture);
            }
        }
        
        public static string lblRememberMe {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585958), resourceCulture);
            }
        }
        
        public static string lblRememberMyChoice {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585985), resourceCulture);
            }
        }
        
        public static string lblRememberPassphraseWarning {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586024), resourceCulture);
            }
        }
        
        public static string lblRememberPassword {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586081), resourceCulture);
            }
        }
        
        public static string lblRememberPasswordWarning {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586120), resourceCulture);
            }
        }
        
        public static string lblRememberSelection {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586173), resourceCulture);
            }
        }
        
        public static string lblRememberThisDevice {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586214), resourceCulture);
            }
        }
        
        public static string lblRemote {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586257), resourceCulture);
            }
        }
        
        public static string lblRemoteApp {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586276), resourceCulture);
            }
        }
        
        public static string lblRemoteAppProgramName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586301), resourceCulture);
            }
        }
        
        public static string lblRemoteAudio {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586348), resourceCulture);
            }
        }
        
        public static string lblRemoteAudioRecording {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586377), resourceCulture);
            }
        }
        
        public static string lblRemoteCommand {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586424), resourceCulture);
            }
        }
        
        public static string lblRemoteCommandMode {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586457), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopCommander {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586498), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopControlVersion {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586549), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopDefaultLandscape {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586610), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopEnabled {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586675), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopInstallerFilename {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586722), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopManager {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586789), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopManagerAgent {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586836), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopManagerJumpSessions {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586893), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopSettings {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586964), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopSize {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587013), resourceCulture);
            }
        }
        
        public static string lblRemoteDesktopValues {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587054), resourceCulture);
            }
        }
        
        public static string lblRemoteFile {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587099), resourceCulture);
            }
        }
        
        public static string lblRemoteHost {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587126), resourceCulture);
            }
        }
        
        public static string lblRemoteHostIdentificationHasChanged {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587153), resourceCulture);
            }
        }
        
        public static string lblRemoteManagement {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587228), resourceCulture);
            }
        }
        
        public static string lblRemoteManagementIsSupported {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587267), resourceCulture);
            }
        }
        
        public static string lblRemoteNetwork {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587328), resourceCulture);
            }
        }
        
        public static string lblRemotePort {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587361), resourceCulture);
            }
        }
        
        public static string lblRemotePortForward {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587388), resourceCulture);
            }
        }
        
        public static string lblRemoteSupport {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587429), resourceCulture);
            }
        }
        
        public static string lblRemoteTools {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587462), resourceCulture);
            }
        }
        
        public static string lblRemoveAllGroups {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587491), resourceCulture);
            }
        }
        
        public static string lblRename {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587528), resourceCulture);
            }
        }
        
        public static string lblRenameSnapshot {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587547), resourceCulture);
            }
        }
        
        public static string lblRenewalDate {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587582), resourceCulture);
            }
        }
        
        public static string lblRepeat {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587611), resourceCulture);
            }
        }
        
        public static string lblRepeatInterval {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587630), resourceCulture);
            }
        }
        
        public static string lblRepeatMasterkey {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587665), resourceCulture);
            }
        }
        
        public static string lblReplaceEverySettingExceptHostSessionAndCredentials {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587702), resourceCulture);
            }
        }
        
        public static string lblReplayFile {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587809), resourceCulture);
            }
        }
        
        public static string lblReportDate {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587836), resourceCulture);
            }
        }
        
        public static string lblReportDateAndTime {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587863), resourceCulture);
            }
        }
        
        public static string lblReportName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587904), resourceCulture);
            }
        }
        
        public static string lblReports {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587931), resourceCulture);
            }
        }
    }
}
