namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string SaveHyperVMachineSnapshot {
            get {
                return ResourceManager.GetString("SaveHyperVMachineSnapshot", resourceCulture);
            }
        }
        
        public static string SaveRtfFileTitle {
            get {
                return ResourceManager.GetString("SaveRtfFileTitle", resourceCulture);
            }
        }
        
        public static string Saving {
            get {
                return ResourceManager.GetString("Saving", resourceCulture);
            }
        }
        
        public static string SavingAttachment {
            get {
                return ResourceManager.GetString("SavingAttachment", resourceCulture);
            }
        }
        
        public static string SavingNotes {
            get {
                return ResourceManager.GetString("SavingNotes", resourceCulture);
            }
        }
        
        public static string SavingOfflineFile {
            get {
                return ResourceManager.GetString("SavingOfflineFile", resourceCulture);
            }
        }
        
        public static string SavingSnapshot {
            get {
                return ResourceManager.GetString("SavingSnapshot", resourceCulture);
            }
        }
        
        public static string SavingYourAccountOnline {
            get {
                return ResourceManager.GetString("SavingYourAccountOnline", resourceCulture);
            }
        }
        
        public static string ScanningPortSpace {
            get {
                return ResourceManager.GetString("ScanningPortSpace", resourceCulture);
            }
        }
        
        public static string SchedulerServiceUninstalledSuccessfully {
            get {
                return ResourceManager.GetString("SchedulerServiceUninstalledSuccessfully", resourceCulture);
            }
        }
        
        public static string SchemaAlreadyExists {
            get {
                return ResourceManager.GetString("SchemaAlreadyExists", resourceCulture);
            }
        }
        
        public static string SchemaDoesNotExistCrLfCrLfCreateItNow {
            get {
                return ResourceManager.GetString("SchemaDoesNotExistCrLfCrLfCreateItNow", resourceCulture);
            }
        }
        
        public static string SchemaDumpFailedWithErrorXXY {
            get {
                return ResourceManager.GetString("SchemaDumpFailedWithErrorXXY", resourceCulture);
            }
        }
        
        public static string ScreenConnectHelperPerformFBALogonFailedToAuthenticateWithScreenConnectServer {
            get {
                return ResourceManager.GetString("ScreenConnectHelperPerformFBALogonFailedToAuthenticateWithScreenConnectServer" +
                        "", resourceCulture);
            }
        }
        
        public static string ScreenConnectHelperStartClientUnableToStartTheSessionVerifyYourSettings {
            get {
                return ResourceManager.GetString("ScreenConnectHelperStartClientUnableToStartTheSessionVerifyYourSettings", resourceCulture);
            }
        }
        
        public static string ScreenConnectPleaseMakeSureTheSpecifiedUser {
            get {
                return ResourceManager.GetString("ScreenConnectPleaseMakeSureTheSpecifiedUser", resourceCulture);
            }
        }
        
        public static string ScriptContainsUnsafeCode {
            get {
                return ResourceManager.GetString("ScriptContainsUnsafeCode", resourceCulture);
            }
        }
        
        public static string Searching {
            get {
                return ResourceManager.GetString("Searching", resourceCulture);
            }
        }
        
        public static string SecretKeyIsRequired {
            get {
                return ResourceManager.GetString("SecretKeyIsRequired", resourceCulture);
            }
        }
        
        public static string SecretServerReturnedAnError {
            get {
                return ResourceManager.GetString("SecretServerReturnedAnError", resourceCulture);
            }
        }
        
        public static string SecretServerSecurityCodeValidationFailed {
            get {
                return ResourceManager.GetString("SecretServerSecurityCodeValidationFailed", resourceCulture);
            }
        }

        public static string SecretServerUnauthorizedException {
            get {
                return ResourceManager.GetString("SecretServerUnauthorizedException", resourceCulture);
            }
        }
        
        public static string SecurityGroupNotFound {
            get {
                return ResourceManager.GetString("SecurityGroupNotFound", resourceCulture);
            }
        }
        
        public static string SecurityManagementSqlServerOnly {
            get {
                return ResourceManager.GetString("SecurityManagementSqlServerOnly", resourceCulture);
            }
        }

        public static string SelectACertificate {
            get {
                return ResourceManager.GetString("SelectACertificate", resourceCulture);
            }
        }
        
        public static string SelectADataSourceFromTheList {
            get {
                return ResourceManager.GetString("SelectADataSourceFromTheList", resourceCulture);
            }
        }
        
        public static string SelectADataSourceOrCreateOne {
            get {
                return ResourceManager.GetString("SelectADataSourceOrCreateOne", resourceCulture);
            }
        }
        
        public static string SelectADestination {
            get {
                return ResourceManager.GetString("SelectADestination", resourceCulture);
            }
        }
        
        public static string SelectAPhoneNumber {
            get {
                return ResourceManager.GetString("SelectAPhoneNumber", resourceCulture);
            }
        }
        
        public static string SelectASQLServerInstanceFromTheList {
            get {
                return ResourceManager.GetString("SelectASQLServerInstanceFromTheList", resourceCulture);
            }
        }

        public static string SelectBackupNameCreateOne {
            get {
                return ResourceManager.GetString("SelectBackupNameCreateOne", resourceCulture);
            }
        }
        
        public static string SelectedOutOfXEntries {
            get {
                return ResourceManager.GetString("SelectedOutOfXEntries", resourceCulture);
            }
        }
        
        public static string SelectedOutOfXEntry {
            get {
                return ResourceManager.GetString("SelectedOutOfXEntry", resourceCulture);
            }
        }
        
        public static string SelectingASubConnectionForCheckOutWillCheckOutItsParentAndAllOfItsSubConnectionsDoYouWantToContinue {
            get {
                return ResourceManager.GetString("SelectingASubConnectionForCheckOutWillCheckOutItsParentAndAllOfItsSubConnectio" +
                        "nsDoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string SelectRoleOrUserForCustomSecurity {
            get {
                return ResourceManager.GetString("SelectRoleOrUserForCustomSecurity", resourceCulture);
            }
        }
        
        public static string SelectRolesOrUsers {
            get {
                return ResourceManager.GetString("SelectRolesOrUsers", resourceCulture);
            }
        }
        
        public static string SelectTheCredentialToUseForYourSession {
            get {
                return ResourceManager.GetString("SelectTheCredentialToUseForYourSession", resourceCulture);
            }
        }
        
        public static string SelectTheDesiredSerialFromX {
            get {
                return ResourceManager.GetString("SelectTheDesiredSerialFromX", resourceCulture);
            }
        }
        
        public static string SelectTheDisplay {
            get {
                return ResourceManager.GetString("SelectTheDisplay", resourceCulture);
            }
        }
        
        public static string SelectTheDisplayYouWantToShow {
            get {
                return ResourceManager.GetString("SelectTheDisplayYouWantToShow", resourceCulture);
            }
        }
        
        public static string SendEmailAsIsRequired {
            get {
                return ResourceManager.GetString("SendEmailAsIsRequired", resourceCulture);
            }
        }
        
        public static string SendingLogsToSupport {
            get {
                return ResourceManager.GetString("SendingLogsToSupport", resourceCulture);
            }
        }
        
        public static string SendingMessage {
            get {
                return ResourceManager.GetString("SendingMessage", resourceCulture);
            }
        }
        
        public static string SendingMessageToX {
            get {
                return ResourceManager.GetString("SendingMessageToX", resourceCulture);
            }
        }
        
        public static string SerialIsBlackListed {
            get {
                return ResourceManager.GetString("SerialIsBlackListed", resourceCulture);
            }
        }
        
        public static string SerialWasCopiedInTheClipboard {
            get {
                return ResourceManager.GetString("SerialWasCopiedInTheClipboard", resourceCulture);
            }
        }
        
        public static string ServerCertificateDoesNotChainUpToATrustedRootAuthority {
            get {
                return ResourceManager.GetString("ServerCertificateDoesNotChainUpToATrustedRootAuthority", resourceCulture);
            }
        }
        
        public static string ServerCertificateHasBeenRevoked {
            get {
                return ResourceManager.GetString("ServerCertificateHasBeenRevoked", resourceCulture);
            }
        }
        
        public static string ServerCertificateHasExpiredOrIsNotValidYet {
            get {
                return ResourceManager.GetString("ServerCertificateHasExpiredOrIsNotValidYet", resourceCulture);
            }
        }
        
        public static string ServerCertificateIsMalformed {
            get {
                return ResourceManager.GetString("ServerCertificateIsMalformed", resourceCulture);
            }
        }
        
        public static string ServerCertificateWasIssuedByAnUnknownAuthority {
            get {
                return ResourceManager.GetString("ServerCertificateWasIssuedByAnUnknownAuthority", resourceCulture);
            }
        }
        
        public static string ServerCertificateWasIssuedByAnUntrustedAuthority {
            get {
                return ResourceManager.GetString("ServerCertificateWasIssuedByAnUntrustedAuthority", resourceCulture);
            }
        }
        
        public static string ServerConnectedSuccessfullyButUnableToRetrieveServerInformations {
            get {
                return ResourceManager.GetString("ServerConnectedSuccessfullyButUnableToRetrieveServerInformations", resourceCulture);
            }
        }
        
        public static string ServerHostnameDoesNotMatchTheCertificate {
            get {
                return ResourceManager.GetString("ServerHostnameDoesNotMatchTheCertificate", resourceCulture);
            }
        }
        
        public static string ServerIsRequired {
            get {
                return ResourceManager.GetString("ServerIsRequired", resourceCulture);
            }
        }
        
        public static string ServerNameAndVMNameVMIdIsRequired {
            get {
                return ResourceManager.GetString("ServerNameAndVMNameVMIdIsRequired", resourceCulture);
            }
        }

        public static string ServerUserAndPasswordMustAllBeFilledToSelectADatabase {
            get {
                return ResourceManager.GetString("ServerUserAndPasswordMustAllBeFilledToSelectADatabase", resourceCulture);
            }
        }
        
        public static string ServerUserAndPasswordMustAllBeFilledToTestTheServer {
            get {
                return ResourceManager.GetString("ServerUserAndPasswordMustAllBeFilledToTestTheServer", resourceCulture);
            }
        }
        
        public static string ServerUserPasswordAndDatabaseMustAllBeFilledToTestTheDatabase {
            get {
                return ResourceManager.GetString("ServerUserPasswordAndDatabaseMustAllBeFilledToTestTheDatabase", resourceCulture);
            }
        }
        
        public static string ServiceDidNotStart {
            get {
                return ResourceManager.GetString("ServiceDidNotStart", resourceCulture);
            }
        }

        public static string ServiceDidNotStop {
            get {
                return ResourceManager.GetString("ServiceDidNotStop", resourceCulture);
            }
        }

        public static string ServiceNotInstalled {
            get {
                return ResourceManager.GetString("ServiceNotInstalled", resourceCulture);
            }
        }
        
        public static string ServiceStarted {
            get {
                return ResourceManager.GetString("ServiceStarted", resourceCulture);
            }
        }
        
        public static string ServiceStopped {
            get {
                return ResourceManager.GetString("ServiceStopped", resourceCulture);
            }
        }
        
        public static string SessionClosed {
            get {
                return ResourceManager.GetString("SessionClosed", resourceCulture);
            }
        }
        
        public static string SessionNameIsRequired {
            get {
                return ResourceManager.GetString("SessionNameIsRequired", resourceCulture);
            }
        }

        public static string SessionRejected {
            get {
                return ResourceManager.GetString("SessionRejected", resourceCulture);
            }
        }
        
        public static string SetAccessModeToCustomDaldevelProxyOrExistingDaldevelProxy {
            get {
                return ResourceManager.GetString("SetAccessModeToCustomDaldevelProxyOrExistingDaldevelProxy", resourceCulture);
            }
        }
        
        public static string SetAccessModeToDataSourceCustomDaldevelProxyOrExistingDaldevelProxy {
            get {
                return ResourceManager.GetString("SetAccessModeToDataSourceCustomDaldevelProxyOrExistingDaldevelProxy", resourceCulture);
            }
        }
        
        public static string SetTheInfoUsedWhenUsingMyAccountSettingsInPleasantPasswordServer {
            get {
                return ResourceManager.GetString("SetTheInfoUsedWhenUsingMyAccountSettingsInPleasantPasswordServer", resourceCulture);
            }
        }
        
        public static string SetTheInfoUsedWhenUsingMyAccountSettingsInSecretServer {
            get {
                return ResourceManager.GetString("SetTheInfoUsedWhenUsingMyAccountSettingsInSecretServer", resourceCulture);
            }
        }
        
        public static string SetTheInfoUsedWhenUsingMyAccountSettingsInTeamPass {
            get {
                return ResourceManager.GetString("SetTheInfoUsedWhenUsingMyAccountSettingsInTeamPass", resourceCulture);
            }
        }
        
        public static string SettingAnEmptyPasswordWillClearTheCurrentPasswordDoYouWantToContinue {
            get {
                return ResourceManager.GetString("SettingAnEmptyPasswordWillClearTheCurrentPasswordDoYouWantToContinue", resourceCulture);
            }
        }
        
        public static string SettingTheUserMustNotChangeTheirPasswordAtNextLogon {
            get {
                return ResourceManager.GetString("SettingTheUserMustNotChangeTheirPasswordAtNextLogon", resourceCulture);
            }
        }
        
        public static string SettingUserMustChangePasswordAtNextLogon {
            get {
                return ResourceManager.GetString("SettingUserMustChangePasswordAtNextLogon", resourceCulture);
            }
        }
        
        public static string Shared {
            get {
                return ResourceManager.GetString("Shared", resourceCulture);
            }
        }
        
        public static string SharedTemplate {
            get {
                return ResourceManager.GetString("SharedTemplate", resourceCulture);
            }
        }
        
        public static string SharedTemplatesAreOnlyAllowedInEnterpriseEdition {
            get {
                return ResourceManager.GetString("SharedTemplatesAreOnlyAllowedInEnterpriseEdition", resourceCulture);
            }
        }
        
        public static string ShotDownGuestVMwareVirtualMachine {
            get {
                return ResourceManager.GetString("ShotDownGuestVMwareVirtualMachine", resourceCulture);
            }
        }
        
        public static string ShowAccessDenied {
            get {
                return ResourceManager.GetString("ShowAccessDenied", resourceCulture);
            }
        }
        
        public static string ShowAccessDeniedAdd {
            get {
                return ResourceManager.GetString("ShowAccessDeniedAdd", resourceCulture);
            }
        }
        
        public static string ShowAccessDeniedDelete {
            get {
                return ResourceManager.GetString("ShowAccessDeniedDelete", resourceCulture);
            }
        }
        
        public static string ShowAccessDeniedEdit {
            get {
                return ResourceManager.GetString("ShowAccessDeniedEdit", resourceCulture);
            }
        }
        
        public static string ShowAccessDeniedInRoot {
            get {
                return ResourceManager.GetString("ShowAccessDeniedInRoot", resourceCulture);
            }
        }

        public static string ShowAccessDeniedMove {
            get {
                return ResourceManager.GetString("ShowAccessDeniedMove", resourceCulture);
            }
        }

        public static string Shutdown {
            get {
                return ResourceManager.GetString("Shutdown", resourceCulture);
            }
        }
        
        public static string ShutDownHyperVMachine {
            get {
                return ResourceManager.GetString("ShutDownHyperVMachine", resourceCulture);
            }
        }
        
        public static string ShutdownInitiated {
            get {
                return ResourceManager.GetString("ShutdownInitiated", resourceCulture);
            }
        }
        
        public static string ShutdownTheOS {
            get {
                return ResourceManager.GetString("ShutdownTheOS", resourceCulture);
            }
        }
        
        public static string ShutdownTheRoleDeallocate {
            get {
                return ResourceManager.GetString("ShutdownTheRoleDeallocate", resourceCulture);
            }
        }
        
        public static string ShutdownXenServerVirtualMachine {
            get {
                return ResourceManager.GetString("ShutdownXenServerVirtualMachine", resourceCulture);
            }
        }
        
        public static string ShuttingDownServerX {
            get {
                return ResourceManager.GetString("ShuttingDownServerX", resourceCulture);
            }
        }
        
        public static string SignalingError {
            get {
                return ResourceManager.GetString("SignalingError", resourceCulture);
            }
        }
        
        public static string SignalingTimeout {
            get {
                return ResourceManager.GetString("SignalingTimeout", resourceCulture);
            }
        }
        
        public static string SiteAddressMustBeAtLeast6CharactersLettersAndNumbersOnly {
            get {
                return ResourceManager.GetString("SiteAddressMustBeAtLeast6CharactersLettersAndNumbersOnly", resourceCulture);
            }
        }
        
        public static string SkipTheFile {
            get {
                return ResourceManager.GetString("SkipTheFile", resourceCulture);
            }
        }
        
        public static string Sms2FAMobileNotSet {
            get {
                return ResourceManager.GetString("Sms2FAMobileNotSet", resourceCulture);
            }
        }
        
        public static string SmsSent {
            get {
                return ResourceManager.GetString("SmsSent", resourceCulture);
            }
        }
        
        public static string SmsTwoFactorConfiguration {
            get {
                return ResourceManager.GetString("SmsTwoFactorConfiguration", resourceCulture);
            }
        }
        
        public static string SNMPReportOfX {
            get {
                return ResourceManager.GetString("SNMPReportOfX", resourceCulture);
            }
        }
        
        public static string SomeGroupsNotDiplayedBecauseDataIsCorrupted {
            get {
                return ResourceManager.GetString("SomeGroupsNotDiplayedBecauseDataIsCorrupted", resourceCulture);
            }
        }
        
        public static string SomeSettingsConnectionMayNotSupported {
            get {
                return ResourceManager.GetString("SomeSettingsConnectionMayNotSupported", resourceCulture);
            }
        }
    }
}
