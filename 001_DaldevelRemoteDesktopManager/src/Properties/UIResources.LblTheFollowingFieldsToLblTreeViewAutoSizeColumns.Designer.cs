namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblTheFollowingFieldsAreNotYetSupportedOnAndroid {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612308), resourceCulture);
            }
        }
        
        public static string lblTheGreeBowFormatExample {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612405), resourceCulture);
            }
        }
        
        public static string lblTheKeywordsAreSeparatedBySpaces {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612458), resourceCulture);
            }
        }
        
        public static string lblTheme {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612527), resourceCulture);
            }
        }
        
        public static string lblThemes {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612544), resourceCulture);
            }
        }
        
        public static string lblTheMessageWillDisplayOnEveryOpenOfTheDataSourceAndWhenTheMessageHasChanged {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612563), resourceCulture);
            }
        }
        
        public static string lblThenDelay {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612719), resourceCulture);
            }
        }
        
        public static string lblThePathCanBeLeftEmptyToUseTheDefaultPath {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612744), resourceCulture);
            }
        }
        
        public static string lblThePhoneticRepresentationCannotBeGenerated {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612831), resourceCulture);
            }
        }
        
        public static string lblThereIsNewDefaultConfiguration {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612922), resourceCulture);
            }
        }
        
        public static string lblTheRoboFormIntegrationDoesNotSupportOneTimePassword {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(612989), resourceCulture);
            }
        }
        
        public static string lblTheseInParameters {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613098), resourceCulture);
            }
        }
        
        public static string lblTheseRolesAreOurCustomRolesDoNotConfuseThem {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613139), resourceCulture);
            }
        }
        
        public static string lblTheSpaceCharacterIsNotSupported {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613232), resourceCulture);
            }
        }
        
        public static string lblTheSystemAndOtherApplicationsHaveNotBeenAffected {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613301), resourceCulture);
            }
        }
        
        public static string lblTheTextMustBeValidJavaScript {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613404), resourceCulture);
            }
        }
        
        public static string lblTheUKIIsOptionalIfYouHaveDashlaneInstlaledOnYourComputer {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613467), resourceCulture);
            }
        }
        
        public static string lblTheUrlMustStartWithHttpOrHttps {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613586), resourceCulture);
            }
        }
        
        public static string lblThirthyDay {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613653), resourceCulture);
            }
        }
        
        public static string lblThisAccount {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613680), resourceCulture);
            }
        }
        
        public static string lblThisConnectionTypeIsExperimental {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613709), resourceCulture);
            }
        }
        
        public static string lblThisFeatureSupportedOnlyWithScreenConnectVersion3AndHigher {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613780), resourceCulture);
            }
        }
        
        public static string lblThisFontIsNotMonospaced {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613903), resourceCulture);
            }
        }
        
        public static string lblThisRepositoryContainsSessionsPleaseChooseOneOfTheFollowing {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(613956), resourceCulture);
            }
        }
        
        public static string lblThisRequiresElevatedPrivileges {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614081), resourceCulture);
            }
        }
        
        public static string lblThisSettingAppliesToDocumentAndAttachments {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614148), resourceCulture);
            }
        }
        
        public static string lblThisWillDeleteEntriesCreatedByThisSynchronizer {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614239), resourceCulture);
            }
        }
        
        public static string lblThreadCount {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614338), resourceCulture);
            }
        }
        
        public static string lblThreeMonths {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614367), resourceCulture);
            }
        }
        
        public static string lblThreeYears {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614396), resourceCulture);
            }
        }
        
        public static string lblThrough {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614423), resourceCulture);
            }
        }
        
        public static string lblThumbprint {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614444), resourceCulture);
            }
        }
        
        public static string lblThursday {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614471), resourceCulture);
            }
        }
        
        public static string lblTime {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614494), resourceCulture);
            }
        }
        
        public static string lblTimeFormat {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614509), resourceCulture);
            }
        }
        
        public static string lblTimeOfDay {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614536), resourceCulture);
            }
        }
        
        public static string lblTimeOfWeek {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614561), resourceCulture);
            }
        }
        
        public static string lblTimeoutMs {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614588), resourceCulture);
            }
        }
        
        public static string lblTimeoutSec {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614613), resourceCulture);
            }
        }
        
        public static string lblTimeoutSeconds {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614640), resourceCulture);
            }
        }
        
        public static string lblTimeRange {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614675), resourceCulture);
            }
        }
        
        public static string lblTimeRemaining {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614700), resourceCulture);
            }
        }
        
        public static string lblTimes {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614733), resourceCulture);
            }
        }
        
        public static string lblTimestamp {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614750), resourceCulture);
            }
        }
        
        public static string lblTimeStep {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614775), resourceCulture);
            }
        }
        
        public static string lblTimeZone {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614798), resourceCulture);
            }
        }
        
        public static string lblTipUseCharPipeToSpecifiyAnotherName {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614821), resourceCulture);
            }
        }
        
        public static string lblTipUseDefaultProcessNameForOpenedSessions {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614898), resourceCulture);
            }
        }
        
        public static string lblTipUseHostVariable {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(614987), resourceCulture);
            }
        }
        
        public static string lblTipUseThisParametersToInvokeRDMInCommandLine {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615030), resourceCulture);
            }
        }
        
        public static string lblTitle {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615125), resourceCulture);
            }
        }
        
        public static string lblTLS {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615142), resourceCulture);
            }
        }
        
        public static string lblTlsOption {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615155), resourceCulture);
            }
        }
        
        public static string lblTo {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615180), resourceCulture);
            }
        }
        
        public static string lblToday {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615191), resourceCulture);
            }
        }
        
        public static string lblTodo {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615208), resourceCulture);
            }
        }
        
        public static string lblTodoDueDelay {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615223), resourceCulture);
            }
        }
        
        public static string lblToken {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615254), resourceCulture);
            }
        }
        
        public static string lblTokenCode {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615271), resourceCulture);
            }
        }
        
        public static string lblTokenExpirationDate {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615296), resourceCulture);
            }
        }
        
        public static string lblTokenPIN {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615341), resourceCulture);
            }
        }
        
        public static string lblTokenStorageKey {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615364), resourceCulture);
            }
        }
        
        public static string lblTokenValidTime {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615401), resourceCulture);
            }
        }
        
        public static string lblTomorrow {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615436), resourceCulture);
            }
        }
        
        public static string lblToolCredentialCurrentSession {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615459), resourceCulture);
            }
        }
        
        public static string lblToolCredentialCustom {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615522), resourceCulture);
            }
        }
        
        public static string lblToolCredentialDefault {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615569), resourceCulture);
            }
        }
        
        public static string lblToolCredentialRepository {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615618), resourceCulture);
            }
        }
        
        public static string lblToolMyDefaultCredentials {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615673), resourceCulture);
            }
        }
        
        public static string lblTools {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615728), resourceCulture);
            }
        }
        
        public static string lblToolUsePrivateVaultSearch {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615745), resourceCulture);
            }
        }
        
        public static string lblTotalLogicalCores {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615802), resourceCulture);
            }
        }
        
        public static string lblTotalPhysicalCores {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615843), resourceCulture);
            }
        }
        
        public static string lblTotalPhysicalMemory {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615886), resourceCulture);
            }
        }
        
        public static string lblTotalVirtualMemory {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615931), resourceCulture);
            }
        }
        
        public static string lblTotalVirtualMemorySize {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(615974), resourceCulture);
            }
        }
        
        public static string lblTotalVisibleMemorySize {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616025), resourceCulture);
            }
        }
        
        public static string lblTouchIDInfo {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616076), resourceCulture);
            }
        }
        
        public static string lblTouchingWithThreeFingersWillHideOrUnhide {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616105), resourceCulture);
            }
        }
        
        public static string lblTouchingWithThreeFingersWillHideOrUnhideNotSupported {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616192), resourceCulture);
            }
        }
        
        public static string lblTouchMode {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616303), resourceCulture);
            }
        }
        
        public static string lblTouchSensor {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616328), resourceCulture);
            }
        }
        
        public static string lblToWithColon {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616357), resourceCulture);
            }
        }
        
        public static string lblTracelevel {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616386), resourceCulture);
            }
        }
        
        public static string lblTrackMouseMovement {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616413), resourceCulture);
            }
        }
        
        public static string lblTragetHostedService {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616456), resourceCulture);
            }
        }
        
        public static string lblTransferCompleted {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616501), resourceCulture);
            }
        }
        
        public static string lblTransferRate {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616542), resourceCulture);
            }
        }
        
        public static string lblTransferType {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616573), resourceCulture);
            }
        }
        
        public static string lblTransport {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616604), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeAdhocRDP {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616629), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeDataSources {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616682), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeExternalTools {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616741), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeMaximize {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616804), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeMostRecentlyUsed {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616857), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeOpenedSessions {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616926), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludePlayList {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(616991), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeQuickConnect {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617044), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeRestore {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617105), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeSessions {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617156), resourceCulture);
            }
        }
        
        public static string lblTrayiconIncludeShowHide {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617209), resourceCulture);
            }
        }
        
        public static string lblTreeColumns {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617262), resourceCulture);
            }
        }
        
        public static string lblTreeView {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617291), resourceCulture);
            }
        }
        
        public static string lblTreeViewAutoSizeColumns {
            get {
                return ResourceManager.GetString(EncryptedStrings.Get(617314), resourceCulture);
            }
        }
    }
}
