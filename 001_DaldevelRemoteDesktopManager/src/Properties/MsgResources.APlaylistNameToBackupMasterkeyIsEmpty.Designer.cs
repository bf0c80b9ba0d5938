namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string APlaylistNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206589), resourceCulture);
            }
        }

        public static string AppendToTheExistingFile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206636), resourceCulture);
            }
        }

        public static string ApplicationLogonCredentialSaved {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206683), resourceCulture);
            }
        }

        public static string ApplicationLogonIsNowDisabled {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206746), resourceCulture);
            }
        }

        public static string ApplicationLogsReport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206805), resourceCulture);
            }
        }

        public static string ApplicationNameMustBeAlphaNumeric {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206848), resourceCulture);
            }
        }

        public static string ApplicationRequiredDotNetFramework46 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206915), resourceCulture);
            }
        }

        public static string ApplicationXDashDownloading {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206988), resourceCulture);
            }
        }

        public static string ApplicationXDashUploading {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207043), resourceCulture);
            }
        }

        public static string ApplicationXDoesNotHavePermissionToAccessTheFilesOnYourDevice {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207094), resourceCulture);
            }
        }

        public static string ApplyingUnsafePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207217), resourceCulture);
            }
        }

        public static string ApplySnapshotFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207262), resourceCulture);
            }
        }

        public static string ApplySnapshotFailedWithErrorX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207301), resourceCulture);
            }
        }

        public static string APrivateKeyMustBeGeneratedOrLoadedBeforeSaving {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207360), resourceCulture);
            }
        }

        public static string APushMessageHasBeenSentToXPleaseCheckYourDeviceConfirmAndThenPressOk {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207453), resourceCulture);
            }
        }

        public static string ARepositoryMustBeSpecified {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207591), resourceCulture);
            }
        }

        public static string ARequestHasAlreadyBeenSentRecently {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207644), resourceCulture);
            }
        }

        public static string AReset2FAEmailWasSentToYourAdministrator {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207713), resourceCulture);
            }
        }

        public static string AreYouReadyToApplyTheNewSecurityProviderSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207794), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToArchiveTheSelectedDevices {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207891), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToArchiveTheSelectedHosts {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207980), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToCancelReset2FARequest {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208065), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToChangeThisScanConfigurationWithTheEnteredInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208146), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToClearTheOfflineCache {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208290), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToDelete {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208369), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToDeleteTheCacheFile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208420), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToDeleteTheEntityPartitionKeyRowKeyTheEntityWillBePermanentlyDeleted {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208495), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToDeleteTheSelectedDevices {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208667), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToDeleteTheSelectedHosts {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208754), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToDeleteTheSelectedItems {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208837), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToDeleteThisScanConfiguration {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208920), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToDeleteThisScanConfigurationCredential {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209013), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToDeleteXEentities {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209126), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToPermanentlyDeleteThisKeyAndAllOfItsSubkeys {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209197), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToRemoveThe2FA {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209320), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToRemoveThisCredentialFromThisConfiguration {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209383), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToResetAllHelpMessagesThisCannotBeUndone {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209504), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToResetYourPersonalCredentialsTheCurrentCredentialsWillBeLost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209619), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToResetYourPersonalPrivateKeyTheCurrentPrivateKeyWillBeLost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209777), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToRevertThisEntry {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209931), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToSaveThisKeyWithoutAPassphrase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210000), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToUninstall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210097), resourceCulture);
            }
        }

        public static string AreYouSureYouWantToUnlockTheSelectedUsers {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210154), resourceCulture);
            }
        }

        public static string ARolesNameCantContainABackslash {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210237), resourceCulture);
            }
        }

        public static string AScanConfigurationWithThisIpAndScanTypeAlreadyExists {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210300), resourceCulture);
            }
        }

        public static string ASecretNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210405), resourceCulture);
            }
        }

        public static string ASecureCodeIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210448), resourceCulture);
            }
        }

        public static string ASocketErrorWasEncountered {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210491), resourceCulture);
            }
        }

        public static string ASocketLibraryErrorWasEncountered {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210544), resourceCulture);
            }
        }

        public static string ASpiceworksGroupIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210611), resourceCulture);
            }
        }

        public static string ASqlServerLoginExistsForThisUserDoWantTodeleteSqlLoginX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210664), resourceCulture);
            }
        }

        public static string ASubjectIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210775), resourceCulture);
            }
        }

        public static string ATaskActionIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210812), resourceCulture);
            }
        }

        public static string ATaskIsCurrentlyExecutingPleaseRetryInAFewSeconds {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210855), resourceCulture);
            }
        }

        public static string ATaskNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210954), resourceCulture);
            }
        }

        public static string ATaskTriggerIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210993), resourceCulture);
            }
        }

        public static string ATemplateIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211038), resourceCulture);
            }
        }

        public static string AtLeast1ConnectionTypeMustBeChecked {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211077), resourceCulture);
            }
        }

        public static string AtLeastOneAuthenticationModeHasToBeSelected {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211148), resourceCulture);
            }
        }

        public static string AtLeastOneDataEntryTypeMustBeSelected {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211235), resourceCulture);
            }
        }

        public static string AtLeastOneOfAvailableTLSSSLProtocolVersionsMustBeSpecified {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211310), resourceCulture);
            }
        }

        public static string AtLeastOneOIDisRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211427), resourceCulture);
            }
        }

        public static string AtLeastOnePortForwardIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211474), resourceCulture);
            }
        }

        public static string AtLeastOneTerminalFailedToExecuteTheScript {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211537), resourceCulture);
            }
        }

        public static string AtLeastOnTwoFactorTypeMustBeChecked {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211622), resourceCulture);
            }
        }

        public static string ATotalOfXConnectionsFailedToReceiveTheMessage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211693), resourceCulture);
            }
        }

        public static string ATrueKeyAccountMustBeSelected {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211784), resourceCulture);
            }
        }

        public static string AtSpeedF0 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211843), resourceCulture);
            }
        }

        public static string AtSpeedF3 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211862), resourceCulture);
            }
        }

        public static string AtSpeedKB {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211881), resourceCulture);
            }
        }

        public static string AttachmentIDRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211900), resourceCulture);
            }
        }

        public static string AUserNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211941), resourceCulture);
            }
        }

        public static string AuthAnvilCodeIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211980), resourceCulture);
            }
        }

        public static string AuthenticationChallengeFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212027), resourceCulture);
            }
        }

        public static string AuthenticationFailedMakeSureYourCredentialsAndPinAreValid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212086), resourceCulture);
            }
        }

        public static string AuthenticationInProgress {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212201), resourceCulture);
            }
        }

        public static string AuthenticationRequestIsGoingToBeSentViaXMakeSureYourDeviceIsReadyBeforeContinuing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212250), resourceCulture);
            }
        }

        public static string AutoSSHFingerprintRegistrationOnWorkstationXOfHostYwithZ {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212414), resourceCulture);
            }
        }

        public static string AutoUpdateTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212527), resourceCulture);
            }
        }

        public static string AValidLiveIDIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212558), resourceCulture);
            }
        }

        public static string AVerificationEmailHasBeenSentToXPleaseCheckYourInboxConfirmAndThenpressOk {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212603), resourceCulture);
            }
        }

        public static string AVMIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212751), resourceCulture);
            }
        }

        public static string AXmlDataSourceXHasBeenCreatedDoYouWantToUseOrCreateNew {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212778), resourceCulture);
            }
        }

        public static string AzureActiveDirectoryAuthenticationWithSqlServerFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212887), resourceCulture);
            }
        }

        public static string AzureAreYouSureYouWantToDeleteTheDeployment {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212994), resourceCulture);
            }
        }

        public static string AzureAreYouSureYouWantToDeleteTheHostedService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213081), resourceCulture);
            }
        }

        public static string AzureAreYouSureYouWantToDeleteTheSelectedRoleInstance {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213174), resourceCulture);
            }
        }

        public static string AzureAreYouSureYouWantToDeleteTheVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213281), resourceCulture);
            }
        }

        public static string AzureDoYouwantToDeleteAllAttachedDataDisksAndTheirSourceBlobs {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213376), resourceCulture);
            }
        }

        public static string AzureRebootWarning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213499), resourceCulture);
            }
        }

        public static string AzureReimageWarning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213536), resourceCulture);
            }
        }

        public static string Back {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213575), resourceCulture);
            }
        }

        public static string Back_to_safety {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213584), resourceCulture);
            }
        }

        public static string BackupCreated {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213613), resourceCulture);
            }
        }

        public static string BackupDestinationDoesNotExist {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213640), resourceCulture);
            }
        }

        public static string BackupFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213699), resourceCulture);
            }
        }

        public static string BackupFileNameIsInvalid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213724), resourceCulture);
            }
        }

        public static string BackupInProgress {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213771), resourceCulture);
            }
        }

        public static string BackupMasterkeyIsEmpty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213804), resourceCulture);
            }
        }
    }
}
