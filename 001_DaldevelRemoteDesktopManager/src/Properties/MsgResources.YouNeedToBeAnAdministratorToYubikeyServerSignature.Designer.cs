namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string YouNeedToBeAnAdministratorToUseThisCommand {
            get {
                return ResourceManager.GetString("YouNeedToBeAnAdministratorToUseThisCommand", resourceCulture);
            }
        }
        
        public static string YouNeedToChooseAFile {
            get {
                return ResourceManager.GetString("YouNeedToChooseAFile", resourceCulture);
            }
        }
        
        public static string YouNeedToHaveAGoogleAuthenticatorAccountToLogonDoYouWantToConfigureIt {
            get {
                return ResourceManager.GetString("YouNeedToHaveAGoogleAuthenticatorAccountToLogonDoYouWantToConfigureIt", resourceCulture);
            }
        }
        
        public static string YouNeedToRegister {
            get {
                return ResourceManager.GetString("YouNeedToRegister", resourceCulture);
            }
        }
        
        public static string YouNeedToRunThisApplicationAsAdministratorToEditThisFile {
            get {
                return ResourceManager.GetString("YouNeedToRunThisApplicationAsAdministratorToEditThisFile", resourceCulture);
            }
        }
        
        public static string YouNeedToSetAPassword {
            get {
                return ResourceManager.GetString("YouNeedToSetAPassword", resourceCulture);
            }
        }
        
        public static string YouNeedToSpecifyOneOrMoreDaysOfMonths {
            get {
                return ResourceManager.GetString("YouNeedToSpecifyOneOrMoreDaysOfMonths", resourceCulture);
            }
        }
        
        public static string YouNeedToSpecifyOneOrMoreMonths {
            get {
                return ResourceManager.GetString("YouNeedToSpecifyOneOrMoreMonths", resourceCulture);
            }
        }
        
        public static string YouNeedToSpecifyOneOrMoreWeekdays {
            get {
                return ResourceManager.GetString("YouNeedToSpecifyOneOrMoreWeekdays", resourceCulture);
            }
        }
        
        public static string YouNeedToSpecifyOneOrMoreWeeks {
            get {
                return ResourceManager.GetString("YouNeedToSpecifyOneOrMoreWeeks", resourceCulture);
            }
        }
        
        public static string YourAccountInformationHaveBeenSavedSuccessfullyConfirmation {
            get {
                return ResourceManager.GetString("YourAccountInformationHaveBeenSavedSuccessfullyConfirmation", resourceCulture);
            }
        }
        
        public static string YourApplicationLogsReportWasSentToUsThankYou {
            get {
                return ResourceManager.GetString("YourApplicationLogsReportWasSentToUsThankYou", resourceCulture);
            }
        }
        
        public static string YourBackupCodesAre {
            get {
                return ResourceManager.GetString("YourBackupCodesAre", resourceCulture);
            }
        }
        
        public static string YourCertificateOrPasswordIsInvalid {
            get {
                return ResourceManager.GetString("YourCertificateOrPasswordIsInvalid", resourceCulture);
            }
        }
        
        public static string YourConnectionIsNotReady {
            get {
                return ResourceManager.GetString("YourConnectionIsNotReady", resourceCulture);
            }
        }
        
        public static string YourConnectionMightNotBeSecureDoYouWantToContinue {
            get {
                return ResourceManager.GetString("YourConnectionMightNotBeSecureDoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string YourDatabaseIsAlreadyUpToDate {
            get {
                return ResourceManager.GetString("YourDatabaseIsAlreadyUpToDate", resourceCulture);
            }
        }
        
        public static string YourDatabaseSchemaWasSentToUsForAnalysisThankYou {
            get {
                return ResourceManager.GetString("YourDatabaseSchemaWasSentToUsForAnalysisThankYou", resourceCulture);
            }
        }
        
        public static string YourDataSourceDoesntSupportRoles {
            get {
                return ResourceManager.GetString("YourDataSourceDoesntSupportRoles", resourceCulture);
            }
        }
        
        public static string YourDataSourceInformationHasBeenSentForAnalysisThankYou {
            get {
                return ResourceManager.GetString("YourDataSourceInformationHasBeenSentForAnalysisThankYou", resourceCulture);
            }
        }
        
        public static string YourDebugLogsHasBeenSentForAnalysisThankYou {
            get {
                return ResourceManager.GetString("YourDebugLogsHasBeenSentForAnalysisThankYou", resourceCulture);
            }
        }
        
        public static string YourDaldevelOnlineBackupSubscriptionExpiresInXDaysTrayNotifier {
            get {
                return ResourceManager.GetString("YourDaldevelOnlineBackupSubscriptionExpiresInXDaysTrayNotifier", resourceCulture);
            }
        }
        
        public static string YourDaldevelOnlineBackupSubscriptionHasExpiredTrayNotifier {
            get {
                return ResourceManager.GetString("YourDaldevelOnlineBackupSubscriptionHasExpiredTrayNotifier", resourceCulture);
            }
        }
        
        public static string YourDaldevelServerXIsNoLongerSupportedTheMinimalSupportedVersionIsY {
            get {
                return ResourceManager.GetString("YourDaldevelServerXIsNoLongerSupportedTheMinimalSupportedVersionIsY", resourceCulture);
            }
        }
        
        public static string YourDiagnosticReportWasSentToUsThankYou {
            get {
                return ResourceManager.GetString("YourDiagnosticReportWasSentToUsThankYou", resourceCulture);
            }
        }
        
        public static string YourDropboxAccountEmailIsRequired {
            get {
                return ResourceManager.GetString("YourDropboxAccountEmailIsRequired", resourceCulture);
            }
        }
        
        public static string YourDropboxAccountHasBeenValidatedSuccessfully {
            get {
                return ResourceManager.GetString("YourDropboxAccountHasBeenValidatedSuccessfully", resourceCulture);
            }
        }
        
        public static string YourDropboxAccountIsNotNalidated {
            get {
                return ResourceManager.GetString("YourDropboxAccountIsNotNalidated", resourceCulture);
            }
        }
        
        public static string YourDropboxAccountIsNotValidated {
            get {
                return ResourceManager.GetString("YourDropboxAccountIsNotValidated", resourceCulture);
            }
        }
        
        public static string YourDropBoxAccountNotValidatedCheckSessionSettings {
            get {
                return ResourceManager.GetString("YourDropBoxAccountNotValidatedCheckSessionSettings", resourceCulture);
            }
        }
        
        public static string YourDropboxAccountValidationFailed {
            get {
                return ResourceManager.GetString("YourDropboxAccountValidationFailed", resourceCulture);
            }
        }
        
        public static string YoureAboutToClearYourOfflineCacheAreYouSureYouWantToContinue {
            get {
                return ResourceManager.GetString("YoureAboutToClearYourOfflineCacheAreYouSureYouWantToContinue", resourceCulture);
            }
        }
        
        public static string YoureAboutToImportThisSessionScriptToolX {
            get {
                return ResourceManager.GetString("YoureAboutToImportThisSessionScriptToolX", resourceCulture);
            }
        }
        
        public static string YoureAboutToInstallThisAddOnX {
            get {
                return ResourceManager.GetString("YoureAboutToInstallThisAddOnX", resourceCulture);
            }
        }
        
        public static string YoureAboutToInstallThoseAddOnsX {
            get {
                return ResourceManager.GetString("YoureAboutToInstallThoseAddOnsX", resourceCulture);
            }
        }
        
        public static string YoureAboutToUninstallThisAddOnX {
            get {
                return ResourceManager.GetString("YoureAboutToUninstallThisAddOnX", resourceCulture);
            }
        }
        
        public static string YoureAboutToUninstallThoseAddOnsX {
            get {
                return ResourceManager.GetString("YoureAboutToUninstallThoseAddOnsX", resourceCulture);
            }
        }
        
        public static string YourErrorMessageWasSentToUsThankYou {
            get {
                return ResourceManager.GetString("YourErrorMessageWasSentToUsThankYou", resourceCulture);
            }
        }
        
        public static string YourLastSessionTerminatedUnexpectedlyDataOnTheCrashHasBeenCollectedIntoAReport {
            get {
                return ResourceManager.GetString("YourLastSessionTerminatedUnexpectedlyDataOnTheCrashHasBeenCollectedIntoAReport", resourceCulture);
            }
        }
        
        public static string YourLicenseWillExpireInDays {
            get {
                return ResourceManager.GetString("YourLicenseWillExpireInDays", resourceCulture);
            }
        }
        
        public static string YourMasterKeysDonTMatch {
            get {
                return ResourceManager.GetString("YourMasterKeysDonTMatch", resourceCulture);
            }
        }
        
        public static string YourNewPasswordIsNowActive {
            get {
                return ResourceManager.GetString("YourNewPasswordIsNowActive", resourceCulture);
            }
        }
        
        public static string YourOnlineBackupSubscriptionIsExpired {
            get {
                return ResourceManager.GetString("YourOnlineBackupSubscriptionIsExpired", resourceCulture);
            }
        }
        
        public static string YourPasswordsDonTMatch {
            get {
                return ResourceManager.GetString("YourPasswordsDonTMatch", resourceCulture);
            }
        }
        
        public static string YourProfilerLogsHasBeenSentForAnalysisThankYou {
            get {
                return ResourceManager.GetString("YourProfilerLogsHasBeenSentForAnalysisThankYou", resourceCulture);
            }
        }
        
        public static string YourRemoteDesktopManagerOnlineDataSourceIsDisabled {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerOnlineDataSourceIsDisabled", resourceCulture);
            }
        }
        
        public static string YourRemoteDesktopManagerOnlineDataSourceSubscriptionIsExpiredOnlyTheOwnerCanConnect {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerOnlineDataSourceSubscriptionIsExpiredOnlyTheOwnerCanConnect", resourceCulture);
            }
        }
        
        public static string YourRemoteDesktopManagerOnlineSubscriptionIsExpiredYouAreInGracePeriod {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerOnlineSubscriptionIsExpiredYouAreInGracePeriod", resourceCulture);
            }
        }
        
        public static string YourRemoteDesktopManagerServerSubscriptionIsExpired {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerServerSubscriptionIsExpired", resourceCulture);
            }
        }
        
        public static string YourRemoteDesktopManagerServerSubscriptionIsExpiredYouAreInGracePeriod {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerServerSubscriptionIsExpiredYouAreInGracePeriod", resourceCulture);
            }
        }
        
        public static string YourResetPasswordRequestWasSentToYourAdministrator {
            get {
                return ResourceManager.GetString("YourResetPasswordRequestWasSentToYourAdministrator", resourceCulture);
            }
        }
        
        public static string YourSelectionContains {
            get {
                return ResourceManager.GetString("YourSelectionContains", resourceCulture);
            }
        }
        
        public static string YourSerialNumberIsNoLongerValidDoYouWantToEnterANewSerialNumber {
            get {
                return ResourceManager.GetString("YourSerialNumberIsNoLongerValidDoYouWantToEnterANewSerialNumber", resourceCulture);
            }
        }
        
        public static string YourSerialNumberIsNotValidTheApplicationWillNowClose {
            get {
                return ResourceManager.GetString("YourSerialNumberIsNotValidTheApplicationWillNowClose", resourceCulture);
            }
        }
        
        public static string YourServerMustBeOfflineToPerformThisOperation {
            get {
                return ResourceManager.GetString("YourServerMustBeOfflineToPerformThisOperation", resourceCulture);
            }
        }
        
        public static string YourStandardRegistrationHasBeenSavedSuccessfullyThankYou {
            get {
                return ResourceManager.GetString("YourStandardRegistrationHasBeenSavedSuccessfullyThankYou", resourceCulture);
            }
        }
        
        public static string YourTicketHasBeenSubmittedThankYou {
            get {
                return ResourceManager.GetString("YourTicketHasBeenSubmittedThankYou", resourceCulture);
            }
        }
        
        public static string YourValidationCodeIsX {
            get {
                return ResourceManager.GetString("YourValidationCodeIsX", resourceCulture);
            }
        }
        
        public static string YourXSerialNumberIsNowApplied {
            get {
                return ResourceManager.GetString("YourXSerialNumberIsNowApplied", resourceCulture);
            }
        }
        
        public static string YoutAccountIsNotActivated {
            get {
                return ResourceManager.GetString("YoutAccountIsNotActivated", resourceCulture);
            }
        }
        
        public static string YouWillLoseAllYourOfflineModificationsDoYouWantToContinue {
            get {
                return ResourceManager.GetString("YouWillLoseAllYourOfflineModificationsDoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string YubicoValidationErrorFailureInValidation {
            get {
                return ResourceManager.GetString("YubicoValidationErrorFailureInValidation", resourceCulture);
            }
        }
        
        public static string YubikeyAuthenticationErrorNullResultReturnedErrorInCall {
            get {
                return ResourceManager.GetString("YubikeyAuthenticationErrorNullResultReturnedErrorInCall", resourceCulture);
            }
        }
        
        public static string YubikeyAuthenticationStatus {
            get {
                return ResourceManager.GetString("YubikeyAuthenticationStatus", resourceCulture);
            }
        }
        
        public static string YubiKeyCodeIsRequired {
            get {
                return ResourceManager.GetString("YubiKeyCodeIsRequired", resourceCulture);
            }
        }
        
        public static string YubikeyIsInvalid {
            get {
                return ResourceManager.GetString("YubikeyIsInvalid", resourceCulture);
            }
        }
        
        public static string YubikeyNonceInREquestAndResponseDoesNotMatchManInTheMiddle {
            get {
                return ResourceManager.GetString("YubikeyNonceInREquestAndResponseDoesNotMatchManInTheMiddle", resourceCulture);
            }
        }
        
        public static string YubikeyOtpInRequestAndResponseDoesNotMatchManInTheMiddle {
            get {
                return ResourceManager.GetString("YubikeyOtpInRequestAndResponseDoesNotMatchManInTheMiddle", resourceCulture);
            }
        }
        
        public static string YubikeyResponseErrorResponseDoesntLookLikeAValidationResponse {
            get {
                return ResourceManager.GetString("YubikeyResponseErrorResponseDoesntLookLikeAValidationResponse", resourceCulture);
            }
        }
        
        public static string YubikeyServerSignatureDidNotMatchOurKey {
            get {
                return ResourceManager.GetString("YubikeyServerSignatureDidNotMatchOurKey", resourceCulture);
            }
        }
    }
}
