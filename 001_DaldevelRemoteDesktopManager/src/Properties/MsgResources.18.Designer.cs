namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string YouNeedToBeAnAdministratorToUseThisCommand {
            get {
                return ResourceManager.GetString("YouNeedToBeAnAdministratorToUseThisCommand", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouNeedToChooseAFile {
            get {
                return ResourceManager.GetString("YouNeedToChooseAFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouNeedToHaveAGoogleAuthenticatorAccountToLogonDoYouWantToConfigureIt {
            get {
                return ResourceManager.GetString("YouNeedToHaveAGoogleAuthenticatorAccountToLogonDoYouWantToConfigureIt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouNeedToRegister {
            get {
                return ResourceManager.GetString("YouNeedToRegister", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouNeedToRunThisApplicationAsAdministratorToEditThisFile {
            get {
                return ResourceManager.GetString("YouNeedToRunThisApplicationAsAdministratorToEditThisFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouNeedToSetAPassword {
            get {
                return ResourceManager.GetString("YouNeedToSetAPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouNeedToSpecifyOneOrMoreDaysOfMonths {
            get {
                return ResourceManager.GetString("YouNeedToSpecifyOneOrMoreDaysOfMonths", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouNeedToSpecifyOneOrMoreMonths {
            get {
                return ResourceManager.GetString("YouNeedToSpecifyOneOrMoreMonths", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouNeedToSpecifyOneOrMoreWeekdays {
            get {
                return ResourceManager.GetString("YouNeedToSpecifyOneOrMoreWeekdays", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouNeedToSpecifyOneOrMoreWeeks {
            get {
                return ResourceManager.GetString("YouNeedToSpecifyOneOrMoreWeeks", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourAccountInformationHaveBeenSavedSuccessfullyConfirmation {
            get {
                return ResourceManager.GetString("YourAccountInformationHaveBeenSavedSuccessfullyConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourApplicationLogsReportWasSentToUsThankYou {
            get {
                return ResourceManager.GetString("YourApplicationLogsReportWasSentToUsThankYou", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourBackupCodesAre {
            get {
                return ResourceManager.GetString("YourBackupCodesAre", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourCertificateOrPasswordIsInvalid {
            get {
                return ResourceManager.GetString("YourCertificateOrPasswordIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourConnectionIsNotReady {
            get {
                return ResourceManager.GetString("YourConnectionIsNotReady", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourConnectionMightNotBeSecureDoYouWantToContinue {
            get {
                return ResourceManager.GetString("YourConnectionMightNotBeSecureDoYouWantToContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDatabaseIsAlreadyUpToDate {
            get {
                return ResourceManager.GetString("YourDatabaseIsAlreadyUpToDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDatabaseSchemaWasSentToUsForAnalysisThankYou {
            get {
                return ResourceManager.GetString("YourDatabaseSchemaWasSentToUsForAnalysisThankYou", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDataSourceDoesntSupportRoles {
            get {
                return ResourceManager.GetString("YourDataSourceDoesntSupportRoles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDataSourceInformationHasBeenSentForAnalysisThankYou {
            get {
                return ResourceManager.GetString("YourDataSourceInformationHasBeenSentForAnalysisThankYou", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDebugLogsHasBeenSentForAnalysisThankYou {
            get {
                return ResourceManager.GetString("YourDebugLogsHasBeenSentForAnalysisThankYou", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDaldevelOnlineBackupSubscriptionExpiresInXDaysTrayNotifier {
            get {
                return ResourceManager.GetString("YourDaldevelOnlineBackupSubscriptionExpiresInXDaysTrayNotifier", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDaldevelOnlineBackupSubscriptionHasExpiredTrayNotifier {
            get {
                return ResourceManager.GetString("YourDaldevelOnlineBackupSubscriptionHasExpiredTrayNotifier", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDaldevelServerXIsNoLongerSupportedTheMinimalSupportedVersionIsY {
            get {
                return ResourceManager.GetString("YourDaldevelServerXIsNoLongerSupportedTheMinimalSupportedVersionIsY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDiagnosticReportWasSentToUsThankYou {
            get {
                return ResourceManager.GetString("YourDiagnosticReportWasSentToUsThankYou", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDropboxAccountEmailIsRequired {
            get {
                return ResourceManager.GetString("YourDropboxAccountEmailIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDropboxAccountHasBeenValidatedSuccessfully {
            get {
                return ResourceManager.GetString("YourDropboxAccountHasBeenValidatedSuccessfully", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDropboxAccountIsNotNalidated {
            get {
                return ResourceManager.GetString("YourDropboxAccountIsNotNalidated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDropboxAccountIsNotValidated {
            get {
                return ResourceManager.GetString("YourDropboxAccountIsNotValidated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDropBoxAccountNotValidatedCheckSessionSettings {
            get {
                return ResourceManager.GetString("YourDropBoxAccountNotValidatedCheckSessionSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourDropboxAccountValidationFailed {
            get {
                return ResourceManager.GetString("YourDropboxAccountValidationFailed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YoureAboutToClearYourOfflineCacheAreYouSureYouWantToContinue {
            get {
                return ResourceManager.GetString("YoureAboutToClearYourOfflineCacheAreYouSureYouWantToContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YoureAboutToImportThisSessionScriptToolX {
            get {
                return ResourceManager.GetString("YoureAboutToImportThisSessionScriptToolX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YoureAboutToInstallThisAddOnX {
            get {
                return ResourceManager.GetString("YoureAboutToInstallThisAddOnX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YoureAboutToInstallThoseAddOnsX {
            get {
                return ResourceManager.GetString("YoureAboutToInstallThoseAddOnsX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YoureAboutToUninstallThisAddOnX {
            get {
                return ResourceManager.GetString("YoureAboutToUninstallThisAddOnX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YoureAboutToUninstallThoseAddOnsX {
            get {
                return ResourceManager.GetString("YoureAboutToUninstallThoseAddOnsX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourErrorMessageWasSentToUsThankYou {
            get {
                return ResourceManager.GetString("YourErrorMessageWasSentToUsThankYou", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourLastSessionTerminatedUnexpectedlyDataOnTheCrashHasBeenCollectedIntoAReport {
            get {
                return ResourceManager.GetString("YourLastSessionTerminatedUnexpectedlyDataOnTheCrashHasBeenCollectedIntoAReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourLicenseWillExpireInDays {
            get {
                return ResourceManager.GetString("YourLicenseWillExpireInDays", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourMasterKeysDonTMatch {
            get {
                return ResourceManager.GetString("YourMasterKeysDonTMatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourNewPasswordIsNowActive {
            get {
                return ResourceManager.GetString("YourNewPasswordIsNowActive", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourOnlineBackupSubscriptionIsExpired {
            get {
                return ResourceManager.GetString("YourOnlineBackupSubscriptionIsExpired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourPasswordsDonTMatch {
            get {
                return ResourceManager.GetString("YourPasswordsDonTMatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourProfilerLogsHasBeenSentForAnalysisThankYou {
            get {
                return ResourceManager.GetString("YourProfilerLogsHasBeenSentForAnalysisThankYou", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourRemoteDesktopManagerOnlineDataSourceIsDisabled {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerOnlineDataSourceIsDisabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourRemoteDesktopManagerOnlineDataSourceSubscriptionIsExpiredOnlyTheOwnerCanConnect {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerOnlineDataSourceSubscriptionIsExpiredOnlyTheOwnerCanConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourRemoteDesktopManagerOnlineSubscriptionIsExpiredYouAreInGracePeriod {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerOnlineSubscriptionIsExpiredYouAreInGracePeriod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourRemoteDesktopManagerServerSubscriptionIsExpired {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerServerSubscriptionIsExpired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourRemoteDesktopManagerServerSubscriptionIsExpiredYouAreInGracePeriod {
            get {
                return ResourceManager.GetString("YourRemoteDesktopManagerServerSubscriptionIsExpiredYouAreInGracePeriod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourResetPasswordRequestWasSentToYourAdministrator {
            get {
                return ResourceManager.GetString("YourResetPasswordRequestWasSentToYourAdministrator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourSelectionContains {
            get {
                return ResourceManager.GetString("YourSelectionContains", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourSerialNumberIsNoLongerValidDoYouWantToEnterANewSerialNumber {
            get {
                return ResourceManager.GetString("YourSerialNumberIsNoLongerValidDoYouWantToEnterANewSerialNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourSerialNumberIsNotValidTheApplicationWillNowClose {
            get {
                return ResourceManager.GetString("YourSerialNumberIsNotValidTheApplicationWillNowClose", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourServerMustBeOfflineToPerformThisOperation {
            get {
                return ResourceManager.GetString("YourServerMustBeOfflineToPerformThisOperation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourStandardRegistrationHasBeenSavedSuccessfullyThankYou {
            get {
                return ResourceManager.GetString("YourStandardRegistrationHasBeenSavedSuccessfullyThankYou", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourTicketHasBeenSubmittedThankYou {
            get {
                return ResourceManager.GetString("YourTicketHasBeenSubmittedThankYou", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourValidationCodeIsX {
            get {
                return ResourceManager.GetString("YourValidationCodeIsX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YourXSerialNumberIsNowApplied {
            get {
                return ResourceManager.GetString("YourXSerialNumberIsNowApplied", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YoutAccountIsNotActivated {
            get {
                return ResourceManager.GetString("YoutAccountIsNotActivated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouWillLoseAllYourOfflineModificationsDoYouWantToContinue {
            get {
                return ResourceManager.GetString("YouWillLoseAllYourOfflineModificationsDoYouWantToContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YubicoValidationErrorFailureInValidation {
            get {
                return ResourceManager.GetString("YubicoValidationErrorFailureInValidation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YubikeyAuthenticationErrorNullResultReturnedErrorInCall {
            get {
                return ResourceManager.GetString("YubikeyAuthenticationErrorNullResultReturnedErrorInCall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YubikeyAuthenticationStatus {
            get {
                return ResourceManager.GetString("YubikeyAuthenticationStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YubiKeyCodeIsRequired {
            get {
                return ResourceManager.GetString("YubiKeyCodeIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YubikeyIsInvalid {
            get {
                return ResourceManager.GetString("YubikeyIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YubikeyNonceInREquestAndResponseDoesNotMatchManInTheMiddle {
            get {
                return ResourceManager.GetString("YubikeyNonceInREquestAndResponseDoesNotMatchManInTheMiddle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YubikeyOtpInRequestAndResponseDoesNotMatchManInTheMiddle {
            get {
                return ResourceManager.GetString("YubikeyOtpInRequestAndResponseDoesNotMatchManInTheMiddle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YubikeyResponseErrorResponseDoesntLookLikeAValidationResponse {
            get {
                return ResourceManager.GetString("YubikeyResponseErrorResponseDoesntLookLikeAValidationResponse", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YubikeyServerSignatureDidNotMatchOurKey {
            get {
                return ResourceManager.GetString("YubikeyServerSignatureDidNotMatchOurKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
