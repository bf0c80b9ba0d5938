namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class MsgResources {
        
        public static string FileContentEncrypted {
            get {
                return ResourceManager.GetString("FileContentEncrypted", resourceCulture);
            }
        }
        
        public static string FileDownloadedSuccessfullyX {
            get {
                return ResourceManager.GetString("FileDownloadedSuccessfullyX", resourceCulture);
            }
        }
        
        public static string FileDownloadWasCancelledForX {
            get {
                return ResourceManager.GetString("FileDownloadWasCancelledForX", resourceCulture);
            }
        }
        
        public static string FileIsLockedByAnotherProcess {
            get {
                return ResourceManager.GetString("FileIsLockedByAnotherProcess", resourceCulture);
            }
        }
        
        public static string FileMasterKey {
            get {
                return ResourceManager.GetString("FileMasterKey", resourceCulture);
            }
        }
        
        public static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        public static string FileProcessingFailed {
            get {
                return ResourceManager.GetString("FileProcessingFailed", resourceCulture);
            }
        }
        
        public static string Files {
            get {
                return ResourceManager.GetString("Files", resourceCulture);
            }
        }
        
        public static string FileSaved {
            get {
                return ResourceManager.GetString("FileSaved", resourceCulture);
            }
        }
        
        public static string FileSkipped {
            get {
                return ResourceManager.GetString("FileSkipped", resourceCulture);
            }
        }
        
        public static string FileTransferred {
            get {
                return ResourceManager.GetString("FileTransferred", resourceCulture);
            }
        }
        
        public static string FileUploaded {
            get {
                return ResourceManager.GetString("FileUploaded", resourceCulture);
            }
        }
        
        public static string FileUploadedSuccessfullyX {
            get {
                return ResourceManager.GetString("FileUploadedSuccessfullyX", resourceCulture);
            }
        }
        
        public static string FileUploadFailed {
            get {
                return ResourceManager.GetString("FileUploadFailed", resourceCulture);
            }
        }
        
        public static string FileUploadWasCancelledForX {
            get {
                return ResourceManager.GetString("FileUploadWasCancelledForX", resourceCulture);
            }
        }

        public static string Filling {
            get {
                return ResourceManager.GetString("Filling", resourceCulture);
            }
        }
        
        public static string FilteringThePasswordManagerProEntries {
            get {
                return ResourceManager.GetString("FilteringThePasswordManagerProEntries", resourceCulture);
            }
        }
        
        public static string FindingComputers {
            get {
                return ResourceManager.GetString("FindingComputers", resourceCulture);
            }
        }
        
        public static string FinishedSearchingNoMatchesWereFound {
            get {
                return ResourceManager.GetString("FinishedSearchingNoMatchesWereFound", resourceCulture);
            }
        }
        
        public static string FIPSMustBeEnabled {
            get {
                return ResourceManager.GetString("FIPSMustBeEnabled", resourceCulture);
            }
        }
        
        public static string Folder {
            get {
                return ResourceManager.GetString("Folder", resourceCulture);
            }
        }
        
        public static string FolderCreation {
            get {
                return ResourceManager.GetString("FolderCreation", resourceCulture);
            }
        }
        
        public static string FoldersAreNotAllowedForDragAndDrop {
            get {
                return ResourceManager.GetString("FoldersAreNotAllowedForDragAndDrop", resourceCulture);
            }
        }
        
        public static string FontXIsNotSupportedPleaseChooseAnother {
            get {
                return ResourceManager.GetString("FontXIsNotSupportedPleaseChooseAnother", resourceCulture);
            }
        }
        
        public static string ForceRefreshInfo {
            get {
                return ResourceManager.GetString("ForceRefreshInfo", resourceCulture);
            }
        }
        
        public static string ForYourInformation {
            get {
                return ResourceManager.GetString("ForYourInformation", resourceCulture);
            }
        }
        
        public static string FoundXLogs {
            get {
                return ResourceManager.GetString("FoundXLogs", resourceCulture);
            }
        }
        
        public static string FreeUpgradePeriodOverMessage {
            get {
                return ResourceManager.GetString("FreeUpgradePeriodOverMessage", resourceCulture);
            }
        }
        
        public static string FtpFileFolderCreation {
            get {
                return ResourceManager.GetString("FtpFileFolderCreation", resourceCulture);
            }
        }
        
        public static string GatewayServerRequired {
            get {
                return ResourceManager.GetString("GatewayServerRequired", resourceCulture);
            }
        }
        
        public static string GeneratingInventoryReportsOnlyAvailableInBRAROVANOrWithDaldevelProxy {
            get {
                return ResourceManager.GetString("GeneratingInventoryReportsOnlyAvailableInBRAROVANOrWithDaldevelProxy", resourceCulture);
            }
        }
        
        public static string GeneratingPasswords {
            get {
                return ResourceManager.GetString("GeneratingPasswords", resourceCulture);
            }
        }
        
        public static string GeneratingValidityReport {
            get {
                return ResourceManager.GetString("GeneratingValidityReport", resourceCulture);
            }
        }
        
        public static string GetCredentialFailedX {
            get {
                return ResourceManager.GetString("GetCredentialFailedX", resourceCulture);
            }
        }
        
        public static string GetManagedAccountsFailedX {
            get {
                return ResourceManager.GetString("GetManagedAccountsFailedX", resourceCulture);
            }
        }
        
        public static string GetManagedSystemsPlatformFailedX {
            get {
                return ResourceManager.GetString("GetManagedSystemsPlatformFailedX", resourceCulture);
            }
        }
        
        public static string GetRequestsFailedX {
            get {
                return ResourceManager.GetString("GetRequestsFailedX", resourceCulture);
            }
        }
        
        public static string GetScreenConnectZippedUpOSXAppBundleOrLaunchTheAppAlreadyInstalledOnYourDefice {
            get {
                return ResourceManager.GetString("GetScreenConnectZippedUpOSXAppBundleOrLaunchTheAppAlreadyInstalledOnYourDefice", resourceCulture);
            }
        }
        
        public static string GettingHyperVThumbnailOfX {
            get {
                return ResourceManager.GetString("GettingHyperVThumbnailOfX", resourceCulture);
            }
        }
        
        public static string GettingInstallationFileXAsY {
            get {
                return ResourceManager.GetString("GettingInstallationFileXAsY", resourceCulture);
            }
        }
        
        public static string GettingRepositories {
            get {
                return ResourceManager.GetString("GettingRepositories", resourceCulture);
            }
        }
        
        public static string GivenPassphrasesDoNotMatch {
            get {
                return ResourceManager.GetString("GivenPassphrasesDoNotMatch", resourceCulture);
            }
        }
        
        public static string GoingOnline {
            get {
                return ResourceManager.GetString("GoingOnline", resourceCulture);
            }
        }
        
        public static string GoogleAuthenticatorCodeIsRequired {
            get {
                return ResourceManager.GetString("GoogleAuthenticatorCodeIsRequired", resourceCulture);
            }
        }
        
        public static string GoToAssistOpeningSession {
            get {
                return ResourceManager.GetString("GoToAssistOpeningSession", resourceCulture);
            }
        }
        
        public static string GoWebAddressBelowToJoin {
            get {
                return ResourceManager.GetString("GoWebAddressBelowToJoin", resourceCulture);
            }
        }
        
        public static string GroupNameIsRequired {
            get {
                return ResourceManager.GetString("GroupNameIsRequired", resourceCulture);
            }
        }
        
        public static string HandbookPagesToSaveMustAllBeForSameConnection {
            get {
                return ResourceManager.GetString("HandbookPagesToSaveMustAllBeForSameConnection", resourceCulture);
            }
        }
        
        public static string HardRebootXenServerVirtualMachine {
            get {
                return ResourceManager.GetString("HardRebootXenServerVirtualMachine", resourceCulture);
            }
        }
        
        public static string HardShutdownXenServerVirtualMachine {
            get {
                return ResourceManager.GetString("HardShutdownXenServerVirtualMachine", resourceCulture);
            }
        }
        
        public static string HelpMessagesHaveBeenReset {
            get {
                return ResourceManager.GetString("HelpMessagesHaveBeenReset", resourceCulture);
            }
        }
        
        public static string HideX {
            get {
                return ResourceManager.GetString("HideX", resourceCulture);
            }
        }
        
        public static string HierarchyRetrievedXYInXZ {
            get {
                return ResourceManager.GetString("HierarchyRetrievedXYInXZ", resourceCulture);
            }
        }
        
        public static string HostNameRequiredWithTemplate {
            get {
                return ResourceManager.GetString("HostNameRequiredWithTemplate", resourceCulture);
            }
        }
        
        public static string HostNamesWereCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("HostNamesWereCopiedInTheClipboard", resourceCulture);
            }
        }
        
        public static string HostNameWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("HostNameWasCopiedInTheClipboard", resourceCulture);
            }
        }
        
        public static string HostNotRespondingCannotResolvedVerifySettingsAvailability {
            get {
                return ResourceManager.GetString("HostNotRespondingCannotResolvedVerifySettingsAvailability", resourceCulture);
            }
        }
        
        public static string HostOverload {
            get {
                return ResourceManager.GetString("HostOverload", resourceCulture);
            }
        }
        
        public static string HostUsernameAndPasswordAreRequired {
            get {
                return ResourceManager.GetString("HostUsernameAndPasswordAreRequired", resourceCulture);
            }
        }
        
        public static string HowDoYouWantToConnectToTheMachine {
            get {
                return ResourceManager.GetString("HowDoYouWantToConnectToTheMachine", resourceCulture);
            }
        }
        
        public static string HowDoYouWantToCreateTheDeployment {
            get {
                return ResourceManager.GetString("HowDoYouWantToCreateTheDeployment", resourceCulture);
            }
        }
        
        public static string HowDoYouWantToImportYourPuttySessions {
            get {
                return ResourceManager.GetString("HowDoYouWantToImportYourPuttySessions", resourceCulture);
            }
        }
        
        public static string HowDoYouWantToImportYourRealVNCContacts {
            get {
                return ResourceManager.GetString("HowDoYouWantToImportYourRealVNCContacts", resourceCulture);
            }
        }
        
        public static string HowDoYouWantToSaveYourNewPlayList {
            get {
                return ResourceManager.GetString("HowDoYouWantToSaveYourNewPlayList", resourceCulture);
            }
        }
        
        public static string HowDoYouWantToStopTheVMRole {
            get {
                return ResourceManager.GetString("HowDoYouWantToStopTheVMRole", resourceCulture);
            }
        }
        
        public static string HttpsForceIISMismatchContinueYesNo {
            get {
                return ResourceManager.GetString("HttpsForceIISMismatchContinueYesNo", resourceCulture);
            }
        }
        
        public static string IISMustBeInstalled {
            get {
                return ResourceManager.GetString("IISMustBeInstalled", resourceCulture);
            }
        }
        
        public static string IISMustBeInstalledToAccessThisFeature {
            get {
                return ResourceManager.GetString("IISMustBeInstalledToAccessThisFeature", resourceCulture);
            }
        }
        
        public static string IllegalCharsInTheName {
            get {
                return ResourceManager.GetString("IllegalCharsInTheName", resourceCulture);
            }
        }
        
        public static string ImportADifferentFile {
            get {
                return ResourceManager.GetString("ImportADifferentFile", resourceCulture);
            }
        }
        
        public static string ImportAsContact {
            get {
                return ResourceManager.GetString("ImportAsContact", resourceCulture);
            }
        }
        
        public static string ImportAsGroups {
            get {
                return ResourceManager.GetString("ImportAsGroups", resourceCulture);
            }
        }
        
        public static string ImportAsTags {
            get {
                return ResourceManager.GetString("ImportAsTags", resourceCulture);
            }
        }
        
        public static string ImportAsVNCConnections {
            get {
                return ResourceManager.GetString("ImportAsVNCConnections", resourceCulture);
            }
        }
        
        public static string ImportCanEdit {
            get {
                return ResourceManager.GetString("ImportCanEdit", resourceCulture);
            }
        }
        
        public static string ImportCantAdd {
            get {
                return ResourceManager.GetString("ImportCantAdd", resourceCulture);
            }
        }
        
        public static string ImportCantAddDetails {
            get {
                return ResourceManager.GetString("ImportCantAddDetails", resourceCulture);
            }
        }
        
        public static string ImportCantEditDetails {
            get {
                return ResourceManager.GetString("ImportCantEditDetails", resourceCulture);
            }
        }
        
        public static string ImportDataSourceIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString("ImportDataSourceIsOnlyAvailableInTheXEdition", resourceCulture);
            }
        }
        
        public static string Imported {
            get {
                return ResourceManager.GetString("Imported", resourceCulture);
            }
        }
        
        public static string ImportedXNewDataSources {
            get {
                return ResourceManager.GetString("ImportedXNewDataSources", resourceCulture);
            }
        }
        
        public static string ImportFromFreeEdition {
            get {
                return ResourceManager.GetString("ImportFromFreeEdition", resourceCulture);
            }
        }
        
        public static string Importing {
            get {
                return ResourceManager.GetString("Importing", resourceCulture);
            }
        }
        
        public static string ImportingComputers {
            get {
                return ResourceManager.GetString("ImportingComputers", resourceCulture);
            }
        }
        
        public static string ImportingDataSources {
            get {
                return ResourceManager.GetString("ImportingDataSources", resourceCulture);
            }
        }
        
        public static string ImportingMicrosoftAzureConnections {
            get {
                return ResourceManager.GetString("ImportingMicrosoftAzureConnections", resourceCulture);
            }
        }
        
        public static string ImportIsDuplicate {
            get {
                return ResourceManager.GetString("ImportIsDuplicate", resourceCulture);
            }
        }
        
        public static string ImportIsDuplicateDetails {
            get {
                return ResourceManager.GetString("ImportIsDuplicateDetails", resourceCulture);
            }
        }
        
        public static string ImportOperationFailed {
            get {
                return ResourceManager.GetString("ImportOperationFailed", resourceCulture);
            }
        }
        
        public static string ImportRDPcontent {
            get {
                return ResourceManager.GetString("ImportRDPcontent", resourceCulture);
            }
        }
        
        public static string ImportSessionData {
            get {
                return ResourceManager.GetString("ImportSessionData", resourceCulture);
            }
        }
        
        public static string ImportSessionLink {
            get {
                return ResourceManager.GetString("ImportSessionLink", resourceCulture);
            }
        }
        
        public static string ImportSucceed {
            get {
                return ResourceManager.GetString("ImportSucceed", resourceCulture);
            }
        }
        
        public static string ImpossibleToParentToAGroupEntry {
            get {
                return ResourceManager.GetString("ImpossibleToParentToAGroupEntry", resourceCulture);
            }
        }
        
        public static string IncompatibleProtocol {
            get {
                return ResourceManager.GetString("IncompatibleProtocol", resourceCulture);
            }
        }
        
        public static string InitializingDataSource {
            get {
                return ResourceManager.GetString("InitializingDataSource", resourceCulture);
            }
        }
        
        public static string InitialStartupDelay {
            get {
                return ResourceManager.GetString("InitialStartupDelay", resourceCulture);
            }
        }
        
        public static string InsertImageFileTitle {
            get {
                return ResourceManager.GetString("InsertImageFileTitle", resourceCulture);
            }
        }
        
        public static string InstallationPath {
            get {
                return ResourceManager.GetString("InstallationPath", resourceCulture);
            }
        }
        
        public static string InstallationZipFileDoesNotExist {
            get {
                return ResourceManager.GetString("InstallationZipFileDoesNotExist", resourceCulture);
            }
        }
        
        public static string InstallerFileGenerator {
            get {
                return ResourceManager.GetString("InstallerFileGenerator", resourceCulture);
            }
        }
        
        public static string InstallerPackageGenerator {
            get {
                return ResourceManager.GetString("InstallerPackageGenerator", resourceCulture);
            }
        }
        
        public static string InstallNow {
            get {
                return ResourceManager.GetString("InstallNow", resourceCulture);
            }
        }
        
        public static string InstallWhenClosing {
            get {
                return ResourceManager.GetString("InstallWhenClosing", resourceCulture);
            }
        }
        
        public static string IntegrationKeyIsRequired {
            get {
                return ResourceManager.GetString("IntegrationKeyIsRequired", resourceCulture);
            }
        }
    }
}
