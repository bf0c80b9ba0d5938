namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string CredentialList {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227291), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialNotFound {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227320), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialRedirectionNotSupportedOnThisPlatform {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227357), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CredentialRedirectionNotSupportedOnThisPlatform_detailedInfo {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227452), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CreditCardInformationWasRevealed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227573), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CurrentDatabaseVersion {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227638), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CustomDataCopiedInTheClipboard {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227683), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CustomPermissionsUpdated {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227744), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimTheApplicationIdIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227793), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimTheApplicationServerUrlIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227868), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimTheFolderIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(227957), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimTheObjectIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228018), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimThePasswordIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228079), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimTheSafeIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228144), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimTheUsernameIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228201), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimTheWebServicesUrlIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228266), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimUnableToGetAccount {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228343), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimUnableToGetCredentials {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228402), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimUnableToGetSafePleaseContactYourAdministrator {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228469), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimUnableToGetSafePleaseVerifyTheNameIsValid {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228582), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkAimUnableToLoginPleaseCheckTheApplicationLogsForMoreInformation {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228687), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkNoAccountsCouldBeFound {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228831), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkNoSafeCouldBeFound {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228892), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkUnableToConnectMultipleCyberArkCredentialsWereFoundPleaseContactYourAdministrator {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(228945), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string CyberArkUnableToConnectToServer {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229125), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DameWareMRCImporterImportUnableToFindTheDameWareMRCMiniRemoteControlDatabaseX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229188), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DameWareMRCImporterImportUnableToReadTheDameWareMRCMiniRemoteControlDatabaseX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229344), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatabaseAlreadyExists {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229500), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatabaseCreationSuccessful {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229543), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatabaseNameContainsInvalidCharactersX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229596), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatabaseNameIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229673), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatabaseUpdateFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229718), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatabaseUpdateSuccessful {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229759), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatabaseUpgradeRequiredDesktopVersionRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229808), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatabaseUpgradeSuccessful {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229899), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatabaseUsersAreNotAllowed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(229950), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataSourceCreatedDoYouWantToExportItToAFile {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230003), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DatasourceDoesNotAllowToSaveAPasswordPleaseVerifyYourDataSourceSettingsPolicy {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230090), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataSourceIsNowSetToDefault {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230246), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataSourceMaximalVersionCheckFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230301), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataSourceNotFound {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230372), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataSourceNotImportedMakeSureDatasourceSupported {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230409), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataSourceNotSupported {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230506), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataSourceSaved {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230551), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataSourceServerVersionCheckFailled {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230582), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DataSourceVersionCheckFailled {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230653), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Deallocate {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230712), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DefaultPlayListX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230733), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteAllRemoteAppOnDisableRemoteAppConfirmation {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230766), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteApplicationX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230863), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteEmbeddedKey {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230900), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteHyperVMachineSnapshot {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230935), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteShare {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(230990), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteSnapshotFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231013), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteSnapshotFailedWithErrorX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231054), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteTask {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231115), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteTheBucketX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231136), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteThisLicense {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231169), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteThisTodo {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231204), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteThisXTokenEntry {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231233), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteXBuckets {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231276), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteXCustomVariable {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231305), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteXFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231348), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteXPlayList {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231375), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteXSelectedWorkspaces {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231406), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeleteXWorkspace {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231457), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Deleting {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231490), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeletingBackup {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231507), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeletingCertainRegistryValuesCouldCauseSystemInstabilityAreYouSureYouWantToPermanentlyDeleteTheValuesSelected {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231536), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeletingEntries {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231756), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeletingRemoteShareX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231787), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeletingXofY {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231828), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeployAVirtualMachine {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231853), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeploymentCompleted {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231896), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DeploymentCompletedXErrors {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231935), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DesktopAliasCreated {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(231988), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DesktopShortcutCreated {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232027), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DestinationFolderIsRequired {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232072), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Directories {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232127), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Directory {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232150), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DirectoryCreated {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232169), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DirectoryProcessingFailed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232202), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DirectorySkipped {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232253), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DisablingTheUser {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232286), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Disconnected {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232319), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DisconnectedDashReasonX {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232344), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DisconnectedFromRemoteHost {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232391), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Disconnecting {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232444), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Discovering {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232471), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DiscoverOperationAbortedPleaseTryAgain {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232494), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DomainUsersAreNotAllowed {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232571), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DomainWasCopiedInTheClipboard {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232620), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DomainZForTheSessionTypeXWithCredentialIdY {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232679), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadCancelled {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232764), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadComplete {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232799), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadError {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232832), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadingAttachment {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232859), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadingDocument {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232902), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadingInstaller {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232941), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadSources {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(232982), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadSpeedUnlimited {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(233013), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadSpeedXKBS {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(233058), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string DownloadSuccessful {
            get {
                return global::Daldevel.RemoteDesktopManager.Properties.MsgResources.ResourceManager.GetString(global::StringDecoder.Decode(233093), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
