namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string TheFileCompressionVacuumOperationWasSuccessfulCurrentFileSizeIsXMBReductionOfYMB {
            get {
                return ResourceManager.GetString("TheFileCompressionVacuumOperationWasSuccessfulCurrentFileSizeIsXMBReductionOfYMB", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFileDoesNotExist {
            get {
                return ResourceManager.GetString("TheFileDoesNotExist", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFileHasNoExtensionWeRecommendAddingAnExtensionToAvoidProblems {
            get {
                return ResourceManager.GetString("TheFileHasNoExtensionWeRecommendAddingAnExtensionToAvoidProblems", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFileNameContainsIllegalCharacters {
            get {
                return ResourceManager.GetString("TheFileNameContainsIllegalCharacters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFilenameEnteredAlreadyExists {
            get {
                return ResourceManager.GetString("TheFilenameEnteredAlreadyExists", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFileNameIsInvalid {
            get {
                return ResourceManager.GetString("TheFileNameIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFilenameIsRequired {
            get {
                return ResourceManager.GetString("TheFilenameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFilePathIsRequired {
            get {
                return ResourceManager.GetString("TheFilePathIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFileWasNotSavedInTheDatabasePleaseTryToUploadAgain {
            get {
                return ResourceManager.GetString("TheFileWasNotSavedInTheDatabasePleaseTryToUploadAgain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFileXAlreadyExistsInTheDestinationFolderWhatWillYouDoWithIt {
            get {
                return ResourceManager.GetString("TheFileXAlreadyExistsInTheDestinationFolderWhatWillYouDoWithIt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFileXisEmptyOrInvalid {
            get {
                return ResourceManager.GetString("TheFileXisEmptyOrInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFirstNameIsRequired {
            get {
                return ResourceManager.GetString("TheFirstNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFolderPathIsRequired {
            get {
                return ResourceManager.GetString("TheFolderPathIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFolderValueIsRequired {
            get {
                return ResourceManager.GetString("TheFolderValueIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFollowingParametersValueIsInvalid {
            get {
                return ResourceManager.GetString("TheFollowingParametersValueIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFollowingSettingsWillBeApplied {
            get {
                return ResourceManager.GetString("TheFollowingSettingsWillBeApplied", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFtpPathIsInvalid {
            get {
                return ResourceManager.GetString("TheFtpPathIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheFtpPathIsRequired {
            get {
                return ResourceManager.GetString("TheFtpPathIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheGroupAlreadyExists {
            get {
                return ResourceManager.GetString("TheGroupAlreadyExists", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheGroupInfoHasBeenReverted {
            get {
                return ResourceManager.GetString("TheGroupInfoHasBeenReverted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheGroupIsRequired {
            get {
                return ResourceManager.GetString("TheGroupIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheGroupMustNotBeUsedByASessionToBeRemoved {
            get {
                return ResourceManager.GetString("TheGroupMustNotBeUsedByASessionToBeRemoved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheGroupNameContainsTheFollowingInvalidCharacters {
            get {
                return ResourceManager.GetString("TheGroupNameContainsTheFollowingInvalidCharacters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheGroupNameIsRequired {
            get {
                return ResourceManager.GetString("TheGroupNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheGuidIsRequired {
            get {
                return ResourceManager.GetString("TheGuidIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheHostIsRequired {
            get {
                return ResourceManager.GetString("TheHostIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheHostIsUnreachableOnPortX {
            get {
                return ResourceManager.GetString("TheHostIsUnreachableOnPortX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheHostRequiresAValidHttpOrHttpsUrl {
            get {
                return ResourceManager.GetString("TheHostRequiresAValidHttpOrHttpsUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheHostSpecifiedIsNotValidForTheEmbeddedConnection {
            get {
                return ResourceManager.GetString("TheHostSpecifiedIsNotValidForTheEmbeddedConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheICAClientEmbeddedIsOnlySupportedInTheX86VersionOfRemoteDesktopManager {
            get {
                return ResourceManager.GetString("TheICAClientEmbeddedIsOnlySupportedInTheX86VersionOfRemoteDesktopManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheIdentityOfTheWebsiteCantBeVerified {
            get {
                return ResourceManager.GetString("TheIdentityOfTheWebsiteCantBeVerified", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheIdentityOfXCanNotBeVerifiedByY {
            get {
                return ResourceManager.GetString("TheIdentityOfXCanNotBeVerifiedByY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheIdentityOfXCanNotBeVerifiedByZ {
            get {
                return ResourceManager.GetString("TheIdentityOfXCanNotBeVerifiedByZ", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheIntelAMTIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheIntelAMTIsOnlyAvailableInTheXEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheInventoryReportCouldNotBeDownloadedPleaseVerify {
            get {
                return ResourceManager.GetString("TheInventoryReportCouldNotBeDownloadedPleaseVerify", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheKeePassApplicationDirectorySeemsToBeReadOnlyPleaseClose {
            get {
                return ResourceManager.GetString("TheKeePassApplicationDirectorySeemsToBeReadOnlyPleaseClose", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheKeyAgentIsntRunning {
            get {
                return ResourceManager.GetString("TheKeyAgentIsntRunning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheKeyNameIsRequired {
            get {
                return ResourceManager.GetString("TheKeyNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheKeywordAlreadyExistsInTheCurrentConnection {
            get {
                return ResourceManager.GetString("TheKeywordAlreadyExistsInTheCurrentConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheKeywordIsAlreadyPresentInTheList {
            get {
                return ResourceManager.GetString("TheKeywordIsAlreadyPresentInTheList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheKeywordIsRequired {
            get {
                return ResourceManager.GetString("TheKeywordIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLastNameIsRequired {
            get {
                return ResourceManager.GetString("TheLastNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLinkedEntryCantBeEmpty {
            get {
                return ResourceManager.GetString("TheLinkedEntryCantBeEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLocalAddressIsRequired {
            get {
                return ResourceManager.GetString("TheLocalAddressIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLocalHostIsRequired {
            get {
                return ResourceManager.GetString("TheLocalHostIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLocalPathIsRequired {
            get {
                return ResourceManager.GetString("TheLocalPathIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLocalPortIsRequired {
            get {
                return ResourceManager.GetString("TheLocalPortIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLogFileAlreadyExistsWhatDoYouWantToDo {
            get {
                return ResourceManager.GetString("TheLogFileAlreadyExistsWhatDoYouWantToDo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLogFilePathIsRequired {
            get {
                return ResourceManager.GetString("TheLogFilePathIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLogMeInUrlIsRequired {
            get {
                return ResourceManager.GetString("TheLogMeInUrlIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLogoCantBeEmpty {
            get {
                return ResourceManager.GetString("TheLogoCantBeEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheLogoURLIsRequired {
            get {
                return ResourceManager.GetString("TheLogoURLIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheMacroIsEmpty {
            get {
                return ResourceManager.GetString("TheMacroIsEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheMarketIsRequired {
            get {
                return ResourceManager.GetString("TheMarketIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheMinimumPasswordLengthIs7Characters {
            get {
                return ResourceManager.GetString("TheMinimumPasswordLengthIs7Characters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheMoveOperationWasInterruptedSomeEntriesMayStillBeInTheOldLocation {
            get {
                return ResourceManager.GetString("TheMoveOperationWasInterruptedSomeEntriesMayStillBeInTheOldLocation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheMyAccountSettingsForPleasantPasswordServerIsNotCompleted {
            get {
                return ResourceManager.GetString("TheMyAccountSettingsForPleasantPasswordServerIsNotCompleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNameCannotContainAnyOfTheFollowingCharacters {
            get {
                return ResourceManager.GetString("TheNameCannotContainAnyOfTheFollowingCharacters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNameCanNotContainsTheInvalidCharacter {
            get {
                return ResourceManager.GetString("TheNameCanNotContainsTheInvalidCharacter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNameContainsTheFollowingInvalidCharacters {
            get {
                return ResourceManager.GetString("TheNameContainsTheFollowingInvalidCharacters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNameIsRequired {
            get {
                return ResourceManager.GetString("TheNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNameXAlreadyExistsDoYouWantToOverrideIt {
            get {
                return ResourceManager.GetString("TheNameXAlreadyExistsDoYouWantToOverrideIt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNETHttpListenerIsDisabledInYourRDMOptions {
            get {
                return ResourceManager.GetString("TheNETHttpListenerIsDisabledInYourRDMOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNETHttpListenerIsNotSupportedOnYourOS {
            get {
                return ResourceManager.GetString("TheNETHttpListenerIsNotSupportedOnYourOS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNewNameIsRequired {
            get {
                return ResourceManager.GetString("TheNewNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNewPasswordIsInvalid {
            get {
                return ResourceManager.GetString("TheNewPasswordIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNewPasswordIsTheSameAsTheOldPasswordPleaseEnterADifferentPassword {
            get {
                return ResourceManager.GetString("TheNewPasswordIsTheSameAsTheOldPasswordPleaseEnterADifferentPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheNotificationTimeZoneIsRequired {
            get {
                return ResourceManager.GetString("TheNotificationTimeZoneIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOfflineCacheCouldNotBeCleared {
            get {
                return ResourceManager.GetString("TheOfflineCacheCouldNotBeCleared", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOfflineCacheWasSuccessfullyCleared {
            get {
                return ResourceManager.GetString("TheOfflineCacheWasSuccessfullyCleared", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOfflineModeIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheOfflineModeIsOnlyAvailableInTheXEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOfflinePasswordDoesNotMatch {
            get {
                return ResourceManager.GetString("TheOfflinePasswordDoesNotMatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOfflinePasswordIsRequired {
            get {
                return ResourceManager.GetString("TheOfflinePasswordIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOrganizationPassphraseIsRequired {
            get {
                return ResourceManager.GetString("TheOrganizationPassphraseIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOSImageIsRequired {
            get {
                return ResourceManager.GetString("TheOSImageIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOSWasNotSpecifiedForTheInventoryReport {
            get {
                return ResourceManager.GetString("TheOSWasNotSpecifiedForTheInventoryReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOutputFilePathIsEmpty {
            get {
                return ResourceManager.GetString("TheOutputFilePathIsEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePaneNameIsRequired {
            get {
                return ResourceManager.GetString("ThePaneNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheParentYoureTryingToInheritFromHasInvalidSecuritySettings {
            get {
                return ResourceManager.GetString("TheParentYoureTryingToInheritFromHasInvalidSecuritySettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasscodeIsRequired {
            get {
                return ResourceManager.GetString("ThePasscodeIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePassphraseEnteredIsInvalid {
            get {
                return ResourceManager.GetString("ThePassphraseEnteredIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePassphraseIsRequired {
            get {
                return ResourceManager.GetString("ThePassphraseIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordCantBeSetBecauseLoginAlreadyExistsButCreated {
            get {
                return ResourceManager.GetString("ThePasswordCantBeSetBecauseLoginAlreadyExistsButCreated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordCantBeSetLoginAlreadyExistsButCreated {
            get {
                return ResourceManager.GetString("ThePasswordCantBeSetLoginAlreadyExistsButCreated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordContainsAnInvalidCharacter {
            get {
                return ResourceManager.GetString("ThePasswordContainsAnInvalidCharacter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordDoesNotMeetThePasswordPolicyRequirements {
            get {
                return ResourceManager.GetString("ThePasswordDoesNotMeetThePasswordPolicyRequirements", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordDoesNotMeetThePasswordTemplateRequirementsDoYouWantToContinue {
            get {
                return ResourceManager.GetString("ThePasswordDoesNotMeetThePasswordTemplateRequirementsDoYouWantToContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordHasAMaximumLengthOfxxxCharacters {
            get {
                return ResourceManager.GetString("ThePasswordHasAMaximumLengthOfxxxCharacters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordHasBeenSuccessfullyReset {
            get {
                return ResourceManager.GetString("ThePasswordHasBeenSuccessfullyReset", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordIdStringIsRequired {
            get {
                return ResourceManager.GetString("ThePasswordIdStringIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordIsInvalid {
            get {
                return ResourceManager.GetString("ThePasswordIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordIsOnlyAvailableForAnAdministrator {
            get {
                return ResourceManager.GetString("ThePasswordIsOnlyAvailableForAnAdministrator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordIsRequired {
            get {
                return ResourceManager.GetString("ThePasswordIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordsForTheFollowingTypesDoNotComplyWithThePasswordSecuritySettingsX {
            get {
                return ResourceManager.GetString("ThePasswordsForTheFollowingTypesDoNotComplyWithThePasswordSecuritySettingsX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePasswordsMustMatch {
            get {
                return ResourceManager.GetString("ThePasswordsMustMatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePathDoesNotSeemsToBeValidDoYouWantToContinue {
            get {
                return ResourceManager.GetString("ThePathDoesNotSeemsToBeValidDoYouWantToContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePathIsRequired {
            get {
                return ResourceManager.GetString("ThePathIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePathMustStartWithLDAP {
            get {
                return ResourceManager.GetString("ThePathMustStartWithLDAP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePCAnywhereConfigFilenameIsRequired {
            get {
                return ResourceManager.GetString("ThePCAnywhereConfigFilenameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThePhonebookFilenameIsRequired {
            get {
                return ResourceManager.GetString("ThePhonebookFilenameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
