namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string UnableToFindTheEntryInTheWindowsCredentialManager {
            get {
                return ResourceManager.GetString("UnableToFindTheEntryInTheWindowsCredentialManager", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheExecutable {
            get {
                return ResourceManager.GetString("UnableToFindTheExecutable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheFileX {
            get {
                return ResourceManager.GetString("UnableToFindTheFileX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheFirefoxApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheFirefoxApplicationMakeSureItSInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheGoogleChromeApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheGoogleChromeApplicationMakeSureItSInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheGreenBowIPSECVPNClientExecutable {
            get {
                return ResourceManager.GetString("UnableToFindTheGreenBowIPSECVPNClientExecutable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheHost {
            get {
                return ResourceManager.GetString("UnableToFindTheHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheHPRGSApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemoteDesktopManagerOptions {
            get {
                return ResourceManager.GetString("UnableToFindTheHPRGSApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemoteDesktopManagerOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheHtmlDocument {
            get {
                return ResourceManager.GetString("UnableToFindTheHtmlDocument", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheKeePassDatabase {
            get {
                return ResourceManager.GetString("UnableToFindTheKeePassDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheKeePassEntry {
            get {
                return ResourceManager.GetString("UnableToFindTheKeePassEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheKittyApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheKittyApplicationMakeSureItSInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheLinkedPhonebookThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheLinkedPhonebookThisSettingWillBeLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheLocalPathFolder {
            get {
                return ResourceManager.GetString("UnableToFindTheLocalPathFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheMacroScriptThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheMacroScriptThisSettingWillBeLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheMRemoteSessionListX {
            get {
                return ResourceManager.GetString("UnableToFindTheMRemoteSessionListX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheMtPuttySessionListX {
            get {
                return ResourceManager.GetString("UnableToFindTheMtPuttySessionListX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheNetSNMPApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemoteDesktopManagerOptions {
            get {
                return ResourceManager.GetString("UnableToFindTheNetSNMPApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemot" +
                        "eDesktopManagerOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindThePasswordVaultManagerEntry {
            get {
                return ResourceManager.GetString("UnableToFindThePasswordVaultManagerEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindThePath {
            get {
                return ResourceManager.GetString("UnableToFindThePath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindThePLinkApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindThePLinkApplicationMakeSureItSInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindThePrivateKeyThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindThePrivateKeyThisSettingWillBeLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindThePrivateVaultCredentialXDoYouWantToSelectAnotherCredential {
            get {
                return ResourceManager.GetString("UnableToFindThePrivateVaultCredentialXDoYouWantToSelectAnotherCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheProxySessionThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheProxySessionThisSettingWillBeLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindThePuttyApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindThePuttyApplicationMakeSureItSInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheRemoteDescktopConnectionManagerSessionListX {
            get {
                return ResourceManager.GetString("UnableToFindTheRemoteDescktopConnectionManagerSessionListX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheRemoteDesktopCommanderExecutable {
            get {
                return ResourceManager.GetString("UnableToFindTheRemoteDesktopCommanderExecutable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheRootInTheMRemoteXML {
            get {
                return ResourceManager.GetString("UnableToFindTheRootInTheMRemoteXML", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheRootInTheXmlFileCrLfCrLfX {
            get {
                return ResourceManager.GetString("UnableToFindTheRootInTheXmlFileCrLfCrLfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheRoyalTSSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheRoyalTSSessionList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheSelectedAccountHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToFindTheSelectedAccountHasItBeenDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheSelectedTemplate {
            get {
                return ResourceManager.GetString("UnableToFindTheSelectedTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheStickyPasswordsSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheStickyPasswordsSessionList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheTeamViewerApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemoteDesktopManagerOptions {
            get {
                return ResourceManager.GetString("UnableToFindTheTeamViewerApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRe" +
                        "moteDesktopManagerOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheTemplatePleaseCheckYourSettings {
            get {
                return ResourceManager.GetString("UnableToFindTheTemplatePleaseCheckYourSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheTerminalsSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheTerminalsSessionList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheVirtualServerClientActiveXPleaseInstallI {
            get {
                return ResourceManager.GetString("UnableToFindTheVirtualServerClientActiveXPleaseInstallI", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheVisionAppRemoteDesktopSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheVisionAppRemoteDesktopSessionList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheVMRCExecutable {
            get {
                return ResourceManager.GetString("UnableToFindTheVMRCExecutable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheVPNSessionThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheVPNSessionThisSettingWillBeLost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheVsionAppRemoteDesktopSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheVsionAppRemoteDesktopSessionList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindTheXApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheXApplicationMakeSureItSInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindWindowsExplorerExecutable {
            get {
                return ResourceManager.GetString("UnableToFindWindowsExplorerExecutable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindXulrunnerExecutable {
            get {
                return ResourceManager.GetString("UnableToFindXulrunnerExecutable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToGetAValidUKI {
            get {
                return ResourceManager.GetString("UnableToGetAValidUKI", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToGetTheListOfRepositories {
            get {
                return ResourceManager.GetString("UnableToGetTheListOfRepositories", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile {
            get {
                return ResourceManager.GetString("UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToImportTheFileX {
            get {
                return ResourceManager.GetString("UnableToImportTheFileX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToInitializeTheLastPassVaultMakeSureYourInformationIsValid {
            get {
                return ResourceManager.GetString("UnableToInitializeTheLastPassVaultMakeSureYourInformationIsValid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToInitializeTheSecurityProvider {
            get {
                return ResourceManager.GetString("UnableToInitializeTheSecurityProvider", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadLastPassEntryHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToLoadLastPassEntryHasItBeenDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadOnePasswordEntryHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToLoadOnePasswordEntryHasItBeenDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadOptionFile {
            get {
                return ResourceManager.GetString("UnableToLoadOptionFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadPasswordBoxEntryHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToLoadPasswordBoxEntryHasItBeenDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadPuTTYSessionsFromFile {
            get {
                return ResourceManager.GetString("UnableToLoadPuTTYSessionsFromFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadSessionWithTheIDX {
            get {
                return ResourceManager.GetString("UnableToLoadSessionWithTheIDX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadSessionWithTheIDXCrLfYCrLfZ {
            get {
                return ResourceManager.GetString("UnableToLoadSessionWithTheIDXCrLfYCrLfZ", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheData {
            get {
                return ResourceManager.GetString("UnableToLoadTheData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheFavoritesTheFileIsInvalid {
            get {
                return ResourceManager.GetString("UnableToLoadTheFavoritesTheFileIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheKey {
            get {
                return ResourceManager.GetString("UnableToLoadTheKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheMRemoteSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheMRemoteSessionFromXML", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheMtPuttySessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheMtPuttySessionFromXML", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheRDTabsSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheRDTabsSessionFromXML", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheRoyalTSSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheRoyalTSSessionFromXML", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheSecurityConfiguration {
            get {
                return ResourceManager.GetString("UnableToLoadTheSecurityConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheSessionFromFile {
            get {
                return ResourceManager.GetString("UnableToLoadTheSessionFromFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheSessionFromTheXmlFileCrLfCrLfX {
            get {
                return ResourceManager.GetString("UnableToLoadTheSessionFromTheXmlFileCrLfCrLfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheSQLiteDataSourceTheSavedMasterKeyIsInvalid {
            get {
                return ResourceManager.GetString("UnableToLoadTheSQLiteDataSourceTheSavedMasterKeyIsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheTerminalsSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheTerminalsSessionFromXML", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadTheVisionAppRemoteDesktopSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheVisionAppRemoteDesktopSessionFromXML", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoadZohoVaultEntryHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToLoadZohoVaultEntryHasItBeenDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLoginToSpiceworks {
            get {
                return ResourceManager.GetString("UnableToLoginToSpiceworks", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLogoffTheSession {
            get {
                return ResourceManager.GetString("UnableToLogoffTheSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToLogoffTheSessionTheUserMustBeSpecifiedInTheConnection {
            get {
                return ResourceManager.GetString("UnableToLogoffTheSessionTheUserMustBeSpecifiedInTheConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToMoveXToY {
            get {
                return ResourceManager.GetString("UnableToMoveXToY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToNavigateUseUrlEncodeCredentials {
            get {
                return ResourceManager.GetString("UnableToNavigateUseUrlEncodeCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenCommunicationSessionContinue {
            get {
                return ResourceManager.GetString("UnableToOpenCommunicationSessionContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenEncryptedFile {
            get {
                return ResourceManager.GetString("UnableToOpenEncryptedFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenOnePasswordDataFolder {
            get {
                return ResourceManager.GetString("UnableToOpenOnePasswordDataFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenSkyDriveSessionPleaseVerifyYourSetting {
            get {
                return ResourceManager.GetString("UnableToOpenSkyDriveSessionPleaseVerifyYourSetting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenTheDocument {
            get {
                return ResourceManager.GetString("UnableToOpenTheDocument", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenThePhonebook {
            get {
                return ResourceManager.GetString("UnableToOpenThePhonebook", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenTheServerHomePage {
            get {
                return ResourceManager.GetString("UnableToOpenTheServerHomePage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenTheShareFolders {
            get {
                return ResourceManager.GetString("UnableToOpenTheShareFolders", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenTheUrl {
            get {
                return ResourceManager.GetString("UnableToOpenTheUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenTheURLPleaseMakeSureTheURLIsValid {
            get {
                return ResourceManager.GetString("UnableToOpenTheURLPleaseMakeSureTheURLIsValid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToOpenVPNContinue {
            get {
                return ResourceManager.GetString("UnableToOpenVPNContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToPingHostX {
            get {
                return ResourceManager.GetString("UnableToPingHostX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToPprocessRequest {
            get {
                return ResourceManager.GetString("UnableToPprocessRequest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToReadTheConnectionData {
            get {
                return ResourceManager.GetString("UnableToReadTheConnectionData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToReadTheConnectionID {
            get {
                return ResourceManager.GetString("UnableToReadTheConnectionID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToReadTheOldOfflineData {
            get {
                return ResourceManager.GetString("UnableToReadTheOldOfflineData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToReconnect {
            get {
                return ResourceManager.GetString("UnableToReconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToRefreshTheCurrentTokenOrGetANewOne {
            get {
                return ResourceManager.GetString("UnableToRefreshTheCurrentTokenOrGetANewOne", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToRegisterStandardEdition {
            get {
                return ResourceManager.GetString("UnableToRegisterStandardEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToRemove2FA {
            get {
                return ResourceManager.GetString("UnableToRemove2FA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToRenameKeyX {
            get {
                return ResourceManager.GetString("UnableToRenameKeyX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToRenameTheSelection {
            get {
                return ResourceManager.GetString("UnableToRenameTheSelection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
