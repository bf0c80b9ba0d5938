namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class MsgResources {
        
        public static string FileContentEncrypted {
            get {
                return ResourceManager.GetString("FileContentEncrypted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileDownloadedSuccessfullyX {
            get {
                return ResourceManager.GetString("FileDownloadedSuccessfullyX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileDownloadWasCancelledForX {
            get {
                return ResourceManager.GetString("FileDownloadWasCancelledForX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileIsLockedByAnotherProcess {
            get {
                return ResourceManager.GetString("FileIsLockedByAnotherProcess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileMasterKey {
            get {
                return ResourceManager.GetString("FileMasterKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileProcessingFailed {
            get {
                return ResourceManager.GetString("FileProcessingFailed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Files {
            get {
                return ResourceManager.GetString("Files", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileSaved {
            get {
                return ResourceManager.GetString("FileSaved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileSkipped {
            get {
                return ResourceManager.GetString("FileSkipped", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileTransferred {
            get {
                return ResourceManager.GetString("FileTransferred", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileUploaded {
            get {
                return ResourceManager.GetString("FileUploaded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileUploadedSuccessfullyX {
            get {
                return ResourceManager.GetString("FileUploadedSuccessfullyX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileUploadFailed {
            get {
                return ResourceManager.GetString("FileUploadFailed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FileUploadWasCancelledForX {
            get {
                return ResourceManager.GetString("FileUploadWasCancelledForX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string Filling {
            get {
                return ResourceManager.GetString("Filling", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FilteringThePasswordManagerProEntries {
            get {
                return ResourceManager.GetString("FilteringThePasswordManagerProEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FindingComputers {
            get {
                return ResourceManager.GetString("FindingComputers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FinishedSearchingNoMatchesWereFound {
            get {
                return ResourceManager.GetString("FinishedSearchingNoMatchesWereFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FIPSMustBeEnabled {
            get {
                return ResourceManager.GetString("FIPSMustBeEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Folder {
            get {
                return ResourceManager.GetString("Folder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FolderCreation {
            get {
                return ResourceManager.GetString("FolderCreation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FoldersAreNotAllowedForDragAndDrop {
            get {
                return ResourceManager.GetString("FoldersAreNotAllowedForDragAndDrop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FontXIsNotSupportedPleaseChooseAnother {
            get {
                return ResourceManager.GetString("FontXIsNotSupportedPleaseChooseAnother", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ForceRefreshInfo {
            get {
                return ResourceManager.GetString("ForceRefreshInfo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ForYourInformation {
            get {
                return ResourceManager.GetString("ForYourInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FoundXLogs {
            get {
                return ResourceManager.GetString("FoundXLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FreeUpgradePeriodOverMessage {
            get {
                return ResourceManager.GetString("FreeUpgradePeriodOverMessage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FtpFileFolderCreation {
            get {
                return ResourceManager.GetString("FtpFileFolderCreation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GatewayServerRequired {
            get {
                return ResourceManager.GetString("GatewayServerRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GeneratingInventoryReportsOnlyAvailableInBRAROVANOrWithDaldevelProxy {
            get {
                return ResourceManager.GetString("GeneratingInventoryReportsOnlyAvailableInBRAROVANOrWithDaldevelProxy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GeneratingPasswords {
            get {
                return ResourceManager.GetString("GeneratingPasswords", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GeneratingValidityReport {
            get {
                return ResourceManager.GetString("GeneratingValidityReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GetCredentialFailedX {
            get {
                return ResourceManager.GetString("GetCredentialFailedX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GetManagedAccountsFailedX {
            get {
                return ResourceManager.GetString("GetManagedAccountsFailedX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GetManagedSystemsPlatformFailedX {
            get {
                return ResourceManager.GetString("GetManagedSystemsPlatformFailedX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GetRequestsFailedX {
            get {
                return ResourceManager.GetString("GetRequestsFailedX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GetScreenConnectZippedUpOSXAppBundleOrLaunchTheAppAlreadyInstalledOnYourDefice {
            get {
                return ResourceManager.GetString("GetScreenConnectZippedUpOSXAppBundleOrLaunchTheAppAlreadyInstalledOnYourDefice", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GettingHyperVThumbnailOfX {
            get {
                return ResourceManager.GetString("GettingHyperVThumbnailOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GettingInstallationFileXAsY {
            get {
                return ResourceManager.GetString("GettingInstallationFileXAsY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GettingRepositories {
            get {
                return ResourceManager.GetString("GettingRepositories", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GivenPassphrasesDoNotMatch {
            get {
                return ResourceManager.GetString("GivenPassphrasesDoNotMatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GoingOnline {
            get {
                return ResourceManager.GetString("GoingOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GoogleAuthenticatorCodeIsRequired {
            get {
                return ResourceManager.GetString("GoogleAuthenticatorCodeIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GoToAssistOpeningSession {
            get {
                return ResourceManager.GetString("GoToAssistOpeningSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GoWebAddressBelowToJoin {
            get {
                return ResourceManager.GetString("GoWebAddressBelowToJoin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string GroupNameIsRequired {
            get {
                return ResourceManager.GetString("GroupNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HandbookPagesToSaveMustAllBeForSameConnection {
            get {
                return ResourceManager.GetString("HandbookPagesToSaveMustAllBeForSameConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HardRebootXenServerVirtualMachine {
            get {
                return ResourceManager.GetString("HardRebootXenServerVirtualMachine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HardShutdownXenServerVirtualMachine {
            get {
                return ResourceManager.GetString("HardShutdownXenServerVirtualMachine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HelpMessagesHaveBeenReset {
            get {
                return ResourceManager.GetString("HelpMessagesHaveBeenReset", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HideX {
            get {
                return ResourceManager.GetString("HideX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HierarchyRetrievedXYInXZ {
            get {
                return ResourceManager.GetString("HierarchyRetrievedXYInXZ", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostNameRequiredWithTemplate {
            get {
                return ResourceManager.GetString("HostNameRequiredWithTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostNamesWereCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("HostNamesWereCopiedInTheClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostNameWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("HostNameWasCopiedInTheClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostNotRespondingCannotResolvedVerifySettingsAvailability {
            get {
                return ResourceManager.GetString("HostNotRespondingCannotResolvedVerifySettingsAvailability", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostOverload {
            get {
                return ResourceManager.GetString("HostOverload", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostUsernameAndPasswordAreRequired {
            get {
                return ResourceManager.GetString("HostUsernameAndPasswordAreRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HowDoYouWantToConnectToTheMachine {
            get {
                return ResourceManager.GetString("HowDoYouWantToConnectToTheMachine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HowDoYouWantToCreateTheDeployment {
            get {
                return ResourceManager.GetString("HowDoYouWantToCreateTheDeployment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HowDoYouWantToImportYourPuttySessions {
            get {
                return ResourceManager.GetString("HowDoYouWantToImportYourPuttySessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HowDoYouWantToImportYourRealVNCContacts {
            get {
                return ResourceManager.GetString("HowDoYouWantToImportYourRealVNCContacts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HowDoYouWantToSaveYourNewPlayList {
            get {
                return ResourceManager.GetString("HowDoYouWantToSaveYourNewPlayList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HowDoYouWantToStopTheVMRole {
            get {
                return ResourceManager.GetString("HowDoYouWantToStopTheVMRole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HttpsForceIISMismatchContinueYesNo {
            get {
                return ResourceManager.GetString("HttpsForceIISMismatchContinueYesNo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IISMustBeInstalled {
            get {
                return ResourceManager.GetString("IISMustBeInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IISMustBeInstalledToAccessThisFeature {
            get {
                return ResourceManager.GetString("IISMustBeInstalledToAccessThisFeature", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IllegalCharsInTheName {
            get {
                return ResourceManager.GetString("IllegalCharsInTheName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportADifferentFile {
            get {
                return ResourceManager.GetString("ImportADifferentFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportAsContact {
            get {
                return ResourceManager.GetString("ImportAsContact", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportAsGroups {
            get {
                return ResourceManager.GetString("ImportAsGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportAsTags {
            get {
                return ResourceManager.GetString("ImportAsTags", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportAsVNCConnections {
            get {
                return ResourceManager.GetString("ImportAsVNCConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCanEdit {
            get {
                return ResourceManager.GetString("ImportCanEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCantAdd {
            get {
                return ResourceManager.GetString("ImportCantAdd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCantAddDetails {
            get {
                return ResourceManager.GetString("ImportCantAddDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportCantEditDetails {
            get {
                return ResourceManager.GetString("ImportCantEditDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportDataSourceIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("ImportDataSourceIsOnlyAvailableInTheXEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Imported {
            get {
                return ResourceManager.GetString("Imported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportedXNewDataSources {
            get {
                return ResourceManager.GetString("ImportedXNewDataSources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportFromFreeEdition {
            get {
                return ResourceManager.GetString("ImportFromFreeEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Importing {
            get {
                return ResourceManager.GetString("Importing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportingComputers {
            get {
                return ResourceManager.GetString("ImportingComputers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportingDataSources {
            get {
                return ResourceManager.GetString("ImportingDataSources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportingMicrosoftAzureConnections {
            get {
                return ResourceManager.GetString("ImportingMicrosoftAzureConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportIsDuplicate {
            get {
                return ResourceManager.GetString("ImportIsDuplicate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportIsDuplicateDetails {
            get {
                return ResourceManager.GetString("ImportIsDuplicateDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportOperationFailed {
            get {
                return ResourceManager.GetString("ImportOperationFailed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportRDPcontent {
            get {
                return ResourceManager.GetString("ImportRDPcontent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportSessionData {
            get {
                return ResourceManager.GetString("ImportSessionData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportSessionLink {
            get {
                return ResourceManager.GetString("ImportSessionLink", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImportSucceed {
            get {
                return ResourceManager.GetString("ImportSucceed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ImpossibleToParentToAGroupEntry {
            get {
                return ResourceManager.GetString("ImpossibleToParentToAGroupEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IncompatibleProtocol {
            get {
                return ResourceManager.GetString("IncompatibleProtocol", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InitializingDataSource {
            get {
                return ResourceManager.GetString("InitializingDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InitialStartupDelay {
            get {
                return ResourceManager.GetString("InitialStartupDelay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InsertImageFileTitle {
            get {
                return ResourceManager.GetString("InsertImageFileTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InstallationPath {
            get {
                return ResourceManager.GetString("InstallationPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InstallationZipFileDoesNotExist {
            get {
                return ResourceManager.GetString("InstallationZipFileDoesNotExist", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InstallerFileGenerator {
            get {
                return ResourceManager.GetString("InstallerFileGenerator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InstallerPackageGenerator {
            get {
                return ResourceManager.GetString("InstallerPackageGenerator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InstallNow {
            get {
                return ResourceManager.GetString("InstallNow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string InstallWhenClosing {
            get {
                return ResourceManager.GetString("InstallWhenClosing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string IntegrationKeyIsRequired {
            get {
                return ResourceManager.GetString("IntegrationKeyIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
