namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string UnableToFindTheEntryInTheWindowsCredentialManager {
            get {
                return ResourceManager.GetString("UnableToFindTheEntryInTheWindowsCredentialManager", resourceCulture);
            }
        }
        
        public static string UnableToFindTheExecutable {
            get {
                return ResourceManager.GetString("UnableToFindTheExecutable", resourceCulture);
            }
        }
        
        public static string UnableToFindTheFileX {
            get {
                return ResourceManager.GetString("UnableToFindTheFileX", resourceCulture);
            }
        }
        
        public static string UnableToFindTheFirefoxApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheFirefoxApplicationMakeSureItSInstalled", resourceCulture);
            }
        }
        
        public static string UnableToFindTheGoogleChromeApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheGoogleChromeApplicationMakeSureItSInstalled", resourceCulture);
            }
        }
        
        public static string UnableToFindTheGreenBowIPSECVPNClientExecutable {
            get {
                return ResourceManager.GetString("UnableToFindTheGreenBowIPSECVPNClientExecutable", resourceCulture);
            }
        }
        
        public static string UnableToFindTheHost {
            get {
                return ResourceManager.GetString("UnableToFindTheHost", resourceCulture);
            }
        }
        
        public static string UnableToFindTheHPRGSApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemoteDesktopManagerOptions {
            get {
                return ResourceManager.GetString("UnableToFindTheHPRGSApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemoteDesktopManagerOptions", resourceCulture);
            }
        }
        
        public static string UnableToFindTheHtmlDocument {
            get {
                return ResourceManager.GetString("UnableToFindTheHtmlDocument", resourceCulture);
            }
        }
        
        public static string UnableToFindTheKeePassDatabase {
            get {
                return ResourceManager.GetString("UnableToFindTheKeePassDatabase", resourceCulture);
            }
        }
        
        public static string UnableToFindTheKeePassEntry {
            get {
                return ResourceManager.GetString("UnableToFindTheKeePassEntry", resourceCulture);
            }
        }
        
        public static string UnableToFindTheKittyApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheKittyApplicationMakeSureItSInstalled", resourceCulture);
            }
        }
        
        public static string UnableToFindTheLinkedPhonebookThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheLinkedPhonebookThisSettingWillBeLost", resourceCulture);
            }
        }
        
        public static string UnableToFindTheLocalPathFolder {
            get {
                return ResourceManager.GetString("UnableToFindTheLocalPathFolder", resourceCulture);
            }
        }
        
        public static string UnableToFindTheMacroScriptThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheMacroScriptThisSettingWillBeLost", resourceCulture);
            }
        }
        
        public static string UnableToFindTheMRemoteSessionListX {
            get {
                return ResourceManager.GetString("UnableToFindTheMRemoteSessionListX", resourceCulture);
            }
        }
        
        public static string UnableToFindTheMtPuttySessionListX {
            get {
                return ResourceManager.GetString("UnableToFindTheMtPuttySessionListX", resourceCulture);
            }
        }
        
        public static string UnableToFindTheNetSNMPApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemoteDesktopManagerOptions {
            get {
                return ResourceManager.GetString("UnableToFindTheNetSNMPApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemot" +
                        "eDesktopManagerOptions", resourceCulture);
            }
        }
        
        public static string UnableToFindThePasswordVaultManagerEntry {
            get {
                return ResourceManager.GetString("UnableToFindThePasswordVaultManagerEntry", resourceCulture);
            }
        }
        
        public static string UnableToFindThePath {
            get {
                return ResourceManager.GetString("UnableToFindThePath", resourceCulture);
            }
        }
        
        public static string UnableToFindThePLinkApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindThePLinkApplicationMakeSureItSInstalled", resourceCulture);
            }
        }
        
        public static string UnableToFindThePrivateKeyThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindThePrivateKeyThisSettingWillBeLost", resourceCulture);
            }
        }
        
        public static string UnableToFindThePrivateVaultCredentialXDoYouWantToSelectAnotherCredential {
            get {
                return ResourceManager.GetString("UnableToFindThePrivateVaultCredentialXDoYouWantToSelectAnotherCredential", resourceCulture);
            }
        }
        
        public static string UnableToFindTheProxySessionThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheProxySessionThisSettingWillBeLost", resourceCulture);
            }
        }
        
        public static string UnableToFindThePuttyApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindThePuttyApplicationMakeSureItSInstalled", resourceCulture);
            }
        }
        
        public static string UnableToFindTheRemoteDescktopConnectionManagerSessionListX {
            get {
                return ResourceManager.GetString("UnableToFindTheRemoteDescktopConnectionManagerSessionListX", resourceCulture);
            }
        }
        
        public static string UnableToFindTheRemoteDesktopCommanderExecutable {
            get {
                return ResourceManager.GetString("UnableToFindTheRemoteDesktopCommanderExecutable", resourceCulture);
            }
        }
        
        public static string UnableToFindTheRootInTheMRemoteXML {
            get {
                return ResourceManager.GetString("UnableToFindTheRootInTheMRemoteXML", resourceCulture);
            }
        }
        
        public static string UnableToFindTheRootInTheXmlFileCrLfCrLfX {
            get {
                return ResourceManager.GetString("UnableToFindTheRootInTheXmlFileCrLfCrLfX", resourceCulture);
            }
        }
        
        public static string UnableToFindTheRoyalTSSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheRoyalTSSessionList", resourceCulture);
            }
        }
        
        public static string UnableToFindTheSelectedAccountHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToFindTheSelectedAccountHasItBeenDeleted", resourceCulture);
            }
        }
        
        public static string UnableToFindTheSelectedTemplate {
            get {
                return ResourceManager.GetString("UnableToFindTheSelectedTemplate", resourceCulture);
            }
        }
        
        public static string UnableToFindTheStickyPasswordsSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheStickyPasswordsSessionList", resourceCulture);
            }
        }
        
        public static string UnableToFindTheTeamViewerApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRemoteDesktopManagerOptions {
            get {
                return ResourceManager.GetString("UnableToFindTheTeamViewerApplicationMakeSureItSInstalledAndCheckTheConfiguredPathInTheRe" +
                        "moteDesktopManagerOptions", resourceCulture);
            }
        }
        
        public static string UnableToFindTheTemplatePleaseCheckYourSettings {
            get {
                return ResourceManager.GetString("UnableToFindTheTemplatePleaseCheckYourSettings", resourceCulture);
            }
        }
        
        public static string UnableToFindTheTerminalsSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheTerminalsSessionList", resourceCulture);
            }
        }
        
        public static string UnableToFindTheVirtualServerClientActiveXPleaseInstallI {
            get {
                return ResourceManager.GetString("UnableToFindTheVirtualServerClientActiveXPleaseInstallI", resourceCulture);
            }
        }
        
        public static string UnableToFindTheVisionAppRemoteDesktopSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheVisionAppRemoteDesktopSessionList", resourceCulture);
            }
        }
        
        public static string UnableToFindTheVMRCExecutable {
            get {
                return ResourceManager.GetString("UnableToFindTheVMRCExecutable", resourceCulture);
            }
        }
        
        public static string UnableToFindTheVPNSessionThisSettingWillBeLost {
            get {
                return ResourceManager.GetString("UnableToFindTheVPNSessionThisSettingWillBeLost", resourceCulture);
            }
        }
        
        public static string UnableToFindTheVsionAppRemoteDesktopSessionList {
            get {
                return ResourceManager.GetString("UnableToFindTheVsionAppRemoteDesktopSessionList", resourceCulture);
            }
        }
        
        public static string UnableToFindTheXApplicationMakeSureItSInstalled {
            get {
                return ResourceManager.GetString("UnableToFindTheXApplicationMakeSureItSInstalled", resourceCulture);
            }
        }
        
        public static string UnableToFindWindowsExplorerExecutable {
            get {
                return ResourceManager.GetString("UnableToFindWindowsExplorerExecutable", resourceCulture);
            }
        }
        
        public static string UnableToFindXulrunnerExecutable {
            get {
                return ResourceManager.GetString("UnableToFindXulrunnerExecutable", resourceCulture);
            }
        }
        
        public static string UnableToGetAValidUKI {
            get {
                return ResourceManager.GetString("UnableToGetAValidUKI", resourceCulture);
            }
        }
        
        public static string UnableToGetTheListOfRepositories {
            get {
                return ResourceManager.GetString("UnableToGetTheListOfRepositories", resourceCulture);
            }
        }
        
        public static string UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile {
            get {
                return ResourceManager.GetString("UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile", resourceCulture);
            }
        }
        
        public static string UnableToImportTheFileX {
            get {
                return ResourceManager.GetString("UnableToImportTheFileX", resourceCulture);
            }
        }
        
        public static string UnableToInitializeTheLastPassVaultMakeSureYourInformationIsValid {
            get {
                return ResourceManager.GetString("UnableToInitializeTheLastPassVaultMakeSureYourInformationIsValid", resourceCulture);
            }
        }
        
        public static string UnableToInitializeTheSecurityProvider {
            get {
                return ResourceManager.GetString("UnableToInitializeTheSecurityProvider", resourceCulture);
            }
        }
        
        public static string UnableToLoadLastPassEntryHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToLoadLastPassEntryHasItBeenDeleted", resourceCulture);
            }
        }
        
        public static string UnableToLoadOnePasswordEntryHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToLoadOnePasswordEntryHasItBeenDeleted", resourceCulture);
            }
        }
        
        public static string UnableToLoadOptionFile {
            get {
                return ResourceManager.GetString("UnableToLoadOptionFile", resourceCulture);
            }
        }
        
        public static string UnableToLoadPasswordBoxEntryHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToLoadPasswordBoxEntryHasItBeenDeleted", resourceCulture);
            }
        }
        
        public static string UnableToLoadPuTTYSessionsFromFile {
            get {
                return ResourceManager.GetString("UnableToLoadPuTTYSessionsFromFile", resourceCulture);
            }
        }
        
        public static string UnableToLoadSessionWithTheIDX {
            get {
                return ResourceManager.GetString("UnableToLoadSessionWithTheIDX", resourceCulture);
            }
        }
        
        public static string UnableToLoadSessionWithTheIDXCrLfYCrLfZ {
            get {
                return ResourceManager.GetString("UnableToLoadSessionWithTheIDXCrLfYCrLfZ", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheData {
            get {
                return ResourceManager.GetString("UnableToLoadTheData", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheFavoritesTheFileIsInvalid {
            get {
                return ResourceManager.GetString("UnableToLoadTheFavoritesTheFileIsInvalid", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheKey {
            get {
                return ResourceManager.GetString("UnableToLoadTheKey", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheMRemoteSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheMRemoteSessionFromXML", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheMtPuttySessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheMtPuttySessionFromXML", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheRDTabsSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheRDTabsSessionFromXML", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheRoyalTSSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheRoyalTSSessionFromXML", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheSecurityConfiguration {
            get {
                return ResourceManager.GetString("UnableToLoadTheSecurityConfiguration", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheSessionFromFile {
            get {
                return ResourceManager.GetString("UnableToLoadTheSessionFromFile", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheSessionFromTheXmlFileCrLfCrLfX {
            get {
                return ResourceManager.GetString("UnableToLoadTheSessionFromTheXmlFileCrLfCrLfX", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheSQLiteDataSourceTheSavedMasterKeyIsInvalid {
            get {
                return ResourceManager.GetString("UnableToLoadTheSQLiteDataSourceTheSavedMasterKeyIsInvalid", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheTerminalsSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheTerminalsSessionFromXML", resourceCulture);
            }
        }
        
        public static string UnableToLoadTheVisionAppRemoteDesktopSessionFromXML {
            get {
                return ResourceManager.GetString("UnableToLoadTheVisionAppRemoteDesktopSessionFromXML", resourceCulture);
            }
        }
        
        public static string UnableToLoadZohoVaultEntryHasItBeenDeleted {
            get {
                return ResourceManager.GetString("UnableToLoadZohoVaultEntryHasItBeenDeleted", resourceCulture);
            }
        }
        
        public static string UnableToLoginToSpiceworks {
            get {
                return ResourceManager.GetString("UnableToLoginToSpiceworks", resourceCulture);
            }
        }
        
        public static string UnableToLogoffTheSession {
            get {
                return ResourceManager.GetString("UnableToLogoffTheSession", resourceCulture);
            }
        }
        
        public static string UnableToLogoffTheSessionTheUserMustBeSpecifiedInTheConnection {
            get {
                return ResourceManager.GetString("UnableToLogoffTheSessionTheUserMustBeSpecifiedInTheConnection", resourceCulture);
            }
        }
        
        public static string UnableToMoveXToY {
            get {
                return ResourceManager.GetString("UnableToMoveXToY", resourceCulture);
            }
        }
        
        public static string UnableToNavigateUseUrlEncodeCredentials {
            get {
                return ResourceManager.GetString("UnableToNavigateUseUrlEncodeCredentials", resourceCulture);
            }
        }
        
        public static string UnableToOpenCommunicationSessionContinue {
            get {
                return ResourceManager.GetString("UnableToOpenCommunicationSessionContinue", resourceCulture);
            }
        }
        
        public static string UnableToOpenEncryptedFile {
            get {
                return ResourceManager.GetString("UnableToOpenEncryptedFile", resourceCulture);
            }
        }
        
        public static string UnableToOpenOnePasswordDataFolder {
            get {
                return ResourceManager.GetString("UnableToOpenOnePasswordDataFolder", resourceCulture);
            }
        }
        
        public static string UnableToOpenSkyDriveSessionPleaseVerifyYourSetting {
            get {
                return ResourceManager.GetString("UnableToOpenSkyDriveSessionPleaseVerifyYourSetting", resourceCulture);
            }
        }
        
        public static string UnableToOpenTheDocument {
            get {
                return ResourceManager.GetString("UnableToOpenTheDocument", resourceCulture);
            }
        }
        
        public static string UnableToOpenThePhonebook {
            get {
                return ResourceManager.GetString("UnableToOpenThePhonebook", resourceCulture);
            }
        }
        
        public static string UnableToOpenTheServerHomePage {
            get {
                return ResourceManager.GetString("UnableToOpenTheServerHomePage", resourceCulture);
            }
        }
        
        public static string UnableToOpenTheShareFolders {
            get {
                return ResourceManager.GetString("UnableToOpenTheShareFolders", resourceCulture);
            }
        }
        
        public static string UnableToOpenTheUrl {
            get {
                return ResourceManager.GetString("UnableToOpenTheUrl", resourceCulture);
            }
        }
        
        public static string UnableToOpenTheURLPleaseMakeSureTheURLIsValid {
            get {
                return ResourceManager.GetString("UnableToOpenTheURLPleaseMakeSureTheURLIsValid", resourceCulture);
            }
        }
        
        public static string UnableToOpenVPNContinue {
            get {
                return ResourceManager.GetString("UnableToOpenVPNContinue", resourceCulture);
            }
        }
        
        public static string UnableToPingHostX {
            get {
                return ResourceManager.GetString("UnableToPingHostX", resourceCulture);
            }
        }
        
        public static string UnableToPprocessRequest {
            get {
                return ResourceManager.GetString("UnableToPprocessRequest", resourceCulture);
            }
        }
        
        public static string UnableToReadTheConnectionData {
            get {
                return ResourceManager.GetString("UnableToReadTheConnectionData", resourceCulture);
            }
        }
        
        public static string UnableToReadTheConnectionID {
            get {
                return ResourceManager.GetString("UnableToReadTheConnectionID", resourceCulture);
            }
        }
        
        public static string UnableToReadTheOldOfflineData {
            get {
                return ResourceManager.GetString("UnableToReadTheOldOfflineData", resourceCulture);
            }
        }
        
        public static string UnableToReconnect {
            get {
                return ResourceManager.GetString("UnableToReconnect", resourceCulture);
            }
        }
        
        public static string UnableToRefreshTheCurrentTokenOrGetANewOne {
            get {
                return ResourceManager.GetString("UnableToRefreshTheCurrentTokenOrGetANewOne", resourceCulture);
            }
        }
        
        public static string UnableToRegisterStandardEdition {
            get {
                return ResourceManager.GetString("UnableToRegisterStandardEdition", resourceCulture);
            }
        }
        
        public static string UnableToRemove2FA {
            get {
                return ResourceManager.GetString("UnableToRemove2FA", resourceCulture);
            }
        }
        
        public static string UnableToRenameKeyX {
            get {
                return ResourceManager.GetString("UnableToRenameKeyX", resourceCulture);
            }
        }
        
        public static string UnableToRenameTheSelection {
            get {
                return ResourceManager.GetString("UnableToRenameTheSelection", resourceCulture);
            }
        }
    }
}
