namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string APlaylistNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206589), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AppendToTheExistingFile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206636), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplicationLogonCredentialSaved {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206683), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplicationLogonIsNowDisabled {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206746), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplicationLogsReport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206805), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplicationNameMustBeAlphaNumeric {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206848), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplicationRequiredDotNetFramework46 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206915), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplicationXDashDownloading {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(206988), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplicationXDashUploading {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207043), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplicationXDoesNotHavePermissionToAccessTheFilesOnYourDevice {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207094), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplyingUnsafePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207217), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplySnapshotFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207262), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ApplySnapshotFailedWithErrorX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207301), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string APrivateKeyMustBeGeneratedOrLoadedBeforeSaving {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207360), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string APushMessageHasBeenSentToXPleaseCheckYourDeviceConfirmAndThenPressOk {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207453), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ARepositoryMustBeSpecified {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207591), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ARequestHasAlreadyBeenSentRecently {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207644), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AReset2FAEmailWasSentToYourAdministrator {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207713), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouReadyToApplyTheNewSecurityProviderSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207794), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToArchiveTheSelectedDevices {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207891), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToArchiveTheSelectedHosts {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(207980), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToCancelReset2FARequest {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208065), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToChangeThisScanConfigurationWithTheEnteredInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208146), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToClearTheOfflineCache {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208290), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToDelete {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208369), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToDeleteTheCacheFile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208420), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToDeleteTheEntityPartitionKeyRowKeyTheEntityWillBePermanentlyDeleted {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208495), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToDeleteTheSelectedDevices {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208667), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToDeleteTheSelectedHosts {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208754), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToDeleteTheSelectedItems {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208837), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToDeleteThisScanConfiguration {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(208920), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToDeleteThisScanConfigurationCredential {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209013), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToDeleteXEentities {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209126), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToPermanentlyDeleteThisKeyAndAllOfItsSubkeys {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209197), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToRemoveThe2FA {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209320), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToRemoveThisCredentialFromThisConfiguration {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209383), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToResetAllHelpMessagesThisCannotBeUndone {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209504), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToResetYourPersonalCredentialsTheCurrentCredentialsWillBeLost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209619), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToResetYourPersonalPrivateKeyTheCurrentPrivateKeyWillBeLost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209777), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToRevertThisEntry {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(209931), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToSaveThisKeyWithoutAPassphrase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210000), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToUninstall {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210097), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AreYouSureYouWantToUnlockTheSelectedUsers {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210154), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ARolesNameCantContainABackslash {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210237), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AScanConfigurationWithThisIpAndScanTypeAlreadyExists {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210300), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ASecretNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210405), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ASecureCodeIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210448), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ASocketErrorWasEncountered {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210491), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ASocketLibraryErrorWasEncountered {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210544), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ASpiceworksGroupIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210611), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ASqlServerLoginExistsForThisUserDoWantTodeleteSqlLoginX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210664), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ASubjectIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210775), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ATaskActionIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210812), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ATaskIsCurrentlyExecutingPleaseRetryInAFewSeconds {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210855), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ATaskNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210954), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ATaskTriggerIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(210993), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ATemplateIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211038), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtLeast1ConnectionTypeMustBeChecked {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211077), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtLeastOneAuthenticationModeHasToBeSelected {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211148), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtLeastOneDataEntryTypeMustBeSelected {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211235), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtLeastOneOfAvailableTLSSSLProtocolVersionsMustBeSpecified {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211310), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtLeastOneOIDisRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211427), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtLeastOnePortForwardIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211474), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtLeastOneTerminalFailedToExecuteTheScript {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211537), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtLeastOnTwoFactorTypeMustBeChecked {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211622), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ATotalOfXConnectionsFailedToReceiveTheMessage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211693), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ATrueKeyAccountMustBeSelected {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211784), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtSpeedF0 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211843), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtSpeedF3 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211862), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AtSpeedKB {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211881), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AttachmentIDRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211900), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AUserNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211941), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AuthAnvilCodeIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(211980), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AuthenticationChallengeFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212027), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AuthenticationFailedMakeSureYourCredentialsAndPinAreValid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212086), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AuthenticationInProgress {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212201), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AuthenticationRequestIsGoingToBeSentViaXMakeSureYourDeviceIsReadyBeforeContinuing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212250), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AutoSSHFingerprintRegistrationOnWorkstationXOfHostYwithZ {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212414), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AutoUpdateTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212527), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AValidLiveIDIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212558), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AVerificationEmailHasBeenSentToXPleaseCheckYourInboxConfirmAndThenpressOk {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212603), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AVMIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212751), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AXmlDataSourceXHasBeenCreatedDoYouWantToUseOrCreateNew {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212778), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AzureActiveDirectoryAuthenticationWithSqlServerFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212887), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AzureAreYouSureYouWantToDeleteTheDeployment {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(212994), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AzureAreYouSureYouWantToDeleteTheHostedService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213081), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AzureAreYouSureYouWantToDeleteTheSelectedRoleInstance {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213174), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AzureAreYouSureYouWantToDeleteTheVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213281), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AzureDoYouwantToDeleteAllAttachedDataDisksAndTheirSourceBlobs {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213376), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AzureRebootWarning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213499), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AzureReimageWarning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213536), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string Back {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213575), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string Back_to_safety {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213584), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string BackupCreated {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213613), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string BackupDestinationDoesNotExist {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213640), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string BackupFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213699), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string BackupFileNameIsInvalid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213724), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string BackupInProgress {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213771), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string BackupMasterkeyIsEmpty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(213804), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
