namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string UnableToValidateYourDuo {
            get {
                return ResourceManager.GetString("UnableToValidateYourDuo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToValidateYourEmailAuthenticator {
            get {
                return ResourceManager.GetString("UnableToValidateYourEmailAuthenticator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToValidateYourEmailCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourEmailCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToValidateYourGoogleAuthenticator {
            get {
                return ResourceManager.GetString("UnableToValidateYourGoogleAuthenticator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToValidateYourRadiusPassCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourRadiusPassCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToValidateYourSafeNetCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourSafeNetCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToValidateYourSmsCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourSmsCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToValidateYourVascoCode {
            get {
                return ResourceManager.GetString("UnableToValidateYourVascoCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToValidateYourYubikey {
            get {
                return ResourceManager.GetString("UnableToValidateYourYubikey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToWriteInTheTargetDirectory {
            get {
                return ResourceManager.GetString("UnableToWriteInTheTargetDirectory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToWriteTempFile {
            get {
                return ResourceManager.GetString("UnableToWriteTempFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UninstallingService {
            get {
                return ResourceManager.GetString("UninstallingService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UninstallingX {
            get {
                return ResourceManager.GetString("UninstallingX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnknownDeviceOrDirectory {
            get {
                return ResourceManager.GetString("UnknownDeviceOrDirectory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnknownFailure {
            get {
                return ResourceManager.GetString("UnknownFailure", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnknownProvider {
            get {
                return ResourceManager.GetString("UnknownProvider", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnknownProviderConnectionAborted {
            get {
                return ResourceManager.GetString("UnknownProviderConnectionAborted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnknownSource {
            get {
                return ResourceManager.GetString("UnknownSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnlockBiometryAuthentication {
            get {
                return ResourceManager.GetString("UnlockBiometryAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnlockingTheUser {
            get {
                return ResourceManager.GetString("UnlockingTheUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnlockX {
            get {
                return ResourceManager.GetString("UnlockX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnspecifiedError {
            get {
                return ResourceManager.GetString("UnspecifiedError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnsupportedAlgorithm {
            get {
                return ResourceManager.GetString("UnsupportedAlgorithm", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnsupportedConnectionsHaveBeenFoundWhatDoYouWantToDo {
            get {
                return ResourceManager.GetString("UnsupportedConnectionsHaveBeenFoundWhatDoYouWantToDo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnsupportedEntryTypeX {
            get {
                return ResourceManager.GetString("UnsupportedEntryTypeX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnsupportedMacSecurityProvider {
            get {
                return ResourceManager.GetString("UnsupportedMacSecurityProvider", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UpdatingSchedulerServiceConfiguration {
            get {
                return ResourceManager.GetString("UpdatingSchedulerServiceConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UpgradingDatabase {
            get {
                return ResourceManager.GetString("UpgradingDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UploadCancelled {
            get {
                return ResourceManager.GetString("UploadCancelled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UploadError {
            get {
                return ResourceManager.GetString("UploadError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UploadingDocument {
            get {
                return ResourceManager.GetString("UploadingDocument", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UploadingPackageToBlobStorage {
            get {
                return ResourceManager.GetString("UploadingPackageToBlobStorage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UploadingXToDropbox {
            get {
                return ResourceManager.GetString("UploadingXToDropbox", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UploadSpeedUnlimited {
            get {
                return ResourceManager.GetString("UploadSpeedUnlimited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UploadSpeedXKBS {
            get {
                return ResourceManager.GetString("UploadSpeedXKBS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UploadSuccessful {
            get {
                return ResourceManager.GetString("UploadSuccessful", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string URLSeemsToUseAnotherIdMethodThanForm {
            get {
                return ResourceManager.GetString("URLSeemsToUseAnotherIdMethodThanForm", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UrlWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("UrlWasCopiedInTheClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UseAServicePackage {
            get {
                return ResourceManager.GetString("UseAServicePackage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UseIntegratedSecurityOrEnterAPassword {
            get {
                return ResourceManager.GetString("UseIntegratedSecurityOrEnterAPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UseIntegratedSecurityOrEnterAUserName {
            get {
                return ResourceManager.GetString("UseIntegratedSecurityOrEnterAUserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserAutomaticAccepted {
            get {
                return ResourceManager.GetString("UserAutomaticAccepted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserIDIsRequired {
            get {
                return ResourceManager.GetString("UserIDIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserInvitationSuccessful {
            get {
                return ResourceManager.GetString("UserInvitationSuccessful", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserIsNotAMemeberOfTheAllowedGroupForAutomaticAccountCreation {
            get {
                return ResourceManager.GetString("UserIsNotAMemeberOfTheAllowedGroupForAutomaticAccountCreation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserNameAndPasswordWereCopiedToTheClipboard {
            get {
                return ResourceManager.GetString("UserNameAndPasswordWereCopiedToTheClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserNameCantBeChooseInMultiDomainMode {
            get {
                return ResourceManager.GetString("UserNameCantBeChooseInMultiDomainMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserNameIsRequired {
            get {
                return ResourceManager.GetString("UserNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UsernameIsRequiredInThisContext {
            get {
                return ResourceManager.GetString("UsernameIsRequiredInThisContext", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserNameWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("UserNameWasCopiedInTheClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserNameXSessionTypeYCredentialIdZ {
            get {
                return ResourceManager.GetString("UserNameXSessionTypeYCredentialIdZ", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserNoEmailNotificationOff {
            get {
                return ResourceManager.GetString("UserNoEmailNotificationOff", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserXHasNotBeenGrantedAccessRightsToRepositoryYPleaseContactYourSystemAdministrator {
            get {
                return ResourceManager.GetString("UserXHasNotBeenGrantedAccessRightsToRepositoryYPleaseContactYourSystemAdministrat" +
                        "or", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UseYourMicrophone {
            get {
                return ResourceManager.GetString("UseYourMicrophone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UseYourWebcam {
            get {
                return ResourceManager.GetString("UseYourWebcam", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UsingConnectionStringX {
            get {
                return ResourceManager.GetString("UsingConnectionStringX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Vacuuming {
            get {
                return ResourceManager.GetString("Vacuuming", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VacuumOperationFailedContactXSupport {
            get {
                return ResourceManager.GetString("VacuumOperationFailedContactXSupport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Validating {
            get {
                return ResourceManager.GetString("Validating", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ValidationCodeIsRequired {
            get {
                return ResourceManager.GetString("ValidationCodeIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ValidationCodeSent {
            get {
                return ResourceManager.GetString("ValidationCodeSent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ValidationSuccessful {
            get {
                return ResourceManager.GetString("ValidationSuccessful", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ValueWasRevealed {
            get {
                return ResourceManager.GetString("ValueWasRevealed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VerificationEmailAVerificationEmailWillBeSentToX {
            get {
                return ResourceManager.GetString("VerificationEmailAVerificationEmailWillBeSentToX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VersionIsUpToDate {
            get {
                return ResourceManager.GetString("VersionIsUpToDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VersionIsUpToDateMoreDownload {
            get {
                return ResourceManager.GetString("VersionIsUpToDateMoreDownload", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewDetails {
            get {
                return ResourceManager.GetString("ViewDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewedTheX {
            get {
                return ResourceManager.GetString("ViewedTheX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewedTheXOfTypeY {
            get {
                return ResourceManager.GetString("ViewedTheXOfTypeY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewMode {
            get {
                return ResourceManager.GetString("ViewMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VirtualMachineXCouldNotBeFound {
            get {
                return ResourceManager.GetString("VirtualMachineXCouldNotBeFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VisioViewerMustBeInstalled {
            get {
                return ResourceManager.GetString("VisioViewerMustBeInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VMwareConsoleConnectionTypeAndOrigin {
            get {
                return ResourceManager.GetString("VMwareConsoleConnectionTypeAndOrigin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VMwareRemoteConsoleVersionNotSupportedAnymorePleaseChangeSettings {
            get {
                return ResourceManager.GetString("VMwareRemoteConsoleVersionNotSupportedAnymorePleaseChangeSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VMwareRemoteConsoleVersionNotSupportedAnymorePleaseCorrect {
            get {
                return ResourceManager.GetString("VMwareRemoteConsoleVersionNotSupportedAnymorePleaseCorrect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt {
            get {
                return ResourceManager.GetString("VPNEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string vXIsOutOfDate {
            get {
                return ResourceManager.GetString("vXIsOutOfDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string vXIsUpToDate {
            get {
                return ResourceManager.GetString("vXIsUpToDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WaitingForIPOnAdapterX {
            get {
                return ResourceManager.GetString("WaitingForIPOnAdapterX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WaitingForJumpToClose {
            get {
                return ResourceManager.GetString("WaitingForJumpToClose", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WakeOnLANFailedPleaseVerifyYourSettings {
            get {
                return ResourceManager.GetString("WakeOnLANFailedPleaseVerifyYourSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WakeOnLanPortAcceptsOnlyNumbers {
            get {
                return ResourceManager.GetString("WakeOnLanPortAcceptsOnlyNumbers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WakeOnLanPortCannotBeEmpty {
            get {
                return ResourceManager.GetString("WakeOnLanPortCannotBeEmpty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WalletInformationWasRevealed {
            get {
                return ResourceManager.GetString("WalletInformationWasRevealed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WarningDownloadFileXMBOverMobileNetwork {
            get {
                return ResourceManager.GetString("WarningDownloadFileXMBOverMobileNetwork", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WarningHistoricalSessionHistoryDetailInformationWillNotBeAvailableForCompareOnceYouveAppliedTheNewSecurityProviderSettings {
            get {
                return ResourceManager.GetString("WarningHistoricalSessionHistoryDetailInformationWillNotBeAvailableForCompareOnceY" +
                        "ouveAppliedTheNewSecurityProviderSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WarrantyForEntryXExpiresToday {
            get {
                return ResourceManager.GetString("WarrantyForEntryXExpiresToday", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WebPageAnalysisCompletedSuccessfully {
            get {
                return ResourceManager.GetString("WebPageAnalysisCompletedSuccessfully", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WebPageAnalysisCompletedUnableToFindTheHtmlControlsUsernameOrPassword {
            get {
                return ResourceManager.GetString("WebPageAnalysisCompletedUnableToFindTheHtmlControlsUsernameOrPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WebsiteRequired {
            get {
                return ResourceManager.GetString("WebsiteRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WhatKindOfRecordingDoYouWant {
            get {
                return ResourceManager.GetString("WhatKindOfRecordingDoYouWant", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WhereDoYouWantToCopyThisTemplate {
            get {
                return ResourceManager.GetString("WhereDoYouWantToCopyThisTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WhichKindOfWebSessionDoYouWantIfPresent {
            get {
                return ResourceManager.GetString("WhichKindOfWebSessionDoYouWantIfPresent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WindowsAuthenticationIsDisabled {
            get {
                return ResourceManager.GetString("WindowsAuthenticationIsDisabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string withFile3 {
            get {
                return ResourceManager.GetString("withFile3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WrongUsernameOrPassword {
            get {
                return ResourceManager.GetString("WrongUsernameOrPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string X64ApplicationDisabled {
            get {
                return ResourceManager.GetString("X64ApplicationDisabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string X86ApplicationDisabled {
            get {
                return ResourceManager.GetString("X86ApplicationDisabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string XAlreadyContainsAShortcutOfX {
            get {
                return ResourceManager.GetString("XAlreadyContainsAShortcutOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string XAreIsSupportedOnAndroidAtThisTimeY {
            get {
                return ResourceManager.GetString("XAreIsSupportedOnAndroidAtThisTimeY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string XAreNotSupportedOnAndroidAtThisTimeY {
            get {
                return ResourceManager.GetString("XAreNotSupportedOnAndroidAtThisTimeY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
