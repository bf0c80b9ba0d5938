namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblRDPLogOffWhenDisconnecting {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(583783), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRDPOpenPromptCredentialHandleByHost {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(583842), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRDPPort {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(583919), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRDPReconnectOnWorkAreaMonitorChange {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(583940), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRDPSmartSizingStreched {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584017), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRDPType {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584068), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRDPTypeNotSupported {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584089), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRDPVersion {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584134), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReadOnly {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584161), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReady {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584184), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReadyToImport {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584201), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRealm {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584234), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRealName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584251), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReason {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584274), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReboot {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584293), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReconnect {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584312), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReconnectMode {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584337), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReconnectOnDoubleClick {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584370), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRecordFormOnly {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584421), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRecurEveryDaily {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584456), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRecurEveryWeekly {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584493), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRed {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584532), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirectAllDiskDrives {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584545), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirectDirectX {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584594), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirectDocuments {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584631), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirectFileRepository {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584672), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirectHomeFolder {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584723), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirection {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584766), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirectPublicRepository {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584795), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirectRoot {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584850), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirectSpecificFolders {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584881), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRedirectVideoPlayback {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584934), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReducedColorsMode {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(584983), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReEnter {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585024), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReferencedBy {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585045), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefresh {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585076), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefreshBeforeEdit {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585097), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefreshing {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585138), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefreshOnceAfterDelay {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585165), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefreshRate {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585214), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefreshRepositories {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585243), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefreshRoleInfo {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585288), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefreshUserInfo {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585325), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefreshUserInfoFromAD {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585362), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRefreshUsersLocked {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585411), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRegex {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585454), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRegion {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585471), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRegionOrAffinityGrooup {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585490), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRegisteredTo {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585541), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRegisterLater {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585572), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRegistrationCompany {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585605), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRegistrationInformation {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585650), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRegistrationName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585703), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRegistrationOwner {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585742), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReimage {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585783), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReleaseDate {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585804), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemaining {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585833), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRememberCredentials {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585858), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRememberMasterkeyWarning {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585903), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRememberMe {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585958), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRememberMyChoice {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(585985), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRememberPassphraseWarning {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586024), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRememberPassword {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586081), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRememberPasswordWarning {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586120), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRememberSelection {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586173), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRememberThisDevice {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586214), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemote {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586257), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteApp {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586276), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteAppProgramName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586301), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteAudio {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586348), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteAudioRecording {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586377), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteCommand {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586424), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteCommandMode {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586457), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopCommander {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586498), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopControlVersion {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586549), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopDefaultLandscape {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586610), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopEnabled {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586675), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopInstallerFilename {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586722), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopManager {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586789), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopManagerAgent {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586836), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopManagerJumpSessions {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586893), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopSettings {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(586964), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopSize {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587013), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteDesktopValues {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587054), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteFile {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587099), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteHost {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587126), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteHostIdentificationHasChanged {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587153), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteManagement {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587228), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteManagementIsSupported {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587267), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteNetwork {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587328), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemotePort {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587361), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemotePortForward {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587388), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteSupport {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587429), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoteTools {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587462), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRemoveAllGroups {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587491), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRename {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587528), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRenameSnapshot {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587547), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRenewalDate {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587582), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRepeat {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587611), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRepeatInterval {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587630), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRepeatMasterkey {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587665), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReplaceEverySettingExceptHostSessionAndCredentials {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587702), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReplayFile {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587809), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReportDate {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587836), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReportDateAndTime {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587863), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReportName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587904), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblReports {
            get {
                return ResourceManager.GetString(StringDecoder.Decode(587931), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
