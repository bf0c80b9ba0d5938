namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        public static string PropertyXValueCannotBeEmpty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273056), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PropertyXValueCannotBeNull {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273111), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PropertyXValueContainsInvalidCharacterY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273164), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PropertyXValueMustBeEmpty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273243), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PropertyXValueMustBeGreaterThanY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273294), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PropertyXValueMustBeOfTypeY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273359), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PropertyXValueMustStartWithOneOfY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273414), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ProvidedImportInformationDiffersFromConnections {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273481), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PushMessageAPushMessageWillBeSentToTheSelectedDevice {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273576), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string PushSent {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273681), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RdiFileDoesNotExist {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273698), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RdmJumpSettingsDisabledViaDataSourceSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273737), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMSEmailTestBody {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273826), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMSEmailTestSubject {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273861), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMSTwoFactorActivatedNotAllowedClientSide {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273902), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMSTwoFactorActivatedNotAllowedInServerVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(273987), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMSTwoFactorYouCantConfigureEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274082), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMSTwoFactorYouCantConfigureSMS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274151), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RDMSUserIsNotApproved {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274216), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReallyCloseSession {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274259), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RebootHyperVMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274296), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RebootInitiated {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274335), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RebootXenServerVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274366), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RecyclingApplicationPool {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274425), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RedirectedPath {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274474), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RefactoringEntries {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274503), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RefreshConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274540), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RefreshingRepositoryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274575), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RefreshingTheAccountList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274624), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RefreshingTheData {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274673), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RefreshPlatformsFailedX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274708), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReleaseRequestFailedX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274755), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteAppIsDisabled {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274798), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteDesktopAllowConnectionsFromComputersRunningAnyVersionOfRemoteDesktop {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274837), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteDesktopAllowConnectionsOnlyFromComputersRunningRemoteDesktopWithNetworkLevelAuthentication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(274987), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteDesktopClientsWillConnectTo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275181), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteDesktopDoNotAllowConnectionsToThisComputer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275248), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteDesktopManagerConfigurationFileXGenerated {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275345), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteDesktopManagerInstallerFileXGenerated {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275440), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteDesktopManagerOnlineDataSource {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275527), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteDesktopPortIs {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275600), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoteDesktopResolutionIsNotValid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275639), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RemoveXFromTheSelection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275706), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RenameCustomParameter {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275753), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RenameSnapshotFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275796), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RenameSnapshotFailedWithErrorX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275837), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RenameXTo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275898), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RenamingSnapshotX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275917), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Repairing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275952), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ReportContentNotProvided {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(275971), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RepositoryDoesNotExist {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276020), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RepositoryNameRefreshed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276065), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequestHandlerFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276112), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequestingHyperVVmStateChangeForX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276153), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequestPermissionsXWantsToY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276220), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredCertificateNotFound {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276275), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredDashlaneEntryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276330), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredDashlaneUsername {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276381), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredLastPassAccountName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276430), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredLastPassEntryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276485), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredOnePasswordDatabaseName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276536), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredOnePasswordEntryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276599), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredPasswordBoxAccountName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276656), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredPasswordBoxEntryName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276717), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RequiredWebFillerID {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276774), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Reset2FAForUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276813), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Reset2FARequested {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276844), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Reset2FASuccessful {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276879), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ResettingThePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276916), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ResolvingCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276957), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ResolvingHost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(276998), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestartGuestVMwareVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277025), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestartingRemoteServiceX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277090), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestartingServerX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277139), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestorationEndedSuccesfully {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277174), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestorationFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277229), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestoreHyperVMachineSnapshot {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277264), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestoringCloudBackup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277321), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RestoringSnapshot {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277362), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ResultCopiedToClipboard {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277397), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ResumeXenServerVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277444), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrieveHierarchyFailed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277503), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingBackupNames {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277550), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingData {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277593), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingHierarchy {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277622), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingLocalAccountsInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277661), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingLogicalDrivesInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277730), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingNetworkAdaptersInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277799), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingProductsInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277872), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingSessions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277931), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingSystemInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(277968), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RetrievingWindowsHotFixes {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278023), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RoyalTSUnableToImportEncryptedPasswordContinue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278074), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RTFNotSupportedOnThisPlatform {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278167), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RunningDownloadsSlashUploads {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278226), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string RunningOnToolTip {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278283), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string S3BucketNotFound {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278316), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string S3FileNotFoundDoYouWantUsToCreateIt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278349), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string S3InvalidBucketName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278420), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SafeNetCodeIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278459), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SafetyDepositInformationWasRevealed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278502), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveBeforeClosing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278573), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveCurrentDocumentBeforeCreatingNewDocument {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278608), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveHyperVMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(278697), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
