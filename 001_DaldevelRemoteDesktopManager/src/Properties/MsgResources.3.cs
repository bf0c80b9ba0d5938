#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        /// <summary>
        /// Each getter looks its text up on every read; nothing is cached here, so a change of the
        /// culture argument or of the current UI culture takes effect on the next read.
        /// </summary>
        public static string TheClientIDIsRequiredWhenUsingOneDriveForBusiness {
            get {
                // The key string must match the resource entry name exactly, letter case included,
                // because ResourceManager.GetString returns null for a key it cannot find rather
                // than throwing.
                return ResourceManager.GetString("TheClientIDIsRequiredWhenUsingOneDriveForBusiness", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheClientPasswordIsRequired {
            get {
                return ResourceManager.GetString("TheClientPasswordIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCommandLineValueIsEmpty {
            get {
                return ResourceManager.GetString("TheCommandLineValueIsEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCommunityIsRequired {
            get {
                return ResourceManager.GetString("TheCommunityIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCompanySizeIsRequired {
            get {
                return ResourceManager.GetString("TheCompanySizeIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The returned text is not formatted here, so any placeholder it holds reaches the caller
        /// unfilled.
        /// </summary>
        public static string TheComputerImportWizardIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheComputerImportWizardIsOnlyAvailableInTheXEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheComputerNameIsRequired {
            get {
                return ResourceManager.GetString("TheComputerNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheComputerOrIPAddressIsRequired {
            get {
                return ResourceManager.GetString("TheComputerOrIPAddressIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as the resource entry is named; renaming the key without
        /// renaming the entry makes this getter return null.
        /// </summary>
        public static string TheComputersSucessfullyImported {
            get {
                return ResourceManager.GetString("TheComputersSucessfullyImported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConfigFilenameIsRequired {
            get {
                return ResourceManager.GetString("TheConfigFilenameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConfirmationEmailIsDifferent {
            get {
                return ResourceManager.GetString("TheConfirmationEmailIsDifferent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConfirmationPasswordDoesNotMatch {
            get {
                return ResourceManager.GetString("TheConfirmationPasswordDoesNotMatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConfirmedPasswordDoesNotMatch {
            get {
                return ResourceManager.GetString("TheConfirmedPasswordDoesNotMatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConfirmEmailIsRequired {
            get {
                return ResourceManager.GetString("TheConfirmEmailIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConfirmPasswordIsRequired {
            get {
                return ResourceManager.GetString("TheConfirmPasswordIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConnectionFailedReason {
            get {
                return ResourceManager.GetString("TheConnectionFailedReason", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConnectionFailedToReceiveTheMessage {
            get {
                return ResourceManager.GetString("TheConnectionFailedToReceiveTheMessage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConnectionStringIsEmpty {
            get {
                return ResourceManager.GetString("TheConnectionStringIsEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConnectionStringIsRequired {
            get {
                return ResourceManager.GetString("TheConnectionStringIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheConnectionToTheHostWasLost {
            get {
                return ResourceManager.GetString("TheConnectionToTheHostWasLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheContainerNameIsRequired {
            get {
                return ResourceManager.GetString("TheContainerNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCountryIsRequired {
            get {
                return ResourceManager.GetString("TheCountryIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCredentialEntryNameIsRequired {
            get {
                return ResourceManager.GetString("TheCredentialEntryNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The text is returned raw, so a caller filling in the entry and the user must pass them
        /// in the order the localized text expects in every culture.
        /// </summary>
        public static string TheCredentialEntryXIsCurrentlyCheckedOutByY {
            get {
                return ResourceManager.GetString("TheCredentialEntryXIsCurrentlyCheckedOutByY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The caller supplies the entry name when formatting; this getter does no substitution.
        /// </summary>
        public static string TheCredentialEntryXRequiresACheckOut {
            get {
                return ResourceManager.GetString("TheCredentialEntryXRequiresACheckOut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCredentialsAreInvalid {
            get {
                return ResourceManager.GetString("TheCredentialsAreInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCredentialsAreValid {
            get {
                return ResourceManager.GetString("TheCredentialsAreValid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCredentialsCannotBeDisplayedNotSupportedOrAccessDenied {
            get {
                return ResourceManager.GetString("TheCredentialsCannotBeDisplayedNotSupportedOrAccessDenied", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCredentialsRepositoryIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheCredentialsRepositoryIsOnlyAvailableInTheXEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The caller is responsible for filling in the reason; a bare read shows the text with its
        /// placeholder.
        /// </summary>
        public static string TheCurrentDatasourceIsUnavailableX {
            get {
                return ResourceManager.GetString("TheCurrentDatasourceIsUnavailableX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCurrentDataSourceSubscriptionIsInvalid {
            get {
                return ResourceManager.GetString("TheCurrentDataSourceSubscriptionIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The property name and the key string must stay identical in spelling, since the key
        /// alone decides which entry is found.
        /// </summary>
        public static string TheCurrentSelectionHasNoOpenedConnectionsAndOpenAllConnectionsIsntChecked {
            get {
                return ResourceManager.GetString("TheCurrentSelectionHasNoOpenedConnectionsAndOpenAllConnectionsIsntChecked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCurrentSubscriptionIsExpired {
            get {
                return ResourceManager.GetString("TheCurrentSubscriptionIsExpired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCurrentUserHasLoggedOff {
            get {
                return ResourceManager.GetString("TheCurrentUserHasLoggedOff", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCustomDateFormatIsInvalid {
            get {
                return ResourceManager.GetString("TheCustomDateFormatIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCustomDateFormatIsRequired {
            get {
                return ResourceManager.GetString("TheCustomDateFormatIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCustomDateTimeFormatIsInvalid {
            get {
                return ResourceManager.GetString("TheCustomDateTimeFormatIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheCustomDateTimeFormatIsRequired {
            get {
                return ResourceManager.GetString("TheCustomDateTimeFormatIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCustomVariablesNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("TheCustomVariablesNameCannotBeEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Like the other long keys, this one is split across two literals that the compiler joins
        /// into one constant, so the lookup key is the full unbroken name.
        /// </summary>
        public static string TheCustomVariablesNameCanOnlyContainCapitalLettersNumbersAndUnderscores {
            get {
                // The split falls inside a word; both halves must stay together, or the key
                // changes and the lookup returns null.
                return ResourceManager.GetString("TheCustomVariablesNameCanOnlyContainCapitalLettersNumbersAndUndersc" +
                        "ores", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as the resource entry is named and must stay so; correcting
        /// one side only breaks the lookup.
        /// </summary>
        public static string TheCustomVariablesNameMustStarAndEndWithCharacter {
            get {
                return ResourceManager.GetString("TheCustomVariablesNameMustStarAndEndWithCharacter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheCustomVariablesValueCannotBeEmpty {
            get {
                return ResourceManager.GetString("TheCustomVariablesValueCannotBeEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDatabaseBackupPathIsInvalid {
            get {
                return ResourceManager.GetString("TheDatabaseBackupPathIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDatabaseDoesNotExist {
            get {
                return ResourceManager.GetString("TheDatabaseDoesNotExist", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The key keeps its exact spelling; it must match the resource entry character for
        /// character.
        /// </summary>
        public static string TheDatabaseDoesNotExistWouldYouLikeToCreateTheDatabaseXtNow {
            get {
                return ResourceManager.GetString("TheDatabaseDoesNotExistWouldYouLikeToCreateTheDatabaseXtNow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDatabaseFilenameDoesNotExist {
            get {
                return ResourceManager.GetString("TheDatabaseFilenameDoesNotExist", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDatabaseFilenameIsRequired {
            get {
                return ResourceManager.GetString("TheDatabaseFilenameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDatabaseNameIsRequired {
            get {
                return ResourceManager.GetString("TheDatabaseNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDatabasePasswordIsInvalid {
            get {
                return ResourceManager.GetString("TheDatabasePasswordIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDatabaseUserOrPasswordIsInvalid {
            get {
                return ResourceManager.GetString("TheDatabaseUserOrPasswordIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataEntryIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheDataEntryIsOnlyAvailableInTheXEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataEntryNameIsRequired {
            get {
                return ResourceManager.GetString("TheDataEntryNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataIsInvalid {
            get {
                return ResourceManager.GetString("TheDataIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataSourceEmailIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceEmailIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataSourceFilenameIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceFilenameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataSourceHasBeenSuccessfullyExported {
            get {
                return ResourceManager.GetString("TheDataSourceHasBeenSuccessfullyExported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataSourceHasBeenSuccessfullyImported {
            get {
                return ResourceManager.GetString("TheDataSourceHasBeenSuccessfullyImported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataSourceIsOffline {
            get {
                return ResourceManager.GetString("TheDataSourceIsOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataSourceIsOfflineDoYouWantToConnectInOfflineMode {
            get {
                return ResourceManager.GetString("TheDataSourceIsOfflineDoYouWantToConnectInOfflineMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The two literals join at compile time into one key, so there is no runtime concatenation
        /// cost.
        /// </summary>
        public static string TheDatasourceIsOfflineTheOfflineModeHasBeenActivatedForTheCurrentDatasource {
            get {
                return ResourceManager.GetString("TheDatasourceIsOfflineTheOfflineModeHasBeenActivatedForTheCurrentDa" +
                        "tasource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheDataSourceIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheDataSourceNameIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheDataSourcePasswordIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourcePasswordIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheDataSourceSettingsHasBeenReverted {
            get {
                return ResourceManager.GetString("TheDataSourceSettingsHasBeenReverted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataSourceUrlFileNameIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceUrlFileNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDataSourceUsernameIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceUsernameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Only the raw text is returned; the caller inserts the data source name.
        /// </summary>
        public static string TheDataSourceXCantBeLoadedWithAnExpiredTrial {
            get {
                return ResourceManager.GetString("TheDataSourceXCantBeLoadedWithAnExpiredTrial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Split keys must be rejoined exactly when edited; a stray space or a dropped character at
        /// the join point makes GetString return null.
        /// </summary>
        public static string TheDecimalValueEnteredIsGreaterThanTheMaximumValueOfADWORD32bitnumber {
            get {
                return ResourceManager.GetString("TheDecimalValueEnteredIsGreaterThanTheMaximumValueOfADWORD32bitnum" +
                        "ber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key differs from the one above only in the size wording, so a copy-and-paste edit
        /// can easily point both properties at the same entry.
        /// </summary>
        public static string TheDecimalValueEnteredIsGreaterThanTheMaximumValueOfAQWORD64bitnumber {
            get {
                return ResourceManager.GetString("TheDecimalValueEnteredIsGreaterThanTheMaximumValueOfAQWORD64bitnumb" +
                        "er", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDeniedMaskedIPsIsInvalid {
            get {
                return ResourceManager.GetString("TheDeniedMaskedIPsIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDeniedSingleIPsIsInvalid {
            get {
                return ResourceManager.GetString("TheDeniedSingleIPsIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDestinationCannotBeEmpty {
            get {
                return ResourceManager.GetString("TheDestinationCannotBeEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDeviceIsRequired {
            get {
                return ResourceManager.GetString("TheDeviceIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDirectoryDoesNotExistCreateItNow {
            get {
                return ResourceManager.GetString("TheDirectoryDoesNotExistCreateItNow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDirectoryIsRequired {
            get {
                return ResourceManager.GetString("TheDirectoryIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// This key is split mid-word across two literals and still forms one compile-time
        /// constant.
        /// </summary>
        public static string TheDLLOfThisAddOnIsBothInLocalApplicationAndInstallationFolderYouMustDeleteTheCopyInTheInstallationFolder {
            get {
                return ResourceManager.GetString("TheDLLOfThisAddOnIsBothInLocalApplicationAndInstallationFolderYouM" +
                        "ustDeleteTheCopyInTheInstallationFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDomainIsRequired {
            get {
                return ResourceManager.GetString("TheDomainIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheDomainMachineNameIsRequired {
            get {
                return ResourceManager.GetString("TheDomainMachineNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEmailAndPasswordAreRequired {
            get {
                return ResourceManager.GetString("TheEmailAndPasswordAreRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEmailHasInvalidFormat {
            get {
                return ResourceManager.GetString("TheEmailHasInvalidFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEmailIsInvalid {
            get {
                return ResourceManager.GetString("TheEmailIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEmailIsRequired {
            get {
                return ResourceManager.GetString("TheEmailIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The text is returned unformatted; the caller supplies the address when formatting.
        /// </summary>
        public static string TheEmailXIsNotValid {
            get {
                return ResourceManager.GetString("TheEmailXIsNotValid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEmbeddedChromeCacheHasBeenDeletedSuccessfully {
            get {
                return ResourceManager.GetString("TheEmbeddedChromeCacheHasBeenDeletedSuccessfully", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEmbeddedScriptIsEmpty {
            get {
                return ResourceManager.GetString("TheEmbeddedScriptIsEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEmployeeNameIsRequiredInAlarmDataEntry {
            get {
                return ResourceManager.GetString("TheEmployeeNameIsRequiredInAlarmDataEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEndpointIsRequired {
            get {
                return ResourceManager.GetString("TheEndpointIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// Several nearly identical keys exist side by side here, and each one names a separate
        /// resource entry.
        /// </summary>
        public static string TheEnteredMasterKeyDoesNotMatchWithTheRepeatedValue {
            get {
                return ResourceManager.GetString("TheEnteredMasterKeyDoesNotMatchWithTheRepeatedValue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The letter case of the key has to match the entry's name exactly, because it differs
        /// from the key above.
        /// </summary>
        public static string TheEnteredMasterkeyIsInvalid {
            get {
                return ResourceManager.GetString("TheEnteredMasterkeyIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEnteredPasswordIsInvalid {
            get {
                return ResourceManager.GetString("TheEnteredPasswordIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEntryCannotBeEditedPleaseVerify {
            get {
                return ResourceManager.GetString("TheEntryCannotBeEditedPleaseVerify", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEntryCannotBeViewed {
            get {
                return ResourceManager.GetString("TheEntryCannotBeViewed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEntryCompanyNameIsRequired {
            get {
                return ResourceManager.GetString("TheEntryCompanyNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEntryNameIsRequired {
            get {
                return ResourceManager.GetString("TheEntryNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheEntryNameOrCompanyNameIsRequired {
            get {
                return ResourceManager.GetString("TheEntryNameOrCompanyNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        /// The caller fills in the entry and the group count when formatting; the order of the
        /// arguments has to match the localized text in every culture.
        /// </summary>
        public static string TheEntryXHasShortcutsItIsInYDifferentGroupsYouHaveToChooseToDeleteTheSelectedEntryOrAllOfThem {
            get {
                // The two literals form one key at compile time; editing either half changes which
                // entry is looked up.
                return ResourceManager.GetString("TheEntryXHasShortcutsItIsInYDifferentGroupsYouHaveToChooseToDelet" +
                        "eTheSelectedEntryOrAllOfThem", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The text is returned as stored; any detail after it is appended by the caller.
        /// </summary>
        public static string TheErrorMessageIs {
            get {
                return ResourceManager.GetString("TheErrorMessageIs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string TheExportFileAlreadyExists {
            get {
                return ResourceManager.GetString("TheExportFileAlreadyExists", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// Like every getter here, this returns null instead of throwing if the entry is missing
        /// from both the localized and the neutral resources.
        /// </summary>
        public static string TheFileCannotBeOpenedNoCompatibleApp {
            get {
                return ResourceManager.GetString("TheFileCannotBeOpenedNoCompatibleApp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
