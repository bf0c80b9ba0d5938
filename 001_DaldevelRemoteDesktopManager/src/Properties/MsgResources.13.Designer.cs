namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string SaveHyperVMachineSnapshot {
            get {
                return ResourceManager.GetString("SaveHyperVMachineSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SaveRtfFileTitle {
            get {
                return ResourceManager.GetString("SaveRtfFileTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Saving {
            get {
                return ResourceManager.GetString("Saving", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SavingAttachment {
            get {
                return ResourceManager.GetString("SavingAttachment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SavingNotes {
            get {
                return ResourceManager.GetString("SavingNotes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SavingOfflineFile {
            get {
                return ResourceManager.GetString("SavingOfflineFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SavingSnapshot {
            get {
                return ResourceManager.GetString("SavingSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SavingYourAccountOnline {
            get {
                return ResourceManager.GetString("SavingYourAccountOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScanningPortSpace {
            get {
                return ResourceManager.GetString("ScanningPortSpace", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SchedulerServiceUninstalledSuccessfully {
            get {
                return ResourceManager.GetString("SchedulerServiceUninstalledSuccessfully", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SchemaAlreadyExists {
            get {
                return ResourceManager.GetString("SchemaAlreadyExists", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SchemaDoesNotExistCrLfCrLfCreateItNow {
            get {
                return ResourceManager.GetString("SchemaDoesNotExistCrLfCrLfCreateItNow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SchemaDumpFailedWithErrorXXY {
            get {
                return ResourceManager.GetString("SchemaDumpFailedWithErrorXXY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectHelperPerformFBALogonFailedToAuthenticateWithScreenConnectServer {
            get {
                return ResourceManager.GetString("ScreenConnectHelperPerformFBALogonFailedToAuthenticateWithScreenConnectServer" +
                        "", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectHelperStartClientUnableToStartTheSessionVerifyYourSettings {
            get {
                return ResourceManager.GetString("ScreenConnectHelperStartClientUnableToStartTheSessionVerifyYourSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectPleaseMakeSureTheSpecifiedUser {
            get {
                return ResourceManager.GetString("ScreenConnectPleaseMakeSureTheSpecifiedUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScriptContainsUnsafeCode {
            get {
                return ResourceManager.GetString("ScriptContainsUnsafeCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Searching {
            get {
                return ResourceManager.GetString("Searching", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretKeyIsRequired {
            get {
                return ResourceManager.GetString("SecretKeyIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerReturnedAnError {
            get {
                return ResourceManager.GetString("SecretServerReturnedAnError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerSecurityCodeValidationFailed {
            get {
                return ResourceManager.GetString("SecretServerSecurityCodeValidationFailed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string SecretServerUnauthorizedException {
            get {
                return ResourceManager.GetString("SecretServerUnauthorizedException", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityGroupNotFound {
            get {
                return ResourceManager.GetString("SecurityGroupNotFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityManagementSqlServerOnly {
            get {
                return ResourceManager.GetString("SecurityManagementSqlServerOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string SelectACertificate {
            get {
                return ResourceManager.GetString("SelectACertificate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectADataSourceFromTheList {
            get {
                return ResourceManager.GetString("SelectADataSourceFromTheList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectADataSourceOrCreateOne {
            get {
                return ResourceManager.GetString("SelectADataSourceOrCreateOne", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectADestination {
            get {
                return ResourceManager.GetString("SelectADestination", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectAPhoneNumber {
            get {
                return ResourceManager.GetString("SelectAPhoneNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectASQLServerInstanceFromTheList {
            get {
                return ResourceManager.GetString("SelectASQLServerInstanceFromTheList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string SelectBackupNameCreateOne {
            get {
                return ResourceManager.GetString("SelectBackupNameCreateOne", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectedOutOfXEntries {
            get {
                return ResourceManager.GetString("SelectedOutOfXEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectedOutOfXEntry {
            get {
                return ResourceManager.GetString("SelectedOutOfXEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectingASubConnectionForCheckOutWillCheckOutItsParentAndAllOfItsSubConnectionsDoYouWantToContinue {
            get {
                return ResourceManager.GetString("SelectingASubConnectionForCheckOutWillCheckOutItsParentAndAllOfItsSubConnectio" +
                        "nsDoYouWantToContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectRoleOrUserForCustomSecurity {
            get {
                return ResourceManager.GetString("SelectRoleOrUserForCustomSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectRolesOrUsers {
            get {
                return ResourceManager.GetString("SelectRolesOrUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectTheCredentialToUseForYourSession {
            get {
                return ResourceManager.GetString("SelectTheCredentialToUseForYourSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectTheDesiredSerialFromX {
            get {
                return ResourceManager.GetString("SelectTheDesiredSerialFromX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectTheDisplay {
            get {
                return ResourceManager.GetString("SelectTheDisplay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectTheDisplayYouWantToShow {
            get {
                return ResourceManager.GetString("SelectTheDisplayYouWantToShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SendEmailAsIsRequired {
            get {
                return ResourceManager.GetString("SendEmailAsIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SendingLogsToSupport {
            get {
                return ResourceManager.GetString("SendingLogsToSupport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SendingMessage {
            get {
                return ResourceManager.GetString("SendingMessage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SendingMessageToX {
            get {
                return ResourceManager.GetString("SendingMessageToX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialIsBlackListed {
            get {
                return ResourceManager.GetString("SerialIsBlackListed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("SerialWasCopiedInTheClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerCertificateDoesNotChainUpToATrustedRootAuthority {
            get {
                return ResourceManager.GetString("ServerCertificateDoesNotChainUpToATrustedRootAuthority", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerCertificateHasBeenRevoked {
            get {
                return ResourceManager.GetString("ServerCertificateHasBeenRevoked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerCertificateHasExpiredOrIsNotValidYet {
            get {
                return ResourceManager.GetString("ServerCertificateHasExpiredOrIsNotValidYet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerCertificateIsMalformed {
            get {
                return ResourceManager.GetString("ServerCertificateIsMalformed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerCertificateWasIssuedByAnUnknownAuthority {
            get {
                return ResourceManager.GetString("ServerCertificateWasIssuedByAnUnknownAuthority", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerCertificateWasIssuedByAnUntrustedAuthority {
            get {
                return ResourceManager.GetString("ServerCertificateWasIssuedByAnUntrustedAuthority", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerConnectedSuccessfullyButUnableToRetrieveServerInformations {
            get {
                return ResourceManager.GetString("ServerConnectedSuccessfullyButUnableToRetrieveServerInformations", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerHostnameDoesNotMatchTheCertificate {
            get {
                return ResourceManager.GetString("ServerHostnameDoesNotMatchTheCertificate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerIsRequired {
            get {
                return ResourceManager.GetString("ServerIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerNameAndVMNameVMIdIsRequired {
            get {
                return ResourceManager.GetString("ServerNameAndVMNameVMIdIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ServerUserAndPasswordMustAllBeFilledToSelectADatabase {
            get {
                return ResourceManager.GetString("ServerUserAndPasswordMustAllBeFilledToSelectADatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserAndPasswordMustAllBeFilledToTestTheServer {
            get {
                return ResourceManager.GetString("ServerUserAndPasswordMustAllBeFilledToTestTheServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserPasswordAndDatabaseMustAllBeFilledToTestTheDatabase {
            get {
                return ResourceManager.GetString("ServerUserPasswordAndDatabaseMustAllBeFilledToTestTheDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceDidNotStart {
            get {
                return ResourceManager.GetString("ServiceDidNotStart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ServiceDidNotStop {
            get {
                return ResourceManager.GetString("ServiceDidNotStop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ServiceNotInstalled {
            get {
                return ResourceManager.GetString("ServiceNotInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceStarted {
            get {
                return ResourceManager.GetString("ServiceStarted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceStopped {
            get {
                return ResourceManager.GetString("ServiceStopped", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionClosed {
            get {
                return ResourceManager.GetString("SessionClosed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionNameIsRequired {
            get {
                return ResourceManager.GetString("SessionNameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string SessionRejected {
            get {
                return ResourceManager.GetString("SessionRejected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SetAccessModeToCustomDaldevelProxyOrExistingDaldevelProxy {
            get {
                return ResourceManager.GetString("SetAccessModeToCustomDaldevelProxyOrExistingDaldevelProxy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SetAccessModeToDataSourceCustomDaldevelProxyOrExistingDaldevelProxy {
            get {
                return ResourceManager.GetString("SetAccessModeToDataSourceCustomDaldevelProxyOrExistingDaldevelProxy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SetTheInfoUsedWhenUsingMyAccountSettingsInPleasantPasswordServer {
            get {
                return ResourceManager.GetString("SetTheInfoUsedWhenUsingMyAccountSettingsInPleasantPasswordServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SetTheInfoUsedWhenUsingMyAccountSettingsInSecretServer {
            get {
                return ResourceManager.GetString("SetTheInfoUsedWhenUsingMyAccountSettingsInSecretServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SetTheInfoUsedWhenUsingMyAccountSettingsInTeamPass {
            get {
                return ResourceManager.GetString("SetTheInfoUsedWhenUsingMyAccountSettingsInTeamPass", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingAnEmptyPasswordWillClearTheCurrentPasswordDoYouWantToContinue {
            get {
                return ResourceManager.GetString("SettingAnEmptyPasswordWillClearTheCurrentPasswordDoYouWantToContinue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingTheUserMustNotChangeTheirPasswordAtNextLogon {
            get {
                return ResourceManager.GetString("SettingTheUserMustNotChangeTheirPasswordAtNextLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SettingUserMustChangePasswordAtNextLogon {
            get {
                return ResourceManager.GetString("SettingUserMustChangePasswordAtNextLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Shared {
            get {
                return ResourceManager.GetString("Shared", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SharedTemplate {
            get {
                return ResourceManager.GetString("SharedTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SharedTemplatesAreOnlyAllowedInEnterpriseEdition {
            get {
                return ResourceManager.GetString("SharedTemplatesAreOnlyAllowedInEnterpriseEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShotDownGuestVMwareVirtualMachine {
            get {
                return ResourceManager.GetString("ShotDownGuestVMwareVirtualMachine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShowAccessDenied {
            get {
                return ResourceManager.GetString("ShowAccessDenied", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShowAccessDeniedAdd {
            get {
                return ResourceManager.GetString("ShowAccessDeniedAdd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShowAccessDeniedDelete {
            get {
                return ResourceManager.GetString("ShowAccessDeniedDelete", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShowAccessDeniedEdit {
            get {
                return ResourceManager.GetString("ShowAccessDeniedEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShowAccessDeniedInRoot {
            get {
                return ResourceManager.GetString("ShowAccessDeniedInRoot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ShowAccessDeniedMove {
            get {
                return ResourceManager.GetString("ShowAccessDeniedMove", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string Shutdown {
            get {
                return ResourceManager.GetString("Shutdown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShutDownHyperVMachine {
            get {
                return ResourceManager.GetString("ShutDownHyperVMachine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShutdownInitiated {
            get {
                return ResourceManager.GetString("ShutdownInitiated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShutdownTheOS {
            get {
                return ResourceManager.GetString("ShutdownTheOS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShutdownTheRoleDeallocate {
            get {
                return ResourceManager.GetString("ShutdownTheRoleDeallocate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShutdownXenServerVirtualMachine {
            get {
                return ResourceManager.GetString("ShutdownXenServerVirtualMachine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ShuttingDownServerX {
            get {
                return ResourceManager.GetString("ShuttingDownServerX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SignalingError {
            get {
                return ResourceManager.GetString("SignalingError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SignalingTimeout {
            get {
                return ResourceManager.GetString("SignalingTimeout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SiteAddressMustBeAtLeast6CharactersLettersAndNumbersOnly {
            get {
                return ResourceManager.GetString("SiteAddressMustBeAtLeast6CharactersLettersAndNumbersOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SkipTheFile {
            get {
                return ResourceManager.GetString("SkipTheFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string Sms2FAMobileNotSet {
            get {
                return ResourceManager.GetString("Sms2FAMobileNotSet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SmsSent {
            get {
                return ResourceManager.GetString("SmsSent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SmsTwoFactorConfiguration {
            get {
                return ResourceManager.GetString("SmsTwoFactorConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SNMPReportOfX {
            get {
                return ResourceManager.GetString("SNMPReportOfX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SomeGroupsNotDiplayedBecauseDataIsCorrupted {
            get {
                return ResourceManager.GetString("SomeGroupsNotDiplayedBecauseDataIsCorrupted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SomeSettingsConnectionMayNotSupported {
            get {
                return ResourceManager.GetString("SomeSettingsConnectionMayNotSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
