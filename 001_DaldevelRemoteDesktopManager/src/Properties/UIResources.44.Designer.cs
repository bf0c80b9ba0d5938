namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblTheFollowingFieldsAreNotYetSupportedOnAndroid {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612308), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheGreeBowFormatExample {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612405), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheKeywordsAreSeparatedBySpaces {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612458), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheme {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612527), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThemes {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612544), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheMessageWillDisplayOnEveryOpenOfTheDataSourceAndWhenTheMessageHasChanged {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612563), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThenDelay {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612719), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThePathCanBeLeftEmptyToUseTheDefaultPath {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612744), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThePhoneticRepresentationCannotBeGenerated {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612831), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThereIsNewDefaultConfiguration {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612922), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheRoboFormIntegrationDoesNotSupportOneTimePassword {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612989), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheseInParameters {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613098), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheseRolesAreOurCustomRolesDoNotConfuseThem {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613139), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheSpaceCharacterIsNotSupported {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613232), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheSystemAndOtherApplicationsHaveNotBeenAffected {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613301), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheTextMustBeValidJavaScript {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613404), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheUKIIsOptionalIfYouHaveDashlaneInstlaledOnYourComputer {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613467), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTheUrlMustStartWithHttpOrHttps {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613586), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThirthyDay {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613653), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThisAccount {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613680), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThisConnectionTypeIsExperimental {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613709), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThisFeatureSupportedOnlyWithScreenConnectVersion3AndHigher {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613780), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThisFontIsNotMonospaced {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613903), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThisRepositoryContainsSessionsPleaseChooseOneOfTheFollowing {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613956), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThisRequiresElevatedPrivileges {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614081), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThisSettingAppliesToDocumentAndAttachments {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614148), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThisWillDeleteEntriesCreatedByThisSynchronizer {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614239), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThreadCount {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614338), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThreeMonths {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614367), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThreeYears {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614396), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThrough {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614423), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThumbprint {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614444), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblThursday {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614471), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTime {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614494), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeFormat {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614509), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeOfDay {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614536), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeOfWeek {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614561), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeoutMs {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614588), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeoutSec {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614613), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeoutSeconds {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614640), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeRange {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614675), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeRemaining {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614700), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimes {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614733), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimestamp {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614750), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeStep {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614775), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTimeZone {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614798), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTipUseCharPipeToSpecifiyAnotherName {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614821), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTipUseDefaultProcessNameForOpenedSessions {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614898), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTipUseHostVariable {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614987), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTipUseThisParametersToInvokeRDMInCommandLine {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615030), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTitle {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615125), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTLS {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615142), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTlsOption {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615155), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTo {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615180), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblToday {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615191), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTodo {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615208), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTodoDueDelay {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615223), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblToken {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615254), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTokenCode {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615271), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTokenExpirationDate {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615296), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTokenPIN {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615341), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTokenStorageKey {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615364), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTokenValidTime {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615401), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTomorrow {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615436), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblToolCredentialCurrentSession {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615459), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblToolCredentialCustom {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615522), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblToolCredentialDefault {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615569), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblToolCredentialRepository {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615618), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblToolMyDefaultCredentials {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615673), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTools {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615728), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblToolUsePrivateVaultSearch {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615745), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTotalLogicalCores {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615802), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTotalPhysicalCores {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615843), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTotalPhysicalMemory {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615886), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTotalVirtualMemory {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615931), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTotalVirtualMemorySize {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615974), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTotalVisibleMemorySize {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616025), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTouchIDInfo {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616076), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTouchingWithThreeFingersWillHideOrUnhide {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616105), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTouchingWithThreeFingersWillHideOrUnhideNotSupported {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616192), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTouchMode {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616303), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTouchSensor {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616328), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblToWithColon {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616357), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTracelevel {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616386), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrackMouseMovement {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616413), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTragetHostedService {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616456), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTransferCompleted {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616501), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTransferRate {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616542), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTransferType {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616573), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTransport {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616604), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeAdhocRDP {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616629), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeDataSources {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616682), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeExternalTools {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616741), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeMaximize {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616804), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeMostRecentlyUsed {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616857), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeOpenedSessions {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616926), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludePlayList {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616991), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeQuickConnect {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617044), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeRestore {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617105), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeSessions {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617156), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTrayiconIncludeShowHide {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617209), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTreeColumns {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617262), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTreeView {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617291), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblTreeViewAutoSizeColumns {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617314), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
