namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string TheFileCompressionVacuumOperationWasSuccessfulCurrentFileSizeIsXMBReductionOfYMB {
            get {
                return ResourceManager.GetString("TheFileCompressionVacuumOperationWasSuccessfulCurrentFileSizeIsXMBReductionOfYMB", resourceCulture);
            }
        }
        
        public static string TheFileDoesNotExist {
            get {
                return ResourceManager.GetString("TheFileDoesNotExist", resourceCulture);
            }
        }
        
        public static string TheFileHasNoExtensionWeRecommendAddingAnExtensionToAvoidProblems {
            get {
                return ResourceManager.GetString("TheFileHasNoExtensionWeRecommendAddingAnExtensionToAvoidProblems", resourceCulture);
            }
        }
        
        public static string TheFileNameContainsIllegalCharacters {
            get {
                return ResourceManager.GetString("TheFileNameContainsIllegalCharacters", resourceCulture);
            }
        }
        
        public static string TheFilenameEnteredAlreadyExists {
            get {
                return ResourceManager.GetString("TheFilenameEnteredAlreadyExists", resourceCulture);
            }
        }
        
        public static string TheFileNameIsInvalid {
            get {
                return ResourceManager.GetString("TheFileNameIsInvalid", resourceCulture);
            }
        }
        
        public static string TheFilenameIsRequired {
            get {
                return ResourceManager.GetString("TheFilenameIsRequired", resourceCulture);
            }
        }
        
        public static string TheFilePathIsRequired {
            get {
                return ResourceManager.GetString("TheFilePathIsRequired", resourceCulture);
            }
        }
        
        public static string TheFileWasNotSavedInTheDatabasePleaseTryToUploadAgain {
            get {
                return ResourceManager.GetString("TheFileWasNotSavedInTheDatabasePleaseTryToUploadAgain", resourceCulture);
            }
        }
        
        public static string TheFileXAlreadyExistsInTheDestinationFolderWhatWillYouDoWithIt {
            get {
                return ResourceManager.GetString("TheFileXAlreadyExistsInTheDestinationFolderWhatWillYouDoWithIt", resourceCulture);
            }
        }
        
        public static string TheFileXisEmptyOrInvalid {
            get {
                return ResourceManager.GetString("TheFileXisEmptyOrInvalid", resourceCulture);
            }
        }
        
        public static string TheFirstNameIsRequired {
            get {
                return ResourceManager.GetString("TheFirstNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheFolderPathIsRequired {
            get {
                return ResourceManager.GetString("TheFolderPathIsRequired", resourceCulture);
            }
        }
        
        public static string TheFolderValueIsRequired {
            get {
                return ResourceManager.GetString("TheFolderValueIsRequired", resourceCulture);
            }
        }
        
        public static string TheFollowingParametersValueIsInvalid {
            get {
                return ResourceManager.GetString("TheFollowingParametersValueIsInvalid", resourceCulture);
            }
        }
        
        public static string TheFollowingSettingsWillBeApplied {
            get {
                return ResourceManager.GetString("TheFollowingSettingsWillBeApplied", resourceCulture);
            }
        }
        
        public static string TheFtpPathIsInvalid {
            get {
                return ResourceManager.GetString("TheFtpPathIsInvalid", resourceCulture);
            }
        }
        
        public static string TheFtpPathIsRequired {
            get {
                return ResourceManager.GetString("TheFtpPathIsRequired", resourceCulture);
            }
        }
        
        public static string TheGroupAlreadyExists {
            get {
                return ResourceManager.GetString("TheGroupAlreadyExists", resourceCulture);
            }
        }
        
        public static string TheGroupInfoHasBeenReverted {
            get {
                return ResourceManager.GetString("TheGroupInfoHasBeenReverted", resourceCulture);
            }
        }
        
        public static string TheGroupIsRequired {
            get {
                return ResourceManager.GetString("TheGroupIsRequired", resourceCulture);
            }
        }
        
        public static string TheGroupMustNotBeUsedByASessionToBeRemoved {
            get {
                return ResourceManager.GetString("TheGroupMustNotBeUsedByASessionToBeRemoved", resourceCulture);
            }
        }
        
        public static string TheGroupNameContainsTheFollowingInvalidCharacters {
            get {
                return ResourceManager.GetString("TheGroupNameContainsTheFollowingInvalidCharacters", resourceCulture);
            }
        }
        
        public static string TheGroupNameIsRequired {
            get {
                return ResourceManager.GetString("TheGroupNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheGuidIsRequired {
            get {
                return ResourceManager.GetString("TheGuidIsRequired", resourceCulture);
            }
        }
        
        public static string TheHostIsRequired {
            get {
                return ResourceManager.GetString("TheHostIsRequired", resourceCulture);
            }
        }
        
        public static string TheHostIsUnreachableOnPortX {
            get {
                return ResourceManager.GetString("TheHostIsUnreachableOnPortX", resourceCulture);
            }
        }
        
        public static string TheHostRequiresAValidHttpOrHttpsUrl {
            get {
                return ResourceManager.GetString("TheHostRequiresAValidHttpOrHttpsUrl", resourceCulture);
            }
        }
        
        public static string TheHostSpecifiedIsNotValidForTheEmbeddedConnection {
            get {
                return ResourceManager.GetString("TheHostSpecifiedIsNotValidForTheEmbeddedConnection", resourceCulture);
            }
        }
        
        public static string TheICAClientEmbeddedIsOnlySupportedInTheX86VersionOfRemoteDesktopManager {
            get {
                return ResourceManager.GetString("TheICAClientEmbeddedIsOnlySupportedInTheX86VersionOfRemoteDesktopManager", resourceCulture);
            }
        }
        
        public static string TheIdentityOfTheWebsiteCantBeVerified {
            get {
                return ResourceManager.GetString("TheIdentityOfTheWebsiteCantBeVerified", resourceCulture);
            }
        }
        
        public static string TheIdentityOfXCanNotBeVerifiedByY {
            get {
                return ResourceManager.GetString("TheIdentityOfXCanNotBeVerifiedByY", resourceCulture);
            }
        }
        
        public static string TheIdentityOfXCanNotBeVerifiedByZ {
            get {
                return ResourceManager.GetString("TheIdentityOfXCanNotBeVerifiedByZ", resourceCulture);
            }
        }
        
        public static string TheIntelAMTIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheIntelAMTIsOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
        
        public static string TheInventoryReportCouldNotBeDownloadedPleaseVerify {
            get {
                return ResourceManager.GetString("TheInventoryReportCouldNotBeDownloadedPleaseVerify", resourceCulture);
            }
        }
        
        public static string TheKeePassApplicationDirectorySeemsToBeReadOnlyPleaseClose {
            get {
                return ResourceManager.GetString("TheKeePassApplicationDirectorySeemsToBeReadOnlyPleaseClose", resourceCulture);
            }
        }
        
        public static string TheKeyAgentIsntRunning {
            get {
                return ResourceManager.GetString("TheKeyAgentIsntRunning", resourceCulture);
            }
        }
        
        public static string TheKeyNameIsRequired {
            get {
                return ResourceManager.GetString("TheKeyNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheKeywordAlreadyExistsInTheCurrentConnection {
            get {
                return ResourceManager.GetString("TheKeywordAlreadyExistsInTheCurrentConnection", resourceCulture);
            }
        }
        
        public static string TheKeywordIsAlreadyPresentInTheList {
            get {
                return ResourceManager.GetString("TheKeywordIsAlreadyPresentInTheList", resourceCulture);
            }
        }
        
        public static string TheKeywordIsRequired {
            get {
                return ResourceManager.GetString("TheKeywordIsRequired", resourceCulture);
            }
        }
        
        public static string TheLastNameIsRequired {
            get {
                return ResourceManager.GetString("TheLastNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheLinkedEntryCantBeEmpty {
            get {
                return ResourceManager.GetString("TheLinkedEntryCantBeEmpty", resourceCulture);
            }
        }
        
        public static string TheLocalAddressIsRequired {
            get {
                return ResourceManager.GetString("TheLocalAddressIsRequired", resourceCulture);
            }
        }
        
        public static string TheLocalHostIsRequired {
            get {
                return ResourceManager.GetString("TheLocalHostIsRequired", resourceCulture);
            }
        }
        
        public static string TheLocalPathIsRequired {
            get {
                return ResourceManager.GetString("TheLocalPathIsRequired", resourceCulture);
            }
        }
        
        public static string TheLocalPortIsRequired {
            get {
                return ResourceManager.GetString("TheLocalPortIsRequired", resourceCulture);
            }
        }
        
        public static string TheLogFileAlreadyExistsWhatDoYouWantToDo {
            get {
                return ResourceManager.GetString("TheLogFileAlreadyExistsWhatDoYouWantToDo", resourceCulture);
            }
        }
        
        public static string TheLogFilePathIsRequired {
            get {
                return ResourceManager.GetString("TheLogFilePathIsRequired", resourceCulture);
            }
        }
        
        public static string TheLogMeInUrlIsRequired {
            get {
                return ResourceManager.GetString("TheLogMeInUrlIsRequired", resourceCulture);
            }
        }
        
        public static string TheLogoCantBeEmpty {
            get {
                return ResourceManager.GetString("TheLogoCantBeEmpty", resourceCulture);
            }
        }
        
        public static string TheLogoURLIsRequired {
            get {
                return ResourceManager.GetString("TheLogoURLIsRequired", resourceCulture);
            }
        }
        
        public static string TheMacroIsEmpty {
            get {
                return ResourceManager.GetString("TheMacroIsEmpty", resourceCulture);
            }
        }
        
        public static string TheMarketIsRequired {
            get {
                return ResourceManager.GetString("TheMarketIsRequired", resourceCulture);
            }
        }
        
        public static string TheMinimumPasswordLengthIs7Characters {
            get {
                return ResourceManager.GetString("TheMinimumPasswordLengthIs7Characters", resourceCulture);
            }
        }
        
        public static string TheMoveOperationWasInterruptedSomeEntriesMayStillBeInTheOldLocation {
            get {
                return ResourceManager.GetString("TheMoveOperationWasInterruptedSomeEntriesMayStillBeInTheOldLocation", resourceCulture);
            }
        }
        
        public static string TheMyAccountSettingsForPleasantPasswordServerIsNotCompleted {
            get {
                return ResourceManager.GetString("TheMyAccountSettingsForPleasantPasswordServerIsNotCompleted", resourceCulture);
            }
        }
        
        public static string TheNameCannotContainAnyOfTheFollowingCharacters {
            get {
                return ResourceManager.GetString("TheNameCannotContainAnyOfTheFollowingCharacters", resourceCulture);
            }
        }
        
        public static string TheNameCanNotContainsTheInvalidCharacter {
            get {
                return ResourceManager.GetString("TheNameCanNotContainsTheInvalidCharacter", resourceCulture);
            }
        }
        
        public static string TheNameContainsTheFollowingInvalidCharacters {
            get {
                return ResourceManager.GetString("TheNameContainsTheFollowingInvalidCharacters", resourceCulture);
            }
        }
        
        public static string TheNameIsRequired {
            get {
                return ResourceManager.GetString("TheNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheNameXAlreadyExistsDoYouWantToOverrideIt {
            get {
                return ResourceManager.GetString("TheNameXAlreadyExistsDoYouWantToOverrideIt", resourceCulture);
            }
        }
        
        public static string TheNETHttpListenerIsDisabledInYourRDMOptions {
            get {
                return ResourceManager.GetString("TheNETHttpListenerIsDisabledInYourRDMOptions", resourceCulture);
            }
        }
        
        public static string TheNETHttpListenerIsNotSupportedOnYourOS {
            get {
                return ResourceManager.GetString("TheNETHttpListenerIsNotSupportedOnYourOS", resourceCulture);
            }
        }
        
        public static string TheNewNameIsRequired {
            get {
                return ResourceManager.GetString("TheNewNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheNewPasswordIsInvalid {
            get {
                return ResourceManager.GetString("TheNewPasswordIsInvalid", resourceCulture);
            }
        }
        
        public static string TheNewPasswordIsTheSameAsTheOldPasswordPleaseEnterADifferentPassword {
            get {
                return ResourceManager.GetString("TheNewPasswordIsTheSameAsTheOldPasswordPleaseEnterADifferentPassword", resourceCulture);
            }
        }
        
        public static string TheNotificationTimeZoneIsRequired {
            get {
                return ResourceManager.GetString("TheNotificationTimeZoneIsRequired", resourceCulture);
            }
        }
        
        public static string TheOfflineCacheCouldNotBeCleared {
            get {
                return ResourceManager.GetString("TheOfflineCacheCouldNotBeCleared", resourceCulture);
            }
        }
        
        public static string TheOfflineCacheWasSuccessfullyCleared {
            get {
                return ResourceManager.GetString("TheOfflineCacheWasSuccessfullyCleared", resourceCulture);
            }
        }
        
        public static string TheOfflineModeIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheOfflineModeIsOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
        
        public static string TheOfflinePasswordDoesNotMatch {
            get {
                return ResourceManager.GetString("TheOfflinePasswordDoesNotMatch", resourceCulture);
            }
        }
        
        public static string TheOfflinePasswordIsRequired {
            get {
                return ResourceManager.GetString("TheOfflinePasswordIsRequired", resourceCulture);
            }
        }
        
        public static string TheOrganizationPassphraseIsRequired {
            get {
                return ResourceManager.GetString("TheOrganizationPassphraseIsRequired", resourceCulture);
            }
        }
        
        public static string TheOSImageIsRequired {
            get {
                return ResourceManager.GetString("TheOSImageIsRequired", resourceCulture);
            }
        }
        
        public static string TheOSWasNotSpecifiedForTheInventoryReport {
            get {
                return ResourceManager.GetString("TheOSWasNotSpecifiedForTheInventoryReport", resourceCulture);
            }
        }
        
        public static string TheOutputFilePathIsEmpty {
            get {
                return ResourceManager.GetString("TheOutputFilePathIsEmpty", resourceCulture);
            }
        }
        
        public static string ThePaneNameIsRequired {
            get {
                return ResourceManager.GetString("ThePaneNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheParentYoureTryingToInheritFromHasInvalidSecuritySettings {
            get {
                return ResourceManager.GetString("TheParentYoureTryingToInheritFromHasInvalidSecuritySettings", resourceCulture);
            }
        }
        
        public static string ThePasscodeIsRequired {
            get {
                return ResourceManager.GetString("ThePasscodeIsRequired", resourceCulture);
            }
        }
        
        public static string ThePassphraseEnteredIsInvalid {
            get {
                return ResourceManager.GetString("ThePassphraseEnteredIsInvalid", resourceCulture);
            }
        }
        
        public static string ThePassphraseIsRequired {
            get {
                return ResourceManager.GetString("ThePassphraseIsRequired", resourceCulture);
            }
        }
        
        public static string ThePasswordCantBeSetBecauseLoginAlreadyExistsButCreated {
            get {
                return ResourceManager.GetString("ThePasswordCantBeSetBecauseLoginAlreadyExistsButCreated", resourceCulture);
            }
        }
        
        public static string ThePasswordCantBeSetLoginAlreadyExistsButCreated {
            get {
                return ResourceManager.GetString("ThePasswordCantBeSetLoginAlreadyExistsButCreated", resourceCulture);
            }
        }
        
        public static string ThePasswordContainsAnInvalidCharacter {
            get {
                return ResourceManager.GetString("ThePasswordContainsAnInvalidCharacter", resourceCulture);
            }
        }
        
        public static string ThePasswordDoesNotMeetThePasswordPolicyRequirements {
            get {
                return ResourceManager.GetString("ThePasswordDoesNotMeetThePasswordPolicyRequirements", resourceCulture);
            }
        }
        
        public static string ThePasswordDoesNotMeetThePasswordTemplateRequirementsDoYouWantToContinue {
            get {
                return ResourceManager.GetString("ThePasswordDoesNotMeetThePasswordTemplateRequirementsDoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string ThePasswordHasAMaximumLengthOfxxxCharacters {
            get {
                return ResourceManager.GetString("ThePasswordHasAMaximumLengthOfxxxCharacters", resourceCulture);
            }
        }
        
        public static string ThePasswordHasBeenSuccessfullyReset {
            get {
                return ResourceManager.GetString("ThePasswordHasBeenSuccessfullyReset", resourceCulture);
            }
        }
        
        public static string ThePasswordIdStringIsRequired {
            get {
                return ResourceManager.GetString("ThePasswordIdStringIsRequired", resourceCulture);
            }
        }
        
        public static string ThePasswordIsInvalid {
            get {
                return ResourceManager.GetString("ThePasswordIsInvalid", resourceCulture);
            }
        }
        
        public static string ThePasswordIsOnlyAvailableForAnAdministrator {
            get {
                return ResourceManager.GetString("ThePasswordIsOnlyAvailableForAnAdministrator", resourceCulture);
            }
        }
        
        public static string ThePasswordIsRequired {
            get {
                return ResourceManager.GetString("ThePasswordIsRequired", resourceCulture);
            }
        }
        
        public static string ThePasswordsForTheFollowingTypesDoNotComplyWithThePasswordSecuritySettingsX {
            get {
                return ResourceManager.GetString("ThePasswordsForTheFollowingTypesDoNotComplyWithThePasswordSecuritySettingsX", resourceCulture);
            }
        }
        
        public static string ThePasswordsMustMatch {
            get {
                return ResourceManager.GetString("ThePasswordsMustMatch", resourceCulture);
            }
        }
        
        public static string ThePathDoesNotSeemsToBeValidDoYouWantToContinue {
            get {
                return ResourceManager.GetString("ThePathDoesNotSeemsToBeValidDoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string ThePathIsRequired {
            get {
                return ResourceManager.GetString("ThePathIsRequired", resourceCulture);
            }
        }
        
        public static string ThePathMustStartWithLDAP {
            get {
                return ResourceManager.GetString("ThePathMustStartWithLDAP", resourceCulture);
            }
        }
        
        public static string ThePCAnywhereConfigFilenameIsRequired {
            get {
                return ResourceManager.GetString("ThePCAnywhereConfigFilenameIsRequired", resourceCulture);
            }
        }
        
        public static string ThePhonebookFilenameIsRequired {
            get {
                return ResourceManager.GetString("ThePhonebookFilenameIsRequired", resourceCulture);
            }
        }
    }
}
