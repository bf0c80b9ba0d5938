namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string CredentialList {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227291), resourceCulture);
            }
        }
        
        public static string CredentialNotFound {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227320), resourceCulture);
            }
        }
        
        public static string CredentialRedirectionNotSupportedOnThisPlatform {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227357), resourceCulture);
            }
        }
        
        public static string CredentialRedirectionNotSupportedOnThisPlatform_detailedInfo {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227452), resourceCulture);
            }
        }
        
        public static string CreditCardInformationWasRevealed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227573), resourceCulture);
            }
        }
        
        public static string CurrentDatabaseVersion {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227638), resourceCulture);
            }
        }
        
        public static string CustomDataCopiedInTheClipboard {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227683), resourceCulture);
            }
        }
        
        public static string CustomPermissionsUpdated {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227744), resourceCulture);
            }
        }
        
        public static string CyberArkAimTheApplicationIdIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227793), resourceCulture);
            }
        }
        
        public static string CyberArkAimTheApplicationServerUrlIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227868), resourceCulture);
            }
        }
        
        public static string CyberArkAimTheFolderIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227957), resourceCulture);
            }
        }
        
        public static string CyberArkAimTheObjectIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228018), resourceCulture);
            }
        }
        
        public static string CyberArkAimThePasswordIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228079), resourceCulture);
            }
        }
        
        public static string CyberArkAimTheSafeIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228144), resourceCulture);
            }
        }
        
        public static string CyberArkAimTheUsernameIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228201), resourceCulture);
            }
        }
        
        public static string CyberArkAimTheWebServicesUrlIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228266), resourceCulture);
            }
        }
        
        public static string CyberArkAimUnableToGetAccount {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228343), resourceCulture);
            }
        }
        
        public static string CyberArkAimUnableToGetCredentials {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228402), resourceCulture);
            }
        }
        
        public static string CyberArkAimUnableToGetSafePleaseContactYourAdministrator {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228469), resourceCulture);
            }
        }
        
        public static string CyberArkAimUnableToGetSafePleaseVerifyTheNameIsValid {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228582), resourceCulture);
            }
        }
        
        public static string CyberArkAimUnableToLoginPleaseCheckTheApplicationLogsForMoreInformation {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228687), resourceCulture);
            }
        }
        
        public static string CyberArkNoAccountsCouldBeFound {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228831), resourceCulture);
            }
        }
        
        public static string CyberArkNoSafeCouldBeFound {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228892), resourceCulture);
            }
        }
        
        public static string CyberArkUnableToConnectMultipleCyberArkCredentialsWereFoundPleaseContactYourAdministrator {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228945), resourceCulture);
            }
        }
        
        public static string CyberArkUnableToConnectToServer {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229125), resourceCulture);
            }
        }
        
        public static string DameWareMRCImporterImportUnableToFindTheDameWareMRCMiniRemoteControlDatabaseX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229188), resourceCulture);
            }
        }
        
        public static string DameWareMRCImporterImportUnableToReadTheDameWareMRCMiniRemoteControlDatabaseX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229344), resourceCulture);
            }
        }
        
        public static string DatabaseAlreadyExists {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229500), resourceCulture);
            }
        }
        
        public static string DatabaseCreationSuccessful {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229543), resourceCulture);
            }
        }
        
        public static string DatabaseNameContainsInvalidCharactersX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229596), resourceCulture);
            }
        }
        
        public static string DatabaseNameIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229673), resourceCulture);
            }
        }
        
        public static string DatabaseUpdateFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229718), resourceCulture);
            }
        }
        
        public static string DatabaseUpdateSuccessful {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229759), resourceCulture);
            }
        }
        
        public static string DatabaseUpgradeRequiredDesktopVersionRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229808), resourceCulture);
            }
        }
        
        public static string DatabaseUpgradeSuccessful {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229899), resourceCulture);
            }
        }
        
        public static string DatabaseUsersAreNotAllowed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229950), resourceCulture);
            }
        }
        
        public static string DataSourceCreatedDoYouWantToExportItToAFile {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230003), resourceCulture);
            }
        }
        
        public static string DatasourceDoesNotAllowToSaveAPasswordPleaseVerifyYourDataSourceSettingsPolicy {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230090), resourceCulture);
            }
        }
        
        public static string DataSourceIsNowSetToDefault {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230246), resourceCulture);
            }
        }
        
        public static string DataSourceMaximalVersionCheckFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230301), resourceCulture);
            }
        }
        
        public static string DataSourceNotFound {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230372), resourceCulture);
            }
        }
        
        public static string DataSourceNotImportedMakeSureDatasourceSupported {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230409), resourceCulture);
            }
        }
        
        public static string DataSourceNotSupported {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230506), resourceCulture);
            }
        }
        
        public static string DataSourceSaved {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230551), resourceCulture);
            }
        }
        
        public static string DataSourceServerVersionCheckFailled {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230582), resourceCulture);
            }
        }
        
        public static string DataSourceVersionCheckFailled {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230653), resourceCulture);
            }
        }
        
        public static string Deallocate {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230712), resourceCulture);
            }
        }
        
        public static string DefaultPlayListX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230733), resourceCulture);
            }
        }
        
        public static string DeleteAllRemoteAppOnDisableRemoteAppConfirmation {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230766), resourceCulture);
            }
        }
        
        public static string DeleteApplicationX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230863), resourceCulture);
            }
        }
        
        public static string DeleteEmbeddedKey {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230900), resourceCulture);
            }
        }
        
        public static string DeleteHyperVMachineSnapshot {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230935), resourceCulture);
            }
        }
        
        public static string DeleteShare {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230990), resourceCulture);
            }
        }
        
        public static string DeleteSnapshotFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231013), resourceCulture);
            }
        }
        
        public static string DeleteSnapshotFailedWithErrorX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231054), resourceCulture);
            }
        }
        
        public static string DeleteTask {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231115), resourceCulture);
            }
        }
        
        public static string DeleteTheBucketX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231136), resourceCulture);
            }
        }
        
        public static string DeleteThisLicense {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231169), resourceCulture);
            }
        }
        
        public static string DeleteThisTodo {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231204), resourceCulture);
            }
        }
        
        public static string DeleteThisXTokenEntry {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231233), resourceCulture);
            }
        }
        
        public static string DeleteXBuckets {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231276), resourceCulture);
            }
        }
        
        public static string DeleteXCustomVariable {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231305), resourceCulture);
            }
        }
        
        public static string DeleteXFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231348), resourceCulture);
            }
        }
        
        public static string DeleteXPlayList {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231375), resourceCulture);
            }
        }
        
        public static string DeleteXSelectedWorkspaces {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231406), resourceCulture);
            }
        }
        
        public static string DeleteXWorkspace {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231457), resourceCulture);
            }
        }
        
        public static string Deleting {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231490), resourceCulture);
            }
        }
        
        public static string DeletingBackup {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231507), resourceCulture);
            }
        }
        
        public static string DeletingCertainRegistryValuesCouldCauseSystemInstabilityAreYouSureYouWantToPermanentlyDeleteTheValuesSelected {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231536), resourceCulture);
            }
        }
        
        public static string DeletingEntries {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231756), resourceCulture);
            }
        }
        
        public static string DeletingRemoteShareX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231787), resourceCulture);
            }
        }
        
        public static string DeletingXofY {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231828), resourceCulture);
            }
        }
        
        public static string DeployAVirtualMachine {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231853), resourceCulture);
            }
        }
        
        public static string DeploymentCompleted {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231896), resourceCulture);
            }
        }
        
        public static string DeploymentCompletedXErrors {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231935), resourceCulture);
            }
        }
        
        public static string DesktopAliasCreated {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231988), resourceCulture);
            }
        }
        
        public static string DesktopShortcutCreated {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232027), resourceCulture);
            }
        }
        
        public static string DestinationFolderIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232072), resourceCulture);
            }
        }
        
        public static string Directories {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232127), resourceCulture);
            }
        }
        
        public static string Directory {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232150), resourceCulture);
            }
        }
        
        public static string DirectoryCreated {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232169), resourceCulture);
            }
        }
        
        public static string DirectoryProcessingFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232202), resourceCulture);
            }
        }
        
        public static string DirectorySkipped {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232253), resourceCulture);
            }
        }
        
        public static string DisablingTheUser {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232286), resourceCulture);
            }
        }
        
        public static string Disconnected {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232319), resourceCulture);
            }
        }
        
        public static string DisconnectedDashReasonX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232344), resourceCulture);
            }
        }
        
        public static string DisconnectedFromRemoteHost {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232391), resourceCulture);
            }
        }
        
        public static string Disconnecting {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232444), resourceCulture);
            }
        }
        
        public static string Discovering {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232471), resourceCulture);
            }
        }
        
        public static string DiscoverOperationAbortedPleaseTryAgain {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232494), resourceCulture);
            }
        }
        
        public static string DomainUsersAreNotAllowed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232571), resourceCulture);
            }
        }
        
        public static string DomainWasCopiedInTheClipboard {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232620), resourceCulture);
            }
        }
        
        public static string DomainZForTheSessionTypeXWithCredentialIdY {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232679), resourceCulture);
            }
        }
        
        public static string DownloadCancelled {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232764), resourceCulture);
            }
        }
        
        public static string DownloadComplete {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232799), resourceCulture);
            }
        }
        
        public static string DownloadError {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232832), resourceCulture);
            }
        }
        
        public static string DownloadingAttachment {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232859), resourceCulture);
            }
        }
        
        public static string DownloadingDocument {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232902), resourceCulture);
            }
        }
        
        public static string DownloadingInstaller {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232941), resourceCulture);
            }
        }
        
        public static string DownloadSources {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232982), resourceCulture);
            }
        }
        
        public static string DownloadSpeedUnlimited {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(233013), resourceCulture);
            }
        }
        
        public static string DownloadSpeedXKBS {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(233058), resourceCulture);
            }
        }
        
        public static string DownloadSuccessful {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(233093), resourceCulture);
            }
        }
    }
}
