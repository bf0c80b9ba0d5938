namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string UnableToValidateYourDuo {
            get {
                return ResourceManager.GetString("UnableToValidateYourDuo", resourceCulture);
            }
        }
        
        public static string UnableToValidateYourEmailAuthenticator {
            get {
                return ResourceManager.GetString("UnableToValidateYourEmailAuthenticator", resourceCulture);
            }
        }
        
        public static string UnableToValidateYourEmailCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourEmailCode", resourceCulture);
            }
        }
        
        public static string UnableToValidateYourGoogleAuthenticator {
            get {
                return ResourceManager.GetString("UnableToValidateYourGoogleAuthenticator", resourceCulture);
            }
        }
        
        public static string UnableToValidateYourRadiusPassCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourRadiusPassCode", resourceCulture);
            }
        }
        
        public static string UnableToValidateYourSafeNetCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourSafeNetCode", resourceCulture);
            }
        }
        
        public static string UnableToValidateYourSmsCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourSmsCode", resourceCulture);
            }
        }
        
        public static string UnableToValidateYourVascoCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourVascoCode", resourceCulture);
            }
        }
        
        public static string UnableToValidateYourYubikey {
            get {
                return ResourceManager.GetString("UnableToValidateYourYubikey", resourceCulture);
            }
        }
        
        public static string UnableToWriteInTheTargetDirectory {
            get {
                return ResourceManager.GetString("UnableToWriteInTheTargetDirectory", resourceCulture);
            }
        }
        
        public static string UnableToWriteTempFile {
            get {
                return ResourceManager.GetString("UnableToWriteTempFile", resourceCulture);
            }
        }
        
        public static string UninstallingService {
            get {
                return ResourceManager.GetString("UninstallingService", resourceCulture);
            }
        }
        
        public static string UninstallingX {
            get {
                return ResourceManager.GetString("UninstallingX", resourceCulture);
            }
        }
        
        public static string UnknownDeviceOrDirectory {
            get {
                return ResourceManager.GetString("UnknownDeviceOrDirectory", resourceCulture);
            }
        }
        
        public static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }
        
        public static string UnknownFailure {
            get {
                return ResourceManager.GetString("UnknownFailure", resourceCulture);
            }
        }
        
        public static string UnknownProvider {
            get {
                return ResourceManager.GetString("UnknownProvider", resourceCulture);
            }
        }
        
        public static string UnknownProviderConnectionAborted {
            get {
                return ResourceManager.GetString("UnknownProviderConnectionAborted", resourceCulture);
            }
        }
        
        public static string UnknownSource {
            get {
                return ResourceManager.GetString("UnknownSource", resourceCulture);
            }
        }
        
        public static string UnlockBiometryAuthentication {
            get {
                return ResourceManager.GetString("UnlockBiometryAuthentication", resourceCulture);
            }
        }
        
        public static string UnlockingTheUser {
            get {
                return ResourceManager.GetString("UnlockingTheUser", resourceCulture);
            }
        }
        
        public static string UnlockX {
            get {
                return ResourceManager.GetString("UnlockX", resourceCulture);
            }
        }
        
        public static string UnspecifiedError {
            get {
                return ResourceManager.GetString("UnspecifiedError", resourceCulture);
            }
        }
        
        public static string UnsupportedAlgorithm {
            get {
                return ResourceManager.GetString("UnsupportedAlgorithm", resourceCulture);
            }
        }
        
        public static string UnsupportedConnectionsHaveBeenFoundWhatDoYouWantToDo {
            get {
                return ResourceManager.GetString("UnsupportedConnectionsHaveBeenFoundWhatDoYouWantToDo", resourceCulture);
            }
        }
        
        public static string UnsupportedEntryTypeX {
            get {
                return ResourceManager.GetString("UnsupportedEntryTypeX", resourceCulture);
            }
        }
        
        public static string UnsupportedMacSecurityProvider {
            get {
                return ResourceManager.GetString("UnsupportedMacSecurityProvider", resourceCulture);
            }
        }
        
        public static string UpdatingSchedulerServiceConfiguration {
            get {
                return ResourceManager.GetString("UpdatingSchedulerServiceConfiguration", resourceCulture);
            }
        }
        
        public static string UpgradingDatabase {
            get {
                return ResourceManager.GetString("UpgradingDatabase", resourceCulture);
            }
        }
        
        public static string UploadCancelled {
            get {
                return ResourceManager.GetString("UploadCancelled", resourceCulture);
            }
        }
        
        public static string UploadError {
            get {
                return ResourceManager.GetString("UploadError", resourceCulture);
            }
        }
        
        public static string UploadingDocument {
            get {
                return ResourceManager.GetString("UploadingDocument", resourceCulture);
            }
        }
        
        public static string UploadingPackageToBlobStorage {
            get {
                return ResourceManager.GetString("UploadingPackageToBlobStorage", resourceCulture);
            }
        }
        
        public static string UploadingXToDropbox {
            get {
                return ResourceManager.GetString("UploadingXToDropbox", resourceCulture);
            }
        }
        
        public static string UploadSpeedUnlimited {
            get {
                return ResourceManager.GetString("UploadSpeedUnlimited", resourceCulture);
            }
        }
        
        public static string UploadSpeedXKBS {
            get {
                return ResourceManager.GetString("UploadSpeedXKBS", resourceCulture);
            }
        }
        
        public static string UploadSuccessful {
            get {
                return ResourceManager.GetString("UploadSuccessful", resourceCulture);
            }
        }
        
        public static string URLSeemsToUseAnotherIdMethodThanForm {
            get {
                return ResourceManager.GetString("URLSeemsToUseAnotherIdMethodThanForm", resourceCulture);
            }
        }
        
        public static string UrlWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("UrlWasCopiedInTheClipboard", resourceCulture);
            }
        }
        
        public static string UseAServicePackage {
            get {
                return ResourceManager.GetString("UseAServicePackage", resourceCulture);
            }
        }
        
        public static string UseIntegratedSecurityOrEnterAPassword {
            get {
                return ResourceManager.GetString("UseIntegratedSecurityOrEnterAPassword", resourceCulture);
            }
        }
        
        public static string UseIntegratedSecurityOrEnterAUserName {
            get {
                return ResourceManager.GetString("UseIntegratedSecurityOrEnterAUserName", resourceCulture);
            }
        }
        
        public static string UserAutomaticAccepted {
            get {
                return ResourceManager.GetString("UserAutomaticAccepted", resourceCulture);
            }
        }
        
        public static string UserIDIsRequired {
            get {
                return ResourceManager.GetString("UserIDIsRequired", resourceCulture);
            }
        }
        
        public static string UserInvitationSuccessful {
            get {
                return ResourceManager.GetString("UserInvitationSuccessful", resourceCulture);
            }
        }
        
        public static string UserIsNotAMemeberOfTheAllowedGroupForAutomaticAccountCreation {
            get {
                return ResourceManager.GetString("UserIsNotAMemeberOfTheAllowedGroupForAutomaticAccountCreation", resourceCulture);
            }
        }
        
        public static string UserNameAndPasswordWereCopiedToTheClipboard {
            get {
                return ResourceManager.GetString("UserNameAndPasswordWereCopiedToTheClipboard", resourceCulture);
            }
        }
        
        public static string UserNameCantBeChooseInMultiDomainMode {
            get {
                return ResourceManager.GetString("UserNameCantBeChooseInMultiDomainMode", resourceCulture);
            }
        }
        
        public static string UserNameIsRequired {
            get {
                return ResourceManager.GetString("UserNameIsRequired", resourceCulture);
            }
        }
        
        public static string UsernameIsRequiredInThisContext {
            get {
                return ResourceManager.GetString("UsernameIsRequiredInThisContext", resourceCulture);
            }
        }
        
        public static string UserNameWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("UserNameWasCopiedInTheClipboard", resourceCulture);
            }
        }
        
        public static string UserNameXSessionTypeYCredentialIdZ {
            get {
                return ResourceManager.GetString("UserNameXSessionTypeYCredentialIdZ", resourceCulture);
            }
        }
        
        public static string UserNoEmailNotificationOff {
            get {
                return ResourceManager.GetString("UserNoEmailNotificationOff", resourceCulture);
            }
        }
        
        public static string UserXHasNotBeenGrantedAccessRightsToRepositoryYPleaseContactYourSystemAdministrator {
            get {
                return ResourceManager.GetString("UserXHasNotBeenGrantedAccessRightsToRepositoryYPleaseContactYourSystemAdministrat" +
                        "or", resourceCulture);
            }
        }
        
        public static string UseYourMicrophone {
            get {
                return ResourceManager.GetString("UseYourMicrophone", resourceCulture);
            }
        }
        
        public static string UseYourWebcam {
            get {
                return ResourceManager.GetString("UseYourWebcam", resourceCulture);
            }
        }
        
        public static string UsingConnectionStringX {
            get {
                return ResourceManager.GetString("UsingConnectionStringX", resourceCulture);
            }
        }
        
        public static string Vacuuming {
            get {
                return ResourceManager.GetString("Vacuuming", resourceCulture);
            }
        }
        
        public static string VacuumOperationFailedContactXSupport {
            get {
                return ResourceManager.GetString("VacuumOperationFailedContactXSupport", resourceCulture);
            }
        }
        
        public static string Validating {
            get {
                return ResourceManager.GetString("Validating", resourceCulture);
            }
        }
        
        public static string ValidationCodeIsRequired {
            get {
                return ResourceManager.GetString("ValidationCodeIsRequired", resourceCulture);
            }
        }
        
        public static string ValidationCodeSent {
            get {
                return ResourceManager.GetString("ValidationCodeSent", resourceCulture);
            }
        }
        
        public static string ValidationSuccessful {
            get {
                return ResourceManager.GetString("ValidationSuccessful", resourceCulture);
            }
        }
        
        public static string ValueWasRevealed {
            get {
                return ResourceManager.GetString("ValueWasRevealed", resourceCulture);
            }
        }
        
        public static string VerificationEmailAVerificationEmailWillBeSentToX {
            get {
                return ResourceManager.GetString("VerificationEmailAVerificationEmailWillBeSentToX", resourceCulture);
            }
        }
        
        public static string VersionIsUpToDate {
            get {
                return ResourceManager.GetString("VersionIsUpToDate", resourceCulture);
            }
        }
        
        public static string VersionIsUpToDateMoreDownload {
            get {
                return ResourceManager.GetString("VersionIsUpToDateMoreDownload", resourceCulture);
            }
        }
        
        public static string ViewDetails {
            get {
                return ResourceManager.GetString("ViewDetails", resourceCulture);
            }
        }
        
        public static string ViewedTheX {
            get {
                return ResourceManager.GetString("ViewedTheX", resourceCulture);
            }
        }
        
        public static string ViewedTheXOfTypeY {
            get {
                return ResourceManager.GetString("ViewedTheXOfTypeY", resourceCulture);
            }
        }
        
        public static string ViewMode {
            get {
                return ResourceManager.GetString("ViewMode", resourceCulture);
            }
        }
        
        public static string VirtualMachineXCouldNotBeFound {
            get {
                return ResourceManager.GetString("VirtualMachineXCouldNotBeFound", resourceCulture);
            }
        }
        
        public static string VisioViewerMustBeInstalled {
            get {
                return ResourceManager.GetString("VisioViewerMustBeInstalled", resourceCulture);
            }
        }
        
        public static string VMwareConsoleConnectionTypeAndOrigin {
            get {
                return ResourceManager.GetString("VMwareConsoleConnectionTypeAndOrigin", resourceCulture);
            }
        }
        
        public static string VMwareRemoteConsoleVersionNotSupportedAnymorePleaseChangeSettings {
            get {
                return ResourceManager.GetString("VMwareRemoteConsoleVersionNotSupportedAnymorePleaseChangeSettings", resourceCulture);
            }
        }
        
        public static string VMwareRemoteConsoleVersionNotSupportedAnymorePleaseCorrect {
            get {
                return ResourceManager.GetString("VMwareRemoteConsoleVersionNotSupportedAnymorePleaseCorrect", resourceCulture);
            }
        }
        
        public static string VPNEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt {
            get {
                return ResourceManager.GetString("VPNEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt", resourceCulture);
            }
        }
        
        public static string vXIsOutOfDate {
            get {
                return ResourceManager.GetString("vXIsOutOfDate", resourceCulture);
            }
        }
        
        public static string vXIsUpToDate {
            get {
                return ResourceManager.GetString("vXIsUpToDate", resourceCulture);
            }
        }
        
        public static string WaitingForIPOnAdapterX {
            get {
                return ResourceManager.GetString("WaitingForIPOnAdapterX", resourceCulture);
            }
        }
        
        public static string WaitingForJumpToClose {
            get {
                return ResourceManager.GetString("WaitingForJumpToClose", resourceCulture);
            }
        }
        
        public static string WakeOnLANFailedPleaseVerifyYourSettings {
            get {
                return ResourceManager.GetString("WakeOnLANFailedPleaseVerifyYourSettings", resourceCulture);
            }
        }
        
        public static string WakeOnLanPortAcceptsOnlyNumbers {
            get {
                return ResourceManager.GetString("WakeOnLanPortAcceptsOnlyNumbers", resourceCulture);
            }
        }
        
        public static string WakeOnLanPortCannotBeEmpty {
            get {
                return ResourceManager.GetString("WakeOnLanPortCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string WalletInformationWasRevealed {
            get {
                return ResourceManager.GetString("WalletInformationWasRevealed", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string WarningDownloadFileXMBOverMobileNetwork {
            get {
                return ResourceManager.GetString("WarningDownloadFileXMBOverMobileNetwork", resourceCulture);
            }
        }
        
        public static string WarningHistoricalSessionHistoryDetailInformationWillNotBeAvailableForCompareOnceYouveAppliedTheNewSecurityProviderSettings {
            get {
                return ResourceManager.GetString("WarningHistoricalSessionHistoryDetailInformationWillNotBeAvailableForCompareOnceY" +
                        "ouveAppliedTheNewSecurityProviderSettings", resourceCulture);
            }
        }
        
        public static string WarrantyForEntryXExpiresToday {
            get {
                return ResourceManager.GetString("WarrantyForEntryXExpiresToday", resourceCulture);
            }
        }
        
        public static string WebPageAnalysisCompletedSuccessfully {
            get {
                return ResourceManager.GetString("WebPageAnalysisCompletedSuccessfully", resourceCulture);
            }
        }
        
        public static string WebPageAnalysisCompletedUnableToFindTheHtmlControlsUsernameOrPassword {
            get {
                return ResourceManager.GetString("WebPageAnalysisCompletedUnableToFindTheHtmlControlsUsernameOrPassword", resourceCulture);
            }
        }
        
        public static string WebsiteRequired {
            get {
                return ResourceManager.GetString("WebsiteRequired", resourceCulture);
            }
        }
        
        public static string WhatKindOfRecordingDoYouWant {
            get {
                return ResourceManager.GetString("WhatKindOfRecordingDoYouWant", resourceCulture);
            }
        }
        
        public static string WhereDoYouWantToCopyThisTemplate {
            get {
                return ResourceManager.GetString("WhereDoYouWantToCopyThisTemplate", resourceCulture);
            }
        }
        
        public static string WhichKindOfWebSessionDoYouWantIfPresent {
            get {
                return ResourceManager.GetString("WhichKindOfWebSessionDoYouWantIfPresent", resourceCulture);
            }
        }
        
        public static string WindowsAuthenticationIsDisabled {
            get {
                return ResourceManager.GetString("WindowsAuthenticationIsDisabled", resourceCulture);
            }
        }
        
        public static string withFile3 {
            get {
                return ResourceManager.GetString("withFile3", resourceCulture);
            }
        }
        
        public static string WrongUsernameOrPassword {
            get {
                return ResourceManager.GetString("WrongUsernameOrPassword", resourceCulture);
            }
        }
        
        public static string X64ApplicationDisabled {
            get {
                return ResourceManager.GetString("X64ApplicationDisabled", resourceCulture);
            }
        }
        
        public static string X86ApplicationDisabled {
            get {
                return ResourceManager.GetString("X86ApplicationDisabled", resourceCulture);
            }
        }
        
        public static string XAlreadyContainsAShortcutOfX {
            get {
                return ResourceManager.GetString("XAlreadyContainsAShortcutOfX", resourceCulture);
            }
        }
        
        public static string XAreIsSupportedOnAndroidAtThisTimeY {
            get {
                return ResourceManager.GetString("XAreIsSupportedOnAndroidAtThisTimeY", resourceCulture);
            }
        }
        
        public static string XAreNotSupportedOnAndroidAtThisTimeY {
            get {
                return ResourceManager.GetString("XAreNotSupportedOnAndroidAtThisTimeY", resourceCulture);
            }
        }
    }
}
