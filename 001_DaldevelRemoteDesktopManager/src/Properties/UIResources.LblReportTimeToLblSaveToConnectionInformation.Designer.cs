#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class UIResources {
        
        public static string lblReportTime {
            get {
                return ResourceManager.GetString("lblReportTime", resourceCulture);
            }
        }
        
        public static string lblRepositories {
            get {
                return ResourceManager.GetString("lblRepositories", resourceCulture);
            }
        }
        
        public static string lblRepository {
            get {
                return ResourceManager.GetString("lblRepository", resourceCulture);
            }
        }
        
        public static string lblRepositoryID {
            get {
                return ResourceManager.GetString("lblRepositoryID", resourceCulture);
            }
        }
        
        public static string lblRepositoryLocation {
            get {
                return ResourceManager.GetString("lblRepositoryLocation", resourceCulture);
            }
        }
        
        public static string lblRequestDate {
            get {
                return ResourceManager.GetString("lblRequestDate", resourceCulture);
            }
        }
        
        public static string lblRequestSharedSession {
            get {
                return ResourceManager.GetString("lblRequestSharedSession", resourceCulture);
            }
        }
        
        public static string lblRequiredApplicationPassword {
            get {
                return ResourceManager.GetString("lblRequiredApplicationPassword", resourceCulture);
            }
        }
        
        public static string lblRequiredGoogleAuthenticator {
            get {
                return ResourceManager.GetString("lblRequiredGoogleAuthenticator", resourceCulture);
            }
        }
        
        public static string lblRequiredYubikeyAuthentication {
            get {
                return ResourceManager.GetString("lblRequiredYubikeyAuthentication", resourceCulture);
            }
        }
        
        public static string lblRequiresAccessToAssistiveDevices {
            get {
                return ResourceManager.GetString("lblRequiresAccessToAssistiveDevices", resourceCulture);
            }
        }
        
        public static string lblRequiresAuthentication {
            get {
                return ResourceManager.GetString("lblRequiresAuthentication", resourceCulture);
            }
        }
        
        public static string lblRequiresPassword {
            get {
                return ResourceManager.GetString("lblRequiresPassword", resourceCulture);
            }
        }
        
        public static string lblRequiresRemoteDesktopManagerJumpLicensing {
            get {
                return ResourceManager.GetString("lblRequiresRemoteDesktopManagerJumpLicensing", resourceCulture);
            }
        }
        
        public static string lblRequireSSL {
            get {
                return ResourceManager.GetString("lblRequireSSL", resourceCulture);
            }
        }
        
        public static string lblRequiresTouchIDAuthentication {
            get {
                return ResourceManager.GetString("lblRequiresTouchIDAuthentication", resourceCulture);
            }
        }
        
        public static string lblRequiresV5516CommercialDistributionsOfMySQL {
            get {
                return ResourceManager.GetString("lblRequiresV5516CommercialDistributionsOfMySQL", resourceCulture);
            }
        }
        
        public static string lblResetHelpMessages {
            get {
                return ResourceManager.GetString("lblResetHelpMessages", resourceCulture);
            }
        }
        
        public static string lblResetMyPersonalCredentials {
            get {
                return ResourceManager.GetString("lblResetMyPersonalCredentials", resourceCulture);
            }
        }
        
        public static string lblResetMyPersonalPrivateKey {
            get {
                return ResourceManager.GetString("lblResetMyPersonalPrivateKey", resourceCulture);
            }
        }
        
        public static string lblResetScrollOnDisplay {
            get {
                return ResourceManager.GetString("lblResetScrollOnDisplay", resourceCulture);
            }
        }
        
        public static string lblResetTerminal {
            get {
                return ResourceManager.GetString("lblResetTerminal", resourceCulture);
            }
        }
        
        public static string lblResetToDefault {
            get {
                return ResourceManager.GetString("lblResetToDefault", resourceCulture);
            }
        }
        
        public static string lblResizeWindow {
            get {
                return ResourceManager.GetString("lblResizeWindow", resourceCulture);
            }
        }
        
        public static string lblResolution {
            get {
                return ResourceManager.GetString("lblResolution", resourceCulture);
            }
        }
        
        public static string lblResolveCredentialsInOverview {
            get {
                return ResourceManager.GetString("lblResolveCredentialsInOverview", resourceCulture);
            }
        }
        
        public static string lblResolveHostNameBeforeAttemptingToConnect {
            get {
                return ResourceManager.GetString("lblResolveHostNameBeforeAttemptingToConnect", resourceCulture);
            }
        }
        
        public static string lblResolveIP {
            get {
                return ResourceManager.GetString("lblResolveIP", resourceCulture);
            }
        }
        
        public static string lblResolveIPAddress {
            get {
                return ResourceManager.GetString("lblResolveIPAddress", resourceCulture);
            }
        }
        
        public static string lblResolveVariables {
            get {
                return ResourceManager.GetString("lblResolveVariables", resourceCulture);
            }
        }
        
        public static string lblResource {
            get {
                return ResourceManager.GetString("lblResource", resourceCulture);
            }
        }
        
        public static string lblRestart {
            get {
                return ResourceManager.GetString("lblRestart", resourceCulture);
            }
        }
        
        public static string lblRestartCount {
            get {
                return ResourceManager.GetString("lblRestartCount", resourceCulture);
            }
        }
        
        public static string lblRestartGuest {
            get {
                return ResourceManager.GetString("lblRestartGuest", resourceCulture);
            }
        }
        
        public static string lblRestartOnFail {
            get {
                return ResourceManager.GetString("lblRestartOnFail", resourceCulture);
            }
        }
        
        public static string lblRestartOnIdle {
            get {
                return ResourceManager.GetString("lblRestartOnIdle", resourceCulture);
            }
        }
        
        public static string lblRestoreDestination {
            get {
                return ResourceManager.GetString("lblRestoreDestination", resourceCulture);
            }
        }
        
        public static string lblRestoreOptions {
            get {
                return ResourceManager.GetString("lblRestoreOptions", resourceCulture);
            }
        }
        
        public static string lblRestoreSnapshot {
            get {
                return ResourceManager.GetString("lblRestoreSnapshot", resourceCulture);
            }
        }
        
        public static string lblRestoreSource {
            get {
                return ResourceManager.GetString("lblRestoreSource", resourceCulture);
            }
        }
        
        public static string lblRestrictedAdminMode {
            get {
                return ResourceManager.GetString("lblRestrictedAdminMode", resourceCulture);
            }
        }
        
        public static string lblResults {
            get {
                return ResourceManager.GetString("lblResults", resourceCulture);
            }
        }
        
        public static string lblResultsForOnlineCheck {
            get {
                return ResourceManager.GetString("lblResultsForOnlineCheck", resourceCulture);
            }
        }
        
        public static string lblResume {
            get {
                return ResourceManager.GetString("lblResume", resourceCulture);
            }
        }
        
        public static string lblResurrect {
            get {
                return ResourceManager.GetString("lblResurrect", resourceCulture);
            }
        }
        
        public static string lblRetryCount {
            get {
                return ResourceManager.GetString("lblRetryCount", resourceCulture);
            }
        }
        
        public static string lblRetypePassword {
            get {
                return ResourceManager.GetString("lblRetypePassword", resourceCulture);
            }
        }
        
        public static string lblRevealBoxNumber {
            get {
                return ResourceManager.GetString("lblRevealBoxNumber", resourceCulture);
            }
        }
        
        public static string lblRevealPassportNumber {
            get {
                return ResourceManager.GetString("lblRevealPassportNumber", resourceCulture);
            }
        }
        
        public static string lblRevealPassword {
            get {
                return ResourceManager.GetString("lblRevealPassword", resourceCulture);
            }
        }
        
        public static string lblRevealPin {
            get {
                return ResourceManager.GetString("lblRevealPin", resourceCulture);
            }
        }
        
        public static string lblRevealPrivateKey_Tooltip {
            get {
                return ResourceManager.GetString("lblRevealPrivateKey_Tooltip", resourceCulture);
            }
        }
        
        public static string lblRevealSocialSecurityNumber {
            get {
                return ResourceManager.GetString("lblRevealSocialSecurityNumber", resourceCulture);
            }
        }
        
        public static string lblRights {
            get {
                return ResourceManager.GetString("lblRights", resourceCulture);
            }
        }
        
        public static string lblRole {
            get {
                return ResourceManager.GetString("lblRole", resourceCulture);
            }
        }
        
        public static string lblRoleInstance {
            get {
                return ResourceManager.GetString("lblRoleInstance", resourceCulture);
            }
        }
        
        public static string lblRoleName {
            get {
                return ResourceManager.GetString("lblRoleName", resourceCulture);
            }
        }
        
        public static string lblRoles {
            get {
                return ResourceManager.GetString("lblRoles", resourceCulture);
            }
        }
        
        public static string lblRollback {
            get {
                return ResourceManager.GetString("lblRollback", resourceCulture);
            }
        }
        
        public static string lblRoot {
            get {
                return ResourceManager.GetString("lblRoot", resourceCulture);
            }
        }
        
        public static string lblRootFilter {
            get {
                return ResourceManager.GetString("lblRootFilter", resourceCulture);
            }
        }
        
        public static string lblRoute {
            get {
                return ResourceManager.GetString("lblRoute", resourceCulture);
            }
        }
        
        public static string lblRoutingNumber {
            get {
                return ResourceManager.GetString("lblRoutingNumber", resourceCulture);
            }
        }
        
        public static string lblRows {
            get {
                return ResourceManager.GetString("lblRows", resourceCulture);
            }
        }
        
        public static string lblRSA {
            get {
                return ResourceManager.GetString("lblRSA", resourceCulture);
            }
        }
        
        public static string lblRss {
            get {
                return ResourceManager.GetString("lblRss", resourceCulture);
            }
        }
        
        public static string lblRTSDocument {
            get {
                return ResourceManager.GetString("lblRTSDocument", resourceCulture);
            }
        }
        
        public static string lblRun {
            get {
                return ResourceManager.GetString("lblRun", resourceCulture);
            }
        }
        
        public static string lblRun64BitsMode {
            get {
                return ResourceManager.GetString("lblRun64BitsMode", resourceCulture);
            }
        }
        
        public static string lblRunAsAdministrator {
            get {
                return ResourceManager.GetString("lblRunAsAdministrator", resourceCulture);
            }
        }
        
        public static string lblRunAsDifferentUser {
            get {
                return ResourceManager.GetString("lblRunAsDifferentUser", resourceCulture);
            }
        }
        
        public static string lblRunFile {
            get {
                return ResourceManager.GetString("lblRunFile", resourceCulture);
            }
        }
        
        public static string lblRunInBackground {
            get {
                return ResourceManager.GetString("lblRunInBackground", resourceCulture);
            }
        }
        
        public static string lblRunMacroFromList {
            get {
                return ResourceManager.GetString("lblRunMacroFromList", resourceCulture);
            }
        }
        
        public static string lblRunning {
            get {
                return ResourceManager.GetString("lblRunning", resourceCulture);
            }
        }
        
        public static string lblRunningSince {
            get {
                return ResourceManager.GetString("lblRunningSince", resourceCulture);
            }
        }
        
        public static string lblRunningSinceValue {
            get {
                return ResourceManager.GetString("lblRunningSinceValue", resourceCulture);
            }
        }
        
        public static string lblRunOnLastDay {
            get {
                return ResourceManager.GetString("lblRunOnLastDay", resourceCulture);
            }
        }
        
        public static string lblRunOnLastWeek {
            get {
                return ResourceManager.GetString("lblRunOnLastWeek", resourceCulture);
            }
        }
        
        public static string lblRunOnlyIfIdle {
            get {
                return ResourceManager.GetString("lblRunOnlyIfIdle", resourceCulture);
            }
        }
        
        public static string lblRunOnlyIfNetworkAvailable {
            get {
                return ResourceManager.GetString("lblRunOnlyIfNetworkAvailable", resourceCulture);
            }
        }
        
        public static string lblRunsOnTheXweeksYDaysEachZMonthsStartingT {
            get {
                return ResourceManager.GetString("lblRunsOnTheXweeksYDaysEachZMonthsStartingT", resourceCulture);
            }
        }
        
        public static string lblRuntime {
            get {
                return ResourceManager.GetString("lblRuntime", resourceCulture);
            }
        }
        
        public static string lblSafariExtension {
            get {
                return ResourceManager.GetString("lblSafariExtension", resourceCulture);
            }
        }
        
        public static string lblSafeCombination {
            get {
                return ResourceManager.GetString("lblSafeCombination", resourceCulture);
            }
        }
        
        public static string lblSafeName {
            get {
                return ResourceManager.GetString("lblSafeName", resourceCulture);
            }
        }
        
        public static string lblSafeNet {
            get {
                return ResourceManager.GetString("lblSafeNet", resourceCulture);
            }
        }
        
        public static string lblSameAsIncomingMailServer {
            get {
                return ResourceManager.GetString("lblSameAsIncomingMailServer", resourceCulture);
            }
        }
        
        public static string lblSample {
            get {
                return ResourceManager.GetString("lblSample", resourceCulture);
            }
        }
        
        public static string lblSandboxingEnabled {
            get {
                return ResourceManager.GetString("lblSandboxingEnabled", resourceCulture);
            }
        }
        
        public static string lblSandboxName {
            get {
                return ResourceManager.GetString("lblSandboxName", resourceCulture);
            }
        }
        
        public static string lblSandboxProcess {
            get {
                return ResourceManager.GetString("lblSandboxProcess", resourceCulture);
            }
        }
        
        public static string lblSapConnetion {
            get {
                return ResourceManager.GetString("lblSapConnetion", resourceCulture);
            }
        }
        
        public static string lblSapFile {
            get {
                return ResourceManager.GetString("lblSapFile", resourceCulture);
            }
        }
        
        public static string lblSapIniFile {
            get {
                return ResourceManager.GetString("lblSapIniFile", resourceCulture);
            }
        }
        
        public static string lblSaturday {
            get {
                return ResourceManager.GetString("lblSaturday", resourceCulture);
            }
        }
        
        public static string lblSave {
            get {
                return ResourceManager.GetString("lblSave", resourceCulture);
            }
        }
        
        public static string lblSaveAsAttachment {
            get {
                return ResourceManager.GetString("lblSaveAsAttachment", resourceCulture);
            }
        }
        
        public static string lblSaveAsDocument {
            get {
                return ResourceManager.GetString("lblSaveAsDocument", resourceCulture);
            }
        }
        
        public static string lblSaveChanges {
            get {
                return ResourceManager.GetString("lblSaveChanges", resourceCulture);
            }
        }
        
        public static string lblSavedInstallationPaths {
            get {
                return ResourceManager.GetString("lblSavedInstallationPaths", resourceCulture);
            }
        }
        
        public static string lblSavedTemplates {
            get {
                return ResourceManager.GetString("lblSavedTemplates", resourceCulture);
            }
        }
        
        public static string lblSaveLog {
            get {
                return ResourceManager.GetString("lblSaveLog", resourceCulture);
            }
        }
        
        public static string lblSaveOnlyEmptyFilterState {
            get {
                return ResourceManager.GetString("lblSaveOnlyEmptyFilterState", resourceCulture);
            }
        }
        
        public static string lblSavePassword {
            get {
                return ResourceManager.GetString("lblSavePassword", resourceCulture);
            }
        }
        
        public static string lblSaveSnapshot {
            get {
                return ResourceManager.GetString("lblSaveSnapshot", resourceCulture);
            }
        }
        
        public static string lblSaveToCertificateStore {
            get {
                return ResourceManager.GetString("lblSaveToCertificateStore", resourceCulture);
            }
        }
        
        public static string lblSaveToConnectionInformation {
            get {
                return ResourceManager.GetString("lblSaveToConnectionInformation", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
