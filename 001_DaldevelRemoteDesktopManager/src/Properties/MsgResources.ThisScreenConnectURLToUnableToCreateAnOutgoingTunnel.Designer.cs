namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string ThisScreenConnectURLIsNotStandardDoYouWantToKeepIt {
            get {
                return MsgResources.ResourceManager.GetString("ThisScreenConnectURLIsNotStandardDoYouWantToKeepIt", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisSessionCantBeOpenedWithTheStatus {
            get {
                return MsgResources.ResourceManager.GetString("ThisSessionCantBeOpenedWithTheStatus", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisSessionContains {
            get {
                return MsgResources.ResourceManager.GetString("ThisSessionContains", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisSiteIsAlreadyTaken {
            get {
                return MsgResources.ResourceManager.GetString("ThisSiteIsAlreadyTaken", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisSourcePortIsAlreadyUsed {
            get {
                return MsgResources.ResourceManager.GetString("ThisSourcePortIsAlreadyUsed", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisTagIsCurrentlyAttachToADeviceAreYouSureYouWantToDeleteIt {
            get {
                return MsgResources.ResourceManager.GetString("ThisTagIsCurrentlyAttachToADeviceAreYouSureYouWantToDeleteIt", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisTagIsCurrentlyAttachToADeviceAreYouSureYouWantToModifyIt {
            get {
                return MsgResources.ResourceManager.GetString("ThisTagIsCurrentlyAttachToADeviceAreYouSureYouWantToModifyIt", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisTeamViewerManagerFilenameDoesNotExist {
            get {
                return MsgResources.ResourceManager.GetString("ThisTeamViewerManagerFilenameDoesNotExist", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisUrlIsInvalid {
            get {
                return MsgResources.ResourceManager.GetString("ThisUrlIsInvalid", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisUserNoLongerExistsInMyAccountSettings {
            get {
                return MsgResources.ResourceManager.GetString("ThisUserNoLongerExistsInMyAccountSettings", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisValueIsRequired {
            get {
                return MsgResources.ResourceManager.GetString("ThisValueIsRequired", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisVariableNameIsAlreadyInUse {
            get {
                return MsgResources.ResourceManager.GetString("ThisVariableNameIsAlreadyInUse", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisWebsiteCannotBeFilledBecauseItViolatesTheContentSecurityPolicy {
            get {
                return MsgResources.ResourceManager.GetString("ThisWebsiteCannotBeFilledBecauseItViolatesTheContentSecurityPolicy", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisWorkspaceNameAlreadyExistsOverwriteIt {
            get {
                return MsgResources.ResourceManager.GetString("ThisWorkspaceNameAlreadyExistsOverwriteIt", MsgResources.resourceCulture);
            }
        }
        
        public static string ThisWouldRequireTheApplicationToRestartImmediatelyDoYouWantToProceed {
            get {
                return MsgResources.ResourceManager.GetString("ThisWouldRequireTheApplicationToRestartImmediatelyDoYouWantToProceed", MsgResources.resourceCulture);
            }
        }
        
        public static string ThMaximumFileSizeIs4MB {
            get {
                return MsgResources.ResourceManager.GetString("ThMaximumFileSizeIs4MB", MsgResources.resourceCulture);
            }
        }
        
        public static string TimeElapsedXMs {
            get {
                return MsgResources.ResourceManager.GetString("TimeElapsedXMs", MsgResources.resourceCulture);
            }
        }
        
        public static string TooManyIncorrectPasswordsYouMayTryAgainInX {
            get {
                return MsgResources.ResourceManager.GetString("TooManyIncorrectPasswordsYouMayTryAgainInX", MsgResources.resourceCulture);
            }
        }
        
        public static string TooManyIncorrectPasswordsYouMayTryAgainInXMinutes {
            get {
                return MsgResources.ResourceManager.GetString("TooManyIncorrectPasswordsYouMayTryAgainInXMinutes", MsgResources.resourceCulture);
            }
        }
        
        public static string TooManyUsersConfiguredForTheCurrentRemoteDesktopManagerOnlineSubscription {
            get {
                return MsgResources.ResourceManager.GetString("TooManyUsersConfiguredForTheCurrentRemoteDesktopManagerOnlineSubscription", MsgResources.resourceCulture);
            }
        }
        
        public static string TransferringFile {
            get {
                return MsgResources.ResourceManager.GetString("TransferringFile", MsgResources.resourceCulture);
            }
        }
        
        public static string TrialExpireInXDaysTitle {
            get {
                return MsgResources.ResourceManager.GetString("TrialExpireInXDaysTitle", MsgResources.resourceCulture);
            }
        }
        
        public static string TrialExpireInXDaysTrayNotifier {
            get {
                return MsgResources.ResourceManager.GetString("TrialExpireInXDaysTrayNotifier", MsgResources.resourceCulture);
            }
        }
        
        public static string TrialIsExpired {
            get {
                return MsgResources.ResourceManager.GetString("TrialIsExpired", MsgResources.resourceCulture);
            }
        }
        
        public static string TrialJumpIsExpired {
            get {
                return MsgResources.ResourceManager.GetString("TrialJumpIsExpired", MsgResources.resourceCulture);
            }
        }
        
        public static string TryingToReachHostOnPortX {
            get {
                return MsgResources.ResourceManager.GetString("TryingToReachHostOnPortX", MsgResources.resourceCulture);
            }
        }
        
        public static string TunnelStarted {
            get {
                return MsgResources.ResourceManager.GetString("TunnelStarted", MsgResources.resourceCulture);
            }
        }
        
        public static string TwilioPhoneNumberIsRequired {
            get {
                return MsgResources.ResourceManager.GetString("TwilioPhoneNumberIsRequired", MsgResources.resourceCulture);
            }
        }
        
        public static string TwilioSettingsInvalid {
            get {
                return MsgResources.ResourceManager.GetString("TwilioSettingsInvalid", MsgResources.resourceCulture);
            }
        }
        
        public static string TwoFactorConfigurationSuccessed {
            get {
                return MsgResources.ResourceManager.GetString("TwoFactorConfigurationSuccessed", MsgResources.resourceCulture);
            }
        }
        
        public static string TwoFactorEmailServerNoDefault {
            get {
                return MsgResources.ResourceManager.GetString("TwoFactorEmailServerNoDefault", MsgResources.resourceCulture);
            }
        }
        
        public static string TwofactorIsRequired {
            get {
                return MsgResources.ResourceManager.GetString("TwofactorIsRequired", MsgResources.resourceCulture);
            }
        }
        
        public static string TwoFactorWasReset {
            get {
                return MsgResources.ResourceManager.GetString("TwoFactorWasReset", MsgResources.resourceCulture);
            }
        }
        
        public static string TypesUpdated {
            get {
                return MsgResources.ResourceManager.GetString("TypesUpdated", MsgResources.resourceCulture);
            }
        }
        
        public static string UltraVNCAddOnMustBeInstalledBeforeUsingThisConfiguration {
            get {
                return MsgResources.ResourceManager.GetString("UltraVNCAddOnMustBeInstalledBeforeUsingThisConfiguration", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableConnectDropboxYourAccountMayNeedsBeValidateAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableConnectDropboxYourAccountMayNeedsBeValidateAgain", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableDeleteLicense {
            get {
                return MsgResources.ResourceManager.GetString("UnableDeleteLicense", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableFindWaykApplication {
            get {
                return MsgResources.ResourceManager.GetString("UnableFindWaykApplication", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableGetConnectedStateDoYouHaveACCESS_NETWORK_STATEPermission {
            get {
                return MsgResources.ResourceManager.GetString("UnableGetConnectedStateDoYouHaveACCESS_NETWORK_STATEPermission", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableGetWIFIManagerDoYouHaveACCESS_WIFI_STATEPermission {
            get {
                return MsgResources.ResourceManager.GetString("UnableGetWIFIManagerDoYouHaveACCESS_WIFI_STATEPermission", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableSaveLicense {
            get {
                return MsgResources.ResourceManager.GetString("UnableSaveLicense", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAccessDatabaseCheckVPN {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessDatabaseCheckVPN", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAccessDeviceStorage {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessDeviceStorage", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAccessInventoryReport {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessInventoryReport", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAccessRemoteSessions {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessRemoteSessions", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAccessTheClipboardPleaseRetry {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessTheClipboardPleaseRetry", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAccessTheDashlaneVaultPleaseVerifyYourCredentials {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessTheDashlaneVaultPleaseVerifyYourCredentials", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAddBasicAuthenticationToUrlTheUrlIsInvalid {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAddBasicAuthenticationToUrlTheUrlIsInvalid", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAddFolderAtLeastOneTemplateIsRequired {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAddFolderAtLeastOneTemplateIsRequired", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAddTheSessionYouHaveReachedTheMaximumAllowedForYourSubscription {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAddTheSessionYouHaveReachedTheMaximumAllowedForYourSubscription", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAddTheUserNoPasswordSpecified {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAddTheUserNoPasswordSpecified", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToAuthenticateToTheService {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAuthenticateToTheService", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToCancelTheReset2FARequest {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCancelTheReset2FARequest", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToChangeThePassword {
            get {
                return MsgResources.ResourceManager.GetString("UnableToChangeThePassword", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToChangeTheUserPassword {
            get {
                return MsgResources.ResourceManager.GetString("UnableToChangeTheUserPassword", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToCommunicateWithKeePassPleaseVerifyDatabaseIsOpened {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCommunicateWithKeePassPleaseVerifyDatabaseIsOpened", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToCommunicateWithPassswordVaultManagerPleaseVerifyDatabaseIsOpened {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCommunicateWithPassswordVaultManagerPleaseVerifyDatabaseIsOpened", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToCompleteAutoUpdate {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCompleteAutoUpdate", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToCompleteOperationPendingRestart {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCompleteOperationPendingRestart", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnect {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnect", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectCiscoVPN {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectCiscoVPN", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectCiscoVPNProfileNotSpecified {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectCiscoVPNProfileNotSpecified", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectCiscoVPNWithArguments {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectCiscoVPNWithArguments", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectGoOffline {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectGoOffline", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectOrTheDatabaseDoesNotExist {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectOrTheDatabaseDoesNotExist", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectOrTheSecretDoesNotExist {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectOrTheSecretDoesNotExist", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectOutlookPleaseCloseOutlookAndTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectOutlookPleaseCloseOutlookAndTryAgain", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectOutlookYouMayHaveToOpenOutlookBeforeTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectOutlookYouMayHaveToOpenOutlookBeforeTryAgain", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectSonicWallVPN {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectSonicWallVPN", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectSonicWallVPNMissingProfileParameter {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectSonicWallVPNMissingProfileParameter", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToAssetServerPleaseVerifySettingsAndTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToAssetServerPleaseVerifySettingsAndTryAgain", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToLastPassPleaseMakeSureYourInformationIsValid {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToLastPassPleaseMakeSureYourInformationIsValid", MsgResources.resourceCulture);
            }
        }

        public static string UnableToConnectToDropBox {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToDropBox", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToDropboxPleaseVerifyYourEmailAndPassword {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToDropboxPleaseVerifyYourEmailAndPassword", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToDuo {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToDuo", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToGoToAssistServersPleaseVerifyYourCredentials {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToGoToAssistServersPleaseVerifyYourCredentials", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToHostX {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToHostX", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToHostXWithTheSpecifiedCredentials {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToHostXWithTheSpecifiedCredentials", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToHyperVHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToHyperVHost", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToPasswordstateServerPleaseVerifySettingsAndTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToPasswordstateServerPleaseVerifySettingsAndTryAgain", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToPleasantPasswordServerPleaseVerifySettingsAndTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToPleasantPasswordServerPleaseVerifySettingsAndTryAgain", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToSchemaCrLfCrLf {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToSchemaCrLfCrLf", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheDatabaseCrLfCrLf {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheDatabaseCrLfCrLf", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheHost", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheRemoteHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheRemoteHost", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheServerCrLfCrLf {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheServerCrLfCrLf", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheServerNativeClientNotInstalled {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheServerNativeClientNotInstalled", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheServerPleaseVerifyHostUserNameAndPassword {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheServerPleaseVerifyHostUserNameAndPassword", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheSonicWallVPNX {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheSonicWallVPNX", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheSpecifiedHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheSpecifiedHost", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheSpecifiedURL {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheSpecifiedURL", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToTheVPNWithYX {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheVPNWithYX", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToVMwareHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToVMwareHost", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToXenServer {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToXenServer", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectToYourDropboxAccount {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToYourDropboxAccount", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectVerifyYourSettings {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectVerifyYourSettings", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToConnectVPNWithParameter {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectVPNWithParameter", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToContactDomainHaveYouEnteredCredentialsInTheAdministrationCredentials {
            get {
                return MsgResources.ResourceManager.GetString("UnableToContactDomainHaveYouEnteredCredentialsInTheAdministrationCredentials", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToCopyToTheClipboardTheValueIsProtected {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCopyToTheClipboardTheValueIsProtected", MsgResources.resourceCulture);
            }
        }
        
        public static string UnableToCreateAnOutgoingTunnel {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCreateAnOutgoingTunnel", MsgResources.resourceCulture);
            }
        }
    }
}
