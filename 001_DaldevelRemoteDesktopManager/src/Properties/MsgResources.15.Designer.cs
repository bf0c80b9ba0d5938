namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string ThisScreenConnectURLIsNotStandardDoYouWantToKeepIt {
            get {
                return MsgResources.ResourceManager.GetString("ThisScreenConnectURLIsNotStandardDoYouWantToKeepIt", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisSessionCantBeOpenedWithTheStatus {
            get {
                return MsgResources.ResourceManager.GetString("ThisSessionCantBeOpenedWithTheStatus", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisSessionContains {
            get {
                return MsgResources.ResourceManager.GetString("ThisSessionContains", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisSiteIsAlreadyTaken {
            get {
                return MsgResources.ResourceManager.GetString("ThisSiteIsAlreadyTaken", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisSourcePortIsAlreadyUsed {
            get {
                return MsgResources.ResourceManager.GetString("ThisSourcePortIsAlreadyUsed", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisTagIsCurrentlyAttachToADeviceAreYouSureYouWantToDeleteIt {
            get {
                return MsgResources.ResourceManager.GetString("ThisTagIsCurrentlyAttachToADeviceAreYouSureYouWantToDeleteIt", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisTagIsCurrentlyAttachToADeviceAreYouSureYouWantToModifyIt {
            get {
                return MsgResources.ResourceManager.GetString("ThisTagIsCurrentlyAttachToADeviceAreYouSureYouWantToModifyIt", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisTeamViewerManagerFilenameDoesNotExist {
            get {
                return MsgResources.ResourceManager.GetString("ThisTeamViewerManagerFilenameDoesNotExist", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisUrlIsInvalid {
            get {
                return MsgResources.ResourceManager.GetString("ThisUrlIsInvalid", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisUserNoLongerExistsInMyAccountSettings {
            get {
                return MsgResources.ResourceManager.GetString("ThisUserNoLongerExistsInMyAccountSettings", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisValueIsRequired {
            get {
                return MsgResources.ResourceManager.GetString("ThisValueIsRequired", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisVariableNameIsAlreadyInUse {
            get {
                return MsgResources.ResourceManager.GetString("ThisVariableNameIsAlreadyInUse", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisWebsiteCannotBeFilledBecauseItViolatesTheContentSecurityPolicy {
            get {
                return MsgResources.ResourceManager.GetString("ThisWebsiteCannotBeFilledBecauseItViolatesTheContentSecurityPolicy", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisWorkspaceNameAlreadyExistsOverwriteIt {
            get {
                return MsgResources.ResourceManager.GetString("ThisWorkspaceNameAlreadyExistsOverwriteIt", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThisWouldRequireTheApplicationToRestartImmediatelyDoYouWantToProceed {
            get {
                return MsgResources.ResourceManager.GetString("ThisWouldRequireTheApplicationToRestartImmediatelyDoYouWantToProceed", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThMaximumFileSizeIs4MB {
            get {
                return MsgResources.ResourceManager.GetString("ThMaximumFileSizeIs4MB", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TimeElapsedXMs {
            get {
                return MsgResources.ResourceManager.GetString("TimeElapsedXMs", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TooManyIncorrectPasswordsYouMayTryAgainInX {
            get {
                return MsgResources.ResourceManager.GetString("TooManyIncorrectPasswordsYouMayTryAgainInX", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TooManyIncorrectPasswordsYouMayTryAgainInXMinutes {
            get {
                return MsgResources.ResourceManager.GetString("TooManyIncorrectPasswordsYouMayTryAgainInXMinutes", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TooManyUsersConfiguredForTheCurrentRemoteDesktopManagerOnlineSubscription {
            get {
                return MsgResources.ResourceManager.GetString("TooManyUsersConfiguredForTheCurrentRemoteDesktopManagerOnlineSubscription", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TransferringFile {
            get {
                return MsgResources.ResourceManager.GetString("TransferringFile", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TrialExpireInXDaysTitle {
            get {
                return MsgResources.ResourceManager.GetString("TrialExpireInXDaysTitle", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TrialExpireInXDaysTrayNotifier {
            get {
                return MsgResources.ResourceManager.GetString("TrialExpireInXDaysTrayNotifier", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TrialIsExpired {
            get {
                return MsgResources.ResourceManager.GetString("TrialIsExpired", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TrialJumpIsExpired {
            get {
                return MsgResources.ResourceManager.GetString("TrialJumpIsExpired", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TryingToReachHostOnPortX {
            get {
                return MsgResources.ResourceManager.GetString("TryingToReachHostOnPortX", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TunnelStarted {
            get {
                return MsgResources.ResourceManager.GetString("TunnelStarted", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TwilioPhoneNumberIsRequired {
            get {
                return MsgResources.ResourceManager.GetString("TwilioPhoneNumberIsRequired", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TwilioSettingsInvalid {
            get {
                return MsgResources.ResourceManager.GetString("TwilioSettingsInvalid", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TwoFactorConfigurationSuccessed {
            get {
                return MsgResources.ResourceManager.GetString("TwoFactorConfigurationSuccessed", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TwoFactorEmailServerNoDefault {
            get {
                return MsgResources.ResourceManager.GetString("TwoFactorEmailServerNoDefault", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TwofactorIsRequired {
            get {
                return MsgResources.ResourceManager.GetString("TwofactorIsRequired", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TwoFactorWasReset {
            get {
                return MsgResources.ResourceManager.GetString("TwoFactorWasReset", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TypesUpdated {
            get {
                return MsgResources.ResourceManager.GetString("TypesUpdated", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UltraVNCAddOnMustBeInstalledBeforeUsingThisConfiguration {
            get {
                return MsgResources.ResourceManager.GetString("UltraVNCAddOnMustBeInstalledBeforeUsingThisConfiguration", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableConnectDropboxYourAccountMayNeedsBeValidateAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableConnectDropboxYourAccountMayNeedsBeValidateAgain", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableDeleteLicense {
            get {
                return MsgResources.ResourceManager.GetString("UnableDeleteLicense", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableFindWaykApplication {
            get {
                return MsgResources.ResourceManager.GetString("UnableFindWaykApplication", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableGetConnectedStateDoYouHaveACCESS_NETWORK_STATEPermission {
            get {
                return MsgResources.ResourceManager.GetString("UnableGetConnectedStateDoYouHaveACCESS_NETWORK_STATEPermission", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableGetWIFIManagerDoYouHaveACCESS_WIFI_STATEPermission {
            get {
                return MsgResources.ResourceManager.GetString("UnableGetWIFIManagerDoYouHaveACCESS_WIFI_STATEPermission", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableSaveLicense {
            get {
                return MsgResources.ResourceManager.GetString("UnableSaveLicense", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAccessDatabaseCheckVPN {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessDatabaseCheckVPN", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAccessDeviceStorage {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessDeviceStorage", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAccessInventoryReport {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessInventoryReport", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAccessRemoteSessions {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessRemoteSessions", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAccessTheClipboardPleaseRetry {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessTheClipboardPleaseRetry", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAccessTheDashlaneVaultPleaseVerifyYourCredentials {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAccessTheDashlaneVaultPleaseVerifyYourCredentials", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAddBasicAuthenticationToUrlTheUrlIsInvalid {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAddBasicAuthenticationToUrlTheUrlIsInvalid", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAddFolderAtLeastOneTemplateIsRequired {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAddFolderAtLeastOneTemplateIsRequired", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAddTheSessionYouHaveReachedTheMaximumAllowedForYourSubscription {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAddTheSessionYouHaveReachedTheMaximumAllowedForYourSubscription", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAddTheUserNoPasswordSpecified {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAddTheUserNoPasswordSpecified", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToAuthenticateToTheService {
            get {
                return MsgResources.ResourceManager.GetString("UnableToAuthenticateToTheService", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCancelTheReset2FARequest {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCancelTheReset2FARequest", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToChangeThePassword {
            get {
                return MsgResources.ResourceManager.GetString("UnableToChangeThePassword", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToChangeTheUserPassword {
            get {
                return MsgResources.ResourceManager.GetString("UnableToChangeTheUserPassword", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCommunicateWithKeePassPleaseVerifyDatabaseIsOpened {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCommunicateWithKeePassPleaseVerifyDatabaseIsOpened", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCommunicateWithPassswordVaultManagerPleaseVerifyDatabaseIsOpened {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCommunicateWithPassswordVaultManagerPleaseVerifyDatabaseIsOpened", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCompleteAutoUpdate {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCompleteAutoUpdate", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCompleteOperationPendingRestart {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCompleteOperationPendingRestart", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnect {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnect", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectCiscoVPN {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectCiscoVPN", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectCiscoVPNProfileNotSpecified {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectCiscoVPNProfileNotSpecified", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectCiscoVPNWithArguments {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectCiscoVPNWithArguments", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectGoOffline {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectGoOffline", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectOrTheDatabaseDoesNotExist {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectOrTheDatabaseDoesNotExist", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectOrTheSecretDoesNotExist {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectOrTheSecretDoesNotExist", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectOutlookPleaseCloseOutlookAndTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectOutlookPleaseCloseOutlookAndTryAgain", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectOutlookYouMayHaveToOpenOutlookBeforeTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectOutlookYouMayHaveToOpenOutlookBeforeTryAgain", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectSonicWallVPN {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectSonicWallVPN", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectSonicWallVPNMissingProfileParameter {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectSonicWallVPNMissingProfileParameter", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToAssetServerPleaseVerifySettingsAndTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToAssetServerPleaseVerifySettingsAndTryAgain", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToLastPassPleaseMakeSureYourInformationIsValid {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToLastPassPleaseMakeSureYourInformationIsValid", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToConnectToDropBox {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToDropBox", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToDropboxPleaseVerifyYourEmailAndPassword {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToDropboxPleaseVerifyYourEmailAndPassword", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToDuo {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToDuo", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToGoToAssistServersPleaseVerifyYourCredentials {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToGoToAssistServersPleaseVerifyYourCredentials", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToHostX {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToHostX", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToHostXWithTheSpecifiedCredentials {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToHostXWithTheSpecifiedCredentials", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToHyperVHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToHyperVHost", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToPasswordstateServerPleaseVerifySettingsAndTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToPasswordstateServerPleaseVerifySettingsAndTryAgain", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToPleasantPasswordServerPleaseVerifySettingsAndTryAgain {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToPleasantPasswordServerPleaseVerifySettingsAndTryAgain", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToSchemaCrLfCrLf {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToSchemaCrLfCrLf", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheDatabaseCrLfCrLf {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheDatabaseCrLfCrLf", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheHost", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheRemoteHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheRemoteHost", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheServerCrLfCrLf {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheServerCrLfCrLf", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheServerNativeClientNotInstalled {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheServerNativeClientNotInstalled", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheServerPleaseVerifyHostUserNameAndPassword {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheServerPleaseVerifyHostUserNameAndPassword", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheSonicWallVPNX {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheSonicWallVPNX", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheSpecifiedHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheSpecifiedHost", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheSpecifiedURL {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheSpecifiedURL", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToTheVPNWithYX {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToTheVPNWithYX", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToVMwareHost {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToVMwareHost", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToXenServer {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToXenServer", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToYourDropboxAccount {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectToYourDropboxAccount", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectVerifyYourSettings {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectVerifyYourSettings", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectVPNWithParameter {
            get {
                return MsgResources.ResourceManager.GetString("UnableToConnectVPNWithParameter", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToContactDomainHaveYouEnteredCredentialsInTheAdministrationCredentials {
            get {
                return MsgResources.ResourceManager.GetString("UnableToContactDomainHaveYouEnteredCredentialsInTheAdministrationCredentials", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCopyToTheClipboardTheValueIsProtected {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCopyToTheClipboardTheValueIsProtected", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToCreateAnOutgoingTunnel {
            get {
                return MsgResources.ResourceManager.GetString("UnableToCreateAnOutgoingTunnel", MsgResources.ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
