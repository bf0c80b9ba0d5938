namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string PropertyXValueCannotBeEmpty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273056), resourceCulture);
            }
        }
        
        public static string PropertyXValueCannotBeNull {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273111), resourceCulture);
            }
        }
        
        public static string PropertyXValueContainsInvalidCharacterY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273164), resourceCulture);
            }
        }
        
        public static string PropertyXValueMustBeEmpty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273243), resourceCulture);
            }
        }
        
        public static string PropertyXValueMustBeGreaterThanY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273294), resourceCulture);
            }
        }
        
        public static string PropertyXValueMustBeOfTypeY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273359), resourceCulture);
            }
        }
        
        public static string PropertyXValueMustStartWithOneOfY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273414), resourceCulture);
            }
        }
        
        public static string ProvidedImportInformationDiffersFromConnections {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273481), resourceCulture);
            }
        }
        
        public static string PushMessageAPushMessageWillBeSentToTheSelectedDevice {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273576), resourceCulture);
            }
        }
        
        public static string PushSent {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273681), resourceCulture);
            }
        }
        
        public static string RdiFileDoesNotExist {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273698), resourceCulture);
            }
        }
        
        public static string RdmJumpSettingsDisabledViaDataSourceSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273737), resourceCulture);
            }
        }
        
        public static string RDMSEmailTestBody {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273826), resourceCulture);
            }
        }
        
        public static string RDMSEmailTestSubject {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273861), resourceCulture);
            }
        }
        
        public static string RDMSTwoFactorActivatedNotAllowedClientSide {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273902), resourceCulture);
            }
        }
        
        public static string RDMSTwoFactorActivatedNotAllowedInServerVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273987), resourceCulture);
            }
        }
        
        public static string RDMSTwoFactorYouCantConfigureEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274082), resourceCulture);
            }
        }
        
        public static string RDMSTwoFactorYouCantConfigureSMS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274151), resourceCulture);
            }
        }
        
        public static string RDMSUserIsNotApproved {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274216), resourceCulture);
            }
        }
        
        public static string ReallyCloseSession {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274259), resourceCulture);
            }
        }
        
        public static string RebootHyperVMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274296), resourceCulture);
            }
        }
        
        public static string RebootInitiated {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274335), resourceCulture);
            }
        }
        
        public static string RebootXenServerVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274366), resourceCulture);
            }
        }
        
        public static string RecyclingApplicationPool {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274425), resourceCulture);
            }
        }
        
        public static string RedirectedPath {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274474), resourceCulture);
            }
        }
        
        public static string RefactoringEntries {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274503), resourceCulture);
            }
        }
        
        public static string RefreshConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274540), resourceCulture);
            }
        }
        
        public static string RefreshingRepositoryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274575), resourceCulture);
            }
        }
        
        public static string RefreshingTheAccountList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274624), resourceCulture);
            }
        }
        
        public static string RefreshingTheData {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274673), resourceCulture);
            }
        }
        
        public static string RefreshPlatformsFailedX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274708), resourceCulture);
            }
        }
        
        public static string ReleaseRequestFailedX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274755), resourceCulture);
            }
        }
        
        public static string RemoteAppIsDisabled {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274798), resourceCulture);
            }
        }
        
        public static string RemoteDesktopAllowConnectionsFromComputersRunningAnyVersionOfRemoteDesktop {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274837), resourceCulture);
            }
        }
        
        public static string RemoteDesktopAllowConnectionsOnlyFromComputersRunningRemoteDesktopWithNetworkLevelAuthentication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274987), resourceCulture);
            }
        }
        
        public static string RemoteDesktopClientsWillConnectTo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275181), resourceCulture);
            }
        }
        
        public static string RemoteDesktopDoNotAllowConnectionsToThisComputer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275248), resourceCulture);
            }
        }
        
        public static string RemoteDesktopManagerConfigurationFileXGenerated {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275345), resourceCulture);
            }
        }
        
        public static string RemoteDesktopManagerInstallerFileXGenerated {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275440), resourceCulture);
            }
        }
        
        public static string RemoteDesktopManagerOnlineDataSource {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275527), resourceCulture);
            }
        }
        
        public static string RemoteDesktopPortIs {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275600), resourceCulture);
            }
        }
        
        public static string RemoteDesktopResolutionIsNotValid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275639), resourceCulture);
            }
        }
        
        public static string RemoveXFromTheSelection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275706), resourceCulture);
            }
        }
        
        public static string RenameCustomParameter {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275753), resourceCulture);
            }
        }
        
        public static string RenameSnapshotFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275796), resourceCulture);
            }
        }
        
        public static string RenameSnapshotFailedWithErrorX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275837), resourceCulture);
            }
        }
        
        public static string RenameXTo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275898), resourceCulture);
            }
        }
        
        public static string RenamingSnapshotX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275917), resourceCulture);
            }
        }
        
        public static string Repairing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275952), resourceCulture);
            }
        }
        
        public static string ReportContentNotProvided {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275971), resourceCulture);
            }
        }
        
        public static string RepositoryDoesNotExist {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276020), resourceCulture);
            }
        }
        
        public static string RepositoryNameRefreshed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276065), resourceCulture);
            }
        }
        
        public static string RequestHandlerFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276112), resourceCulture);
            }
        }
        
        public static string RequestingHyperVVmStateChangeForX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276153), resourceCulture);
            }
        }
        
        public static string RequestPermissionsXWantsToY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276220), resourceCulture);
            }
        }
        
        public static string RequiredCertificateNotFound {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276275), resourceCulture);
            }
        }
        
        public static string RequiredDashlaneEntryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276330), resourceCulture);
            }
        }
        
        public static string RequiredDashlaneUsername {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276381), resourceCulture);
            }
        }
        
        public static string RequiredLastPassAccountName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276430), resourceCulture);
            }
        }
        
        public static string RequiredLastPassEntryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276485), resourceCulture);
            }
        }
        
        public static string RequiredOnePasswordDatabaseName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276536), resourceCulture);
            }
        }
        
        public static string RequiredOnePasswordEntryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276599), resourceCulture);
            }
        }
        
        public static string RequiredPasswordBoxAccountName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276656), resourceCulture);
            }
        }
        
        public static string RequiredPasswordBoxEntryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276717), resourceCulture);
            }
        }
        
        public static string RequiredWebFillerID {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276774), resourceCulture);
            }
        }
        
        public static string Reset2FAForUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276813), resourceCulture);
            }
        }
        
        public static string Reset2FARequested {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276844), resourceCulture);
            }
        }
        
        public static string Reset2FASuccessful {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276879), resourceCulture);
            }
        }
        
        public static string ResettingThePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276916), resourceCulture);
            }
        }
        
        public static string ResolvingCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276957), resourceCulture);
            }
        }
        
        public static string ResolvingHost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276998), resourceCulture);
            }
        }
        
        public static string RestartGuestVMwareVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277025), resourceCulture);
            }
        }
        
        public static string RestartingRemoteServiceX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277090), resourceCulture);
            }
        }
        
        public static string RestartingServerX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277139), resourceCulture);
            }
        }
        
        public static string RestorationEndedSuccesfully {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277174), resourceCulture);
            }
        }
        
        public static string RestorationFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277229), resourceCulture);
            }
        }
        
        public static string RestoreHyperVMachineSnapshot {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277264), resourceCulture);
            }
        }
        
        public static string RestoringCloudBackup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277321), resourceCulture);
            }
        }
        
        public static string RestoringSnapshot {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277362), resourceCulture);
            }
        }
        
        public static string ResultCopiedToClipboard {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277397), resourceCulture);
            }
        }
        
        public static string ResumeXenServerVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277444), resourceCulture);
            }
        }
        
        public static string RetrieveHierarchyFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277503), resourceCulture);
            }
        }
        
        public static string RetrievingBackupNames {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277550), resourceCulture);
            }
        }
        
        public static string RetrievingData {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277593), resourceCulture);
            }
        }
        
        public static string RetrievingHierarchy {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277622), resourceCulture);
            }
        }
        
        public static string RetrievingLocalAccountsInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277661), resourceCulture);
            }
        }
        
        public static string RetrievingLogicalDrivesInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277730), resourceCulture);
            }
        }
        
        public static string RetrievingNetworkAdaptersInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277799), resourceCulture);
            }
        }
        
        public static string RetrievingProductsInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277872), resourceCulture);
            }
        }
        
        public static string RetrievingSessions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277931), resourceCulture);
            }
        }
        
        public static string RetrievingSystemInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277968), resourceCulture);
            }
        }
        
        public static string RetrievingWindowsHotFixes {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278023), resourceCulture);
            }
        }
        
        public static string RoyalTSUnableToImportEncryptedPasswordContinue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278074), resourceCulture);
            }
        }
        
        public static string RTFNotSupportedOnThisPlatform {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278167), resourceCulture);
            }
        }
        
        public static string RunningDownloadsSlashUploads {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278226), resourceCulture);
            }
        }
        
        public static string RunningOnToolTip {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278283), resourceCulture);
            }
        }
        
        public static string S3BucketNotFound {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278316), resourceCulture);
            }
        }
        
        public static string S3FileNotFoundDoYouWantUsToCreateIt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278349), resourceCulture);
            }
        }
        
        public static string S3InvalidBucketName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278420), resourceCulture);
            }
        }
        
        public static string SafeNetCodeIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278459), resourceCulture);
            }
        }
        
        public static string SafetyDepositInformationWasRevealed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278502), resourceCulture);
            }
        }
        
        public static string SaveBeforeClosing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278573), resourceCulture);
            }
        }
        
        public static string SaveCurrentDocumentBeforeCreatingNewDocument {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278608), resourceCulture);
            }
        }
        
        public static string SaveHyperVMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278697), resourceCulture);
            }
        }
    }
}
