#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        /// <summary>
        /// The key literal, not the property name, decides which entry is read. Here the two are
        /// identical, so a search for the property name also finds its key, and editing the literal
        /// alone would point the getter at a different entry.
        /// </summary>
        public static string TheClientIDIsRequiredWhenUsingOneDriveForBusiness {
            get {
                return ResourceManager.GetString("TheClientIDIsRequiredWhenUsingOneDriveForBusiness", resourceCulture);
            }
        }
        
        /// <summary>
        /// No backing field and no caching: each read of this static getter calls GetString again,
        /// so two reads can differ if the culture or resource data changes between them.
        /// </summary>
        public static string TheClientPasswordIsRequired {
            get {
                return ResourceManager.GetString("TheClientPasswordIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text goes straight to the caller. No trimming, formatting or fallback value
        /// is applied in this getter or in any other getter here.
        /// </summary>
        public static string TheCommandLineValueIsEmpty {
            get {
                return ResourceManager.GetString("TheCommandLineValueIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read at the moment of each call rather than captured once. Setting it
        /// before reading therefore selects the language for this message and every other one.
        /// </summary>
        public static string TheCommunityIsRequired {
            get {
                return ResourceManager.GetString("TheCommunityIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this takes no arguments and reads no other property, so the
        /// order in which callers touch these members does not matter.
        /// </summary>
        public static string TheCompanySizeIsRequired {
            get {
                return ResourceManager.GetString("TheCompanySizeIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// The X in the name is kept verbatim in the key. The getter returns the entry's stored
        /// text as is and leaves any filling in of that part to the caller.
        /// </summary>
        public static string TheComputerImportWizardIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheComputerImportWizardIsOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from TheComputerOrIPAddressIsRequired just below, so the two resolve to
        /// separate entries even though both names start alike.
        /// </summary>
        public static string TheComputerNameIsRequired {
            get {
                return ResourceManager.GetString("TheComputerNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheComputerOrIPAddressIsRequired {
            get {
                return ResourceManager.GetString("TheComputerOrIPAddressIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key carries the property's spelling 'Sucessfully' character for character. The
        /// resource entry must have that exact name for the lookup to reach it.
        /// </summary>
        public static string TheComputersSucessfullyImported {
            get {
                return ResourceManager.GetString("TheComputersSucessfullyImported", resourceCulture);
            }
        }
        
        public static string TheConfigFilenameIsRequired {
            get {
                return ResourceManager.GetString("TheConfigFilenameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheConfirmationEmailIsDifferent and TheConfirmEmailIsRequired are separate keys.
        /// Changing the stored text for one leaves the other untouched.
        /// </summary>
        public static string TheConfirmationEmailIsDifferent {
            get {
                return ResourceManager.GetString("TheConfirmationEmailIsDifferent", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheConfirmationPasswordDoesNotMatch and TheConfirmedPasswordDoesNotMatch are two keys,
        /// each with its own entry. A caller chooses between them only by the property it reads.
        /// </summary>
        public static string TheConfirmationPasswordDoesNotMatch {
            get {
                return ResourceManager.GetString("TheConfirmationPasswordDoesNotMatch", resourceCulture);
            }
        }
        
        public static string TheConfirmedPasswordDoesNotMatch {
            get {
                return ResourceManager.GetString("TheConfirmedPasswordDoesNotMatch", resourceCulture);
            }
        }
        
        public static string TheConfirmEmailIsRequired {
            get {
                return ResourceManager.GetString("TheConfirmEmailIsRequired", resourceCulture);
            }
        }
        
        public static string TheConfirmPasswordIsRequired {
            get {
                return ResourceManager.GetString("TheConfirmPasswordIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the entry's text comes back. Since nothing here takes a parameter, any reason the
        /// caller shows alongside it must be joined on by the caller.
        /// </summary>
        public static string TheConnectionFailedReason {
            get {
                return ResourceManager.GetString("TheConnectionFailedReason", resourceCulture);
            }
        }
        
        public static string TheConnectionFailedToReceiveTheMessage {
            get {
                return ResourceManager.GetString("TheConnectionFailedToReceiveTheMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheConnectionStringIsEmpty and TheConnectionStringIsRequired use distinct keys, so each
        /// needs its own resource entry for the culture in use.
        /// </summary>
        public static string TheConnectionStringIsEmpty {
            get {
                return ResourceManager.GetString("TheConnectionStringIsEmpty", resourceCulture);
            }
        }
        
        public static string TheConnectionStringIsRequired {
            get {
                return ResourceManager.GetString("TheConnectionStringIsRequired", resourceCulture);
            }
        }
        
        public static string TheConnectionToTheHostWasLost {
            get {
                return ResourceManager.GetString("TheConnectionToTheHostWasLost", resourceCulture);
            }
        }
        
        public static string TheContainerNameIsRequired {
            get {
                return ResourceManager.GetString("TheContainerNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheCountryIsRequired {
            get {
                return ResourceManager.GetString("TheCountryIsRequired", resourceCulture);
            }
        }
        
        public static string TheCredentialEntryNameIsRequired {
            get {
                return ResourceManager.GetString("TheCredentialEntryNameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name holds two letters, X and Y, that the getter does not touch. It returns the
        /// stored text for the caller to complete.
        /// </summary>
        public static string TheCredentialEntryXIsCurrentlyCheckedOutByY {
            get {
                return ResourceManager.GetString("TheCredentialEntryXIsCurrentlyCheckedOutByY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same single GetString call as the rest. The X stays in both the property name and the
        /// key literal exactly as written.
        /// </summary>
        public static string TheCredentialEntryXRequiresACheckOut {
            get {
                return ResourceManager.GetString("TheCredentialEntryXRequiresACheckOut", resourceCulture);
            }
        }
        
        public static string TheCredentialsAreInvalid {
            get {
                return ResourceManager.GetString("TheCredentialsAreInvalid", resourceCulture);
            }
        }
        
        public static string TheCredentialsAreValid {
            get {
                return ResourceManager.GetString("TheCredentialsAreValid", resourceCulture);
            }
        }
        
        public static string TheCredentialsCannotBeDisplayedNotSupportedOrAccessDenied {
            get {
                return ResourceManager.GetString("TheCredentialsCannotBeDisplayedNotSupportedOrAccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        /// The X here is part of the key text passed to GetString. It is not replaced or expanded
        /// by anything in this getter.
        /// </summary>
        public static string TheCredentialsRepositoryIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheCredentialsRepositoryIsOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key uses 'Datasource' in lower-case s, while the next key uses 'DataSource'. Each
        /// getter passes its own casing exactly.
        /// </summary>
        public static string TheCurrentDatasourceIsUnavailableX {
            get {
                return ResourceManager.GetString("TheCurrentDatasourceIsUnavailableX", resourceCulture);
            }
        }
        
        public static string TheCurrentDataSourceSubscriptionIsInvalid {
            get {
                return ResourceManager.GetString("TheCurrentDataSourceSubscriptionIsInvalid", resourceCulture);
            }
        }

        /// <summary>
        /// Long as it is, this key is a single literal on one line. Only some of the longer keys
        /// further down are split into two literals.
        /// </summary>
        public static string TheCurrentSelectionHasNoOpenedConnectionsAndOpenAllConnectionsIsntChecked {
            get {
                return ResourceManager.GetString("TheCurrentSelectionHasNoOpenedConnectionsAndOpenAllConnectionsIsntChecked", resourceCulture);
            }
        }
        
        public static string TheCurrentSubscriptionIsExpired {
            get {
                return ResourceManager.GetString("TheCurrentSubscriptionIsExpired", resourceCulture);
            }
        }
        
        public static string TheCurrentUserHasLoggedOff {
            get {
                return ResourceManager.GetString("TheCurrentUserHasLoggedOff", resourceCulture);
            }
        }
        
        /// <summary>
        /// The date format keys and the date-time format keys below are four separate entries:
        /// Invalid and Required for each of the two formats.
        /// </summary>
        public static string TheCustomDateFormatIsInvalid {
            get {
                return ResourceManager.GetString("TheCustomDateFormatIsInvalid", resourceCulture);
            }
        }
        
        public static string TheCustomDateFormatIsRequired {
            get {
                return ResourceManager.GetString("TheCustomDateFormatIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// This differs from TheCustomDateFormatIsInvalid only by 'Time' in the key, and it reads a
        /// different entry.
        /// </summary>
        public static string TheCustomDateTimeFormatIsInvalid {
            get {
                return ResourceManager.GetString("TheCustomDateTimeFormatIsInvalid", resourceCulture);
            }
        }

        public static string TheCustomDateTimeFormatIsRequired {
            get {
                return ResourceManager.GetString("TheCustomDateTimeFormatIsRequired", resourceCulture);
            }
        }
        
        public static string TheCustomVariablesNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("TheCustomVariablesNameCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two literals joined with + form one constant key.
        /// "TheCustomVariablesNameCanOnlyContainCapitalLettersNumbersAndUndersc" plus "ores" gives
        /// exactly the property's name, so the line split has no effect on the lookup.
        /// </summary>
        public static string TheCustomVariablesNameCanOnlyContainCapitalLettersNumbersAndUnderscores {
            get {
                return ResourceManager.GetString("TheCustomVariablesNameCanOnlyContainCapitalLettersNumbersAndUndersc" +
                        "ores", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled as the property, including 'MustStar', and the lookup matches on this
        /// exact text.
        /// </summary>
        public static string TheCustomVariablesNameMustStarAndEndWithCharacter {
            get {
                return ResourceManager.GetString("TheCustomVariablesNameMustStarAndEndWithCharacter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its sibling TheCustomVariablesNameCannotBeEmpty uses a separate key, so name and value
        /// messages resolve independently.
        /// </summary>
        public static string TheCustomVariablesValueCannotBeEmpty {
            get {
                return ResourceManager.GetString("TheCustomVariablesValueCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string TheDatabaseBackupPathIsInvalid {
            get {
                return ResourceManager.GetString("TheDatabaseBackupPathIsInvalid", resourceCulture);
            }
        }
        
        public static string TheDatabaseDoesNotExist {
            get {
                return ResourceManager.GetString("TheDatabaseDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        /// 'XtNow' is part of the key as written, and the getter passes it to GetString unaltered.
        /// </summary>
        public static string TheDatabaseDoesNotExistWouldYouLikeToCreateTheDatabaseXtNow {
            get {
                return ResourceManager.GetString("TheDatabaseDoesNotExistWouldYouLikeToCreateTheDatabaseXtNow", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheDatabaseFilenameDoesNotExist and TheDatabaseFilenameIsRequired are adjacent but
        /// distinct keys, each read on its own call.
        /// </summary>
        public static string TheDatabaseFilenameDoesNotExist {
            get {
                return ResourceManager.GetString("TheDatabaseFilenameDoesNotExist", resourceCulture);
            }
        }
        
        public static string TheDatabaseFilenameIsRequired {
            get {
                return ResourceManager.GetString("TheDatabaseFilenameIsRequired", resourceCulture);
            }
        }
        
        public static string TheDatabaseNameIsRequired {
            get {
                return ResourceManager.GetString("TheDatabaseNameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheDatabasePasswordIsInvalid and TheDatabaseUserOrPasswordIsInvalid are separate
        /// entries. Reading one never returns the other's text.
        /// </summary>
        public static string TheDatabasePasswordIsInvalid {
            get {
                return ResourceManager.GetString("TheDatabasePasswordIsInvalid", resourceCulture);
            }
        }
        
        public static string TheDatabaseUserOrPasswordIsInvalid {
            get {
                return ResourceManager.GetString("TheDatabaseUserOrPasswordIsInvalid", resourceCulture);
            }
        }
        
        public static string TheDataEntryIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("TheDataEntryIsOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
        
        public static string TheDataEntryNameIsRequired {
            get {
                return ResourceManager.GetString("TheDataEntryNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheDataIsInvalid {
            get {
                return ResourceManager.GetString("TheDataIsInvalid", resourceCulture);
            }
        }
        
        public static string TheDataSourceEmailIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceEmailIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheDataSourceFilenameIsRequired differs from TheDataSourceUrlFileNameIsRequired further
        /// down, both in wording and in the casing of 'Filename' versus 'FileName'.
        /// </summary>
        public static string TheDataSourceFilenameIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceFilenameIsRequired", resourceCulture);
            }
        }
        
        public static string TheDataSourceHasBeenSuccessfullyExported {
            get {
                return ResourceManager.GetString("TheDataSourceHasBeenSuccessfullyExported", resourceCulture);
            }
        }
        
        public static string TheDataSourceHasBeenSuccessfullyImported {
            get {
                return ResourceManager.GetString("TheDataSourceHasBeenSuccessfullyImported", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three offline keys follow in a row. This one and the next use 'DataSource', while the
        /// third uses 'Datasource', and each getter passes its own form.
        /// </summary>
        public static string TheDataSourceIsOffline {
            get {
                return ResourceManager.GetString("TheDataSourceIsOffline", resourceCulture);
            }
        }
        
        public static string TheDataSourceIsOfflineDoYouWantToConnectInOfflineMode {
            get {
                return ResourceManager.GetString("TheDataSourceIsOfflineDoYouWantToConnectInOfflineMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Joining "TheDatasourceIsOfflineTheOfflineModeHasBeenActivatedForTheCurrentDa" with
        /// "tasource" yields the property's full name, keeping the lower-case 'Datasource' casing
        /// in both halves.
        /// </summary>
        public static string TheDatasourceIsOfflineTheOfflineModeHasBeenActivatedForTheCurrentDatasource {
            get {
                return ResourceManager.GetString("TheDatasourceIsOfflineTheOfflineModeHasBeenActivatedForTheCurrentDa" +
                        "tasource", resourceCulture);
            }
        }

        public static string TheDataSourceIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceIsRequired", resourceCulture);
            }
        }

        public static string TheDataSourceNameIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceNameIsRequired", resourceCulture);
            }
        }

        public static string TheDataSourcePasswordIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourcePasswordIsRequired", resourceCulture);
            }
        }

        /// <summary>
        /// The key is passed with 'HasBeenReverted' exactly as in the property name. The getter
        /// does nothing beyond the lookup.
        /// </summary>
        public static string TheDataSourceSettingsHasBeenReverted {
            get {
                return ResourceManager.GetString("TheDataSourceSettingsHasBeenReverted", resourceCulture);
            }
        }
        
        public static string TheDataSourceUrlFileNameIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceUrlFileNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheDataSourceUsernameIsRequired {
            get {
                return ResourceManager.GetString("TheDataSourceUsernameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// The X stays in the key. The getter supplies no data source name and returns the stored
        /// text only.
        /// </summary>
        public static string TheDataSourceXCantBeLoadedWithAnExpiredTrial {
            get {
                return ResourceManager.GetString("TheDataSourceXCantBeLoadedWithAnExpiredTrial", resourceCulture);
            }
        }
        
        /// <summary>
        /// "TheDecimalValueEnteredIsGreaterThanTheMaximumValueOfADWORD32bitnum" plus "ber" joins
        /// into one constant key ending in '32bitnumber', which matches the property name.
        /// </summary>
        public static string TheDecimalValueEnteredIsGreaterThanTheMaximumValueOfADWORD32bitnumber {
            get {
                return ResourceManager.GetString("TheDecimalValueEnteredIsGreaterThanTheMaximumValueOfADWORD32bitnum" +
                        "ber", resourceCulture);
            }
        }
        
        /// <summary>
        /// The split falls after '64bitnumb' and leaves "er" for the second literal, a different
        /// point from the DWORD key. The joined result again equals the property name.
        /// </summary>
        public static string TheDecimalValueEnteredIsGreaterThanTheMaximumValueOfAQWORD64bitnumber {
            get {
                return ResourceManager.GetString("TheDecimalValueEnteredIsGreaterThanTheMaximumValueOfAQWORD64bitnumb" +
                        "er", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheDeniedMaskedIPsIsInvalid and TheDeniedSingleIPsIsInvalid are separate keys. The
        /// getter does no checking of addresses itself, it only returns text.
        /// </summary>
        public static string TheDeniedMaskedIPsIsInvalid {
            get {
                return ResourceManager.GetString("TheDeniedMaskedIPsIsInvalid", resourceCulture);
            }
        }
        
        public static string TheDeniedSingleIPsIsInvalid {
            get {
                return ResourceManager.GetString("TheDeniedSingleIPsIsInvalid", resourceCulture);
            }
        }
        
        public static string TheDestinationCannotBeEmpty {
            get {
                return ResourceManager.GetString("TheDestinationCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string TheDeviceIsRequired {
            get {
                return ResourceManager.GetString("TheDeviceIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes back only as a string. Nothing here creates a directory or asks the user
        /// anything.
        /// </summary>
        public static string TheDirectoryDoesNotExistCreateItNow {
            get {
                return ResourceManager.GetString("TheDirectoryDoesNotExistCreateItNow", resourceCulture);
            }
        }
        
        public static string TheDirectoryIsRequired {
            get {
                return ResourceManager.GetString("TheDirectoryIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the longest key in this file, built from two literals split after 'YouM'. The
        /// joined string must stay identical to the resource entry's name for GetString to find it.
        /// </summary>
        public static string TheDLLOfThisAddOnIsBothInLocalApplicationAndInstallationFolderYouMustDeleteTheCopyInTheInstallationFolder {
            get {
                return ResourceManager.GetString("TheDLLOfThisAddOnIsBothInLocalApplicationAndInstallationFolderYouM" +
                        "ustDeleteTheCopyInTheInstallationFolder", resourceCulture);
            }
        }
        
        public static string TheDomainIsRequired {
            get {
                return ResourceManager.GetString("TheDomainIsRequired", resourceCulture);
            }
        }
        
        public static string TheDomainMachineNameIsRequired {
            get {
                return ResourceManager.GetString("TheDomainMachineNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheEmailAndPasswordAreRequired {
            get {
                return ResourceManager.GetString("TheEmailAndPasswordAreRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheEmailHasInvalidFormat, TheEmailIsInvalid and TheEmailXIsNotValid are three distinct
        /// keys. Callers choose among them, and this file applies no rule about which one.
        /// </summary>
        public static string TheEmailHasInvalidFormat {
            get {
                return ResourceManager.GetString("TheEmailHasInvalidFormat", resourceCulture);
            }
        }
        
        public static string TheEmailIsInvalid {
            get {
                return ResourceManager.GetString("TheEmailIsInvalid", resourceCulture);
            }
        }
        
        public static string TheEmailIsRequired {
            get {
                return ResourceManager.GetString("TheEmailIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// The X in the key is left as is. The getter inserts no address into the returned text.
        /// </summary>
        public static string TheEmailXIsNotValid {
            get {
                return ResourceManager.GetString("TheEmailXIsNotValid", resourceCulture);
            }
        }
        
        public static string TheEmbeddedChromeCacheHasBeenDeletedSuccessfully {
            get {
                return ResourceManager.GetString("TheEmbeddedChromeCacheHasBeenDeletedSuccessfully", resourceCulture);
            }
        }
        
        public static string TheEmbeddedScriptIsEmpty {
            get {
                return ResourceManager.GetString("TheEmbeddedScriptIsEmpty", resourceCulture);
            }
        }
        
        public static string TheEmployeeNameIsRequiredInAlarmDataEntry {
            get {
                return ResourceManager.GetString("TheEmployeeNameIsRequiredInAlarmDataEntry", resourceCulture);
            }
        }
        
        public static string TheEndpointIsRequired {
            get {
                return ResourceManager.GetString("TheEndpointIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheEnteredMasterKeyDoesNotMatchWithTheRepeatedValue and TheEnteredMasterkeyIsInvalid
        /// differ in the casing of 'Key' as well as in wording, and each getter passes its own
        /// form.
        /// </summary>
        public static string TheEnteredMasterKeyDoesNotMatchWithTheRepeatedValue {
            get {
                return ResourceManager.GetString("TheEnteredMasterKeyDoesNotMatchWithTheRepeatedValue", resourceCulture);
            }
        }
        
        public static string TheEnteredMasterkeyIsInvalid {
            get {
                return ResourceManager.GetString("TheEnteredMasterkeyIsInvalid", resourceCulture);
            }
        }
        
        public static string TheEnteredPasswordIsInvalid {
            get {
                return ResourceManager.GetString("TheEnteredPasswordIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key includes 'PleaseVerify' exactly as named. Only the stored text is returned, and
        /// no entry is examined here.
        /// </summary>
        public static string TheEntryCannotBeEditedPleaseVerify {
            get {
                return ResourceManager.GetString("TheEntryCannotBeEditedPleaseVerify", resourceCulture);
            }
        }
        
        public static string TheEntryCannotBeViewed {
            get {
                return ResourceManager.GetString("TheEntryCannotBeViewed", resourceCulture);
            }
        }
        
        public static string TheEntryCompanyNameIsRequired {
            get {
                return ResourceManager.GetString("TheEntryCompanyNameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// TheEntryNameIsRequired, TheEntryCompanyNameIsRequired and
        /// TheEntryNameOrCompanyNameIsRequired are three keys that resolve to separate entries.
        /// </summary>
        public static string TheEntryNameIsRequired {
            get {
                return ResourceManager.GetString("TheEntryNameIsRequired", resourceCulture);
            }
        }
        
        public static string TheEntryNameOrCompanyNameIsRequired {
            get {
                return ResourceManager.GetString("TheEntryNameOrCompanyNameIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// The split falls after 'Delet' and the two halves join into the full name. X and Y remain
        /// in the key, and this getter fills in neither.
        /// </summary>
        public static string TheEntryXHasShortcutsItIsInYDifferentGroupsYouHaveToChooseToDeleteTheSelectedEntryOrAllOfThem {
            get {
                return ResourceManager.GetString("TheEntryXHasShortcutsItIsInYDifferentGroupsYouHaveToChooseToDelet" +
                        "eTheSelectedEntryOrAllOfThem", resourceCulture);
            }
        }

        /// <summary>
        /// The text is returned alone. Nothing here appends an actual error message, so a caller
        /// showing one must add it.
        /// </summary>
        public static string TheErrorMessageIs {
            get {
                return ResourceManager.GetString("TheErrorMessageIs", resourceCulture);
            }
        }

        /// <summary>
        /// Same single lookup as the others. The getter performs no file check of its own.
        /// </summary>
        public static string TheExportFileAlreadyExists {
            get {
                return ResourceManager.GetString("TheExportFileAlreadyExists", resourceCulture);
            }
        }

        /// <summary>
        /// Follows the same pattern as every getter above: a key equal to the property name, the
        /// class's resourceCulture, and the GetString result returned unchanged.
        /// </summary>
        public static string TheFileCannotBeOpenedNoCompatibleApp {
            get {
                return ResourceManager.GetString("TheFileCannotBeOpenedNoCompatibleApp", resourceCulture);
            }
        }
    }
}
