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
                return ResourceManager.GetString("lblReportTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRepositories {
            get {
                return ResourceManager.GetString("lblRepositories", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRepository {
            get {
                return ResourceManager.GetString("lblRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRepositoryID {
            get {
                return ResourceManager.GetString("lblRepositoryID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRepositoryLocation {
            get {
                return ResourceManager.GetString("lblRepositoryLocation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequestDate {
            get {
                return ResourceManager.GetString("lblRequestDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequestSharedSession {
            get {
                return ResourceManager.GetString("lblRequestSharedSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequiredApplicationPassword {
            get {
                return ResourceManager.GetString("lblRequiredApplicationPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequiredGoogleAuthenticator {
            get {
                return ResourceManager.GetString("lblRequiredGoogleAuthenticator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequiredYubikeyAuthentication {
            get {
                return ResourceManager.GetString("lblRequiredYubikeyAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequiresAccessToAssistiveDevices {
            get {
                return ResourceManager.GetString("lblRequiresAccessToAssistiveDevices", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequiresAuthentication {
            get {
                return ResourceManager.GetString("lblRequiresAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequiresPassword {
            get {
                return ResourceManager.GetString("lblRequiresPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequiresRemoteDesktopManagerJumpLicensing {
            get {
                return ResourceManager.GetString("lblRequiresRemoteDesktopManagerJumpLicensing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequireSSL {
            get {
                return ResourceManager.GetString("lblRequireSSL", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequiresTouchIDAuthentication {
            get {
                return ResourceManager.GetString("lblRequiresTouchIDAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRequiresV5516CommercialDistributionsOfMySQL {
            get {
                return ResourceManager.GetString("lblRequiresV5516CommercialDistributionsOfMySQL", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResetHelpMessages {
            get {
                return ResourceManager.GetString("lblResetHelpMessages", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResetMyPersonalCredentials {
            get {
                return ResourceManager.GetString("lblResetMyPersonalCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResetMyPersonalPrivateKey {
            get {
                return ResourceManager.GetString("lblResetMyPersonalPrivateKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResetScrollOnDisplay {
            get {
                return ResourceManager.GetString("lblResetScrollOnDisplay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResetTerminal {
            get {
                return ResourceManager.GetString("lblResetTerminal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResetToDefault {
            get {
                return ResourceManager.GetString("lblResetToDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResizeWindow {
            get {
                return ResourceManager.GetString("lblResizeWindow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResolution {
            get {
                return ResourceManager.GetString("lblResolution", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResolveCredentialsInOverview {
            get {
                return ResourceManager.GetString("lblResolveCredentialsInOverview", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResolveHostNameBeforeAttemptingToConnect {
            get {
                return ResourceManager.GetString("lblResolveHostNameBeforeAttemptingToConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResolveIP {
            get {
                return ResourceManager.GetString("lblResolveIP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResolveIPAddress {
            get {
                return ResourceManager.GetString("lblResolveIPAddress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResolveVariables {
            get {
                return ResourceManager.GetString("lblResolveVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResource {
            get {
                return ResourceManager.GetString("lblResource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestart {
            get {
                return ResourceManager.GetString("lblRestart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestartCount {
            get {
                return ResourceManager.GetString("lblRestartCount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestartGuest {
            get {
                return ResourceManager.GetString("lblRestartGuest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestartOnFail {
            get {
                return ResourceManager.GetString("lblRestartOnFail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestartOnIdle {
            get {
                return ResourceManager.GetString("lblRestartOnIdle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestoreDestination {
            get {
                return ResourceManager.GetString("lblRestoreDestination", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestoreOptions {
            get {
                return ResourceManager.GetString("lblRestoreOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestoreSnapshot {
            get {
                return ResourceManager.GetString("lblRestoreSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestoreSource {
            get {
                return ResourceManager.GetString("lblRestoreSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRestrictedAdminMode {
            get {
                return ResourceManager.GetString("lblRestrictedAdminMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResults {
            get {
                return ResourceManager.GetString("lblResults", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResultsForOnlineCheck {
            get {
                return ResourceManager.GetString("lblResultsForOnlineCheck", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResume {
            get {
                return ResourceManager.GetString("lblResume", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblResurrect {
            get {
                return ResourceManager.GetString("lblResurrect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRetryCount {
            get {
                return ResourceManager.GetString("lblRetryCount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRetypePassword {
            get {
                return ResourceManager.GetString("lblRetypePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRevealBoxNumber {
            get {
                return ResourceManager.GetString("lblRevealBoxNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRevealPassportNumber {
            get {
                return ResourceManager.GetString("lblRevealPassportNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRevealPassword {
            get {
                return ResourceManager.GetString("lblRevealPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRevealPin {
            get {
                return ResourceManager.GetString("lblRevealPin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRevealPrivateKey_Tooltip {
            get {
                return ResourceManager.GetString("lblRevealPrivateKey_Tooltip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRevealSocialSecurityNumber {
            get {
                return ResourceManager.GetString("lblRevealSocialSecurityNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRights {
            get {
                return ResourceManager.GetString("lblRights", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRole {
            get {
                return ResourceManager.GetString("lblRole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRoleInstance {
            get {
                return ResourceManager.GetString("lblRoleInstance", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRoleName {
            get {
                return ResourceManager.GetString("lblRoleName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRoles {
            get {
                return ResourceManager.GetString("lblRoles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRollback {
            get {
                return ResourceManager.GetString("lblRollback", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRoot {
            get {
                return ResourceManager.GetString("lblRoot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRootFilter {
            get {
                return ResourceManager.GetString("lblRootFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRoute {
            get {
                return ResourceManager.GetString("lblRoute", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRoutingNumber {
            get {
                return ResourceManager.GetString("lblRoutingNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRows {
            get {
                return ResourceManager.GetString("lblRows", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRSA {
            get {
                return ResourceManager.GetString("lblRSA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRss {
            get {
                return ResourceManager.GetString("lblRss", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRTSDocument {
            get {
                return ResourceManager.GetString("lblRTSDocument", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRun {
            get {
                return ResourceManager.GetString("lblRun", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRun64BitsMode {
            get {
                return ResourceManager.GetString("lblRun64BitsMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunAsAdministrator {
            get {
                return ResourceManager.GetString("lblRunAsAdministrator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunAsDifferentUser {
            get {
                return ResourceManager.GetString("lblRunAsDifferentUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunFile {
            get {
                return ResourceManager.GetString("lblRunFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunInBackground {
            get {
                return ResourceManager.GetString("lblRunInBackground", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunMacroFromList {
            get {
                return ResourceManager.GetString("lblRunMacroFromList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunning {
            get {
                return ResourceManager.GetString("lblRunning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunningSince {
            get {
                return ResourceManager.GetString("lblRunningSince", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunningSinceValue {
            get {
                return ResourceManager.GetString("lblRunningSinceValue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunOnLastDay {
            get {
                return ResourceManager.GetString("lblRunOnLastDay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunOnLastWeek {
            get {
                return ResourceManager.GetString("lblRunOnLastWeek", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunOnlyIfIdle {
            get {
                return ResourceManager.GetString("lblRunOnlyIfIdle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunOnlyIfNetworkAvailable {
            get {
                return ResourceManager.GetString("lblRunOnlyIfNetworkAvailable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRunsOnTheXweeksYDaysEachZMonthsStartingT {
            get {
                return ResourceManager.GetString("lblRunsOnTheXweeksYDaysEachZMonthsStartingT", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblRuntime {
            get {
                return ResourceManager.GetString("lblRuntime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSafariExtension {
            get {
                return ResourceManager.GetString("lblSafariExtension", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSafeCombination {
            get {
                return ResourceManager.GetString("lblSafeCombination", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSafeName {
            get {
                return ResourceManager.GetString("lblSafeName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSafeNet {
            get {
                return ResourceManager.GetString("lblSafeNet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSameAsIncomingMailServer {
            get {
                return ResourceManager.GetString("lblSameAsIncomingMailServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSample {
            get {
                return ResourceManager.GetString("lblSample", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSandboxingEnabled {
            get {
                return ResourceManager.GetString("lblSandboxingEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSandboxName {
            get {
                return ResourceManager.GetString("lblSandboxName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSandboxProcess {
            get {
                return ResourceManager.GetString("lblSandboxProcess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSapConnetion {
            get {
                return ResourceManager.GetString("lblSapConnetion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSapFile {
            get {
                return ResourceManager.GetString("lblSapFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSapIniFile {
            get {
                return ResourceManager.GetString("lblSapIniFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaturday {
            get {
                return ResourceManager.GetString("lblSaturday", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSave {
            get {
                return ResourceManager.GetString("lblSave", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaveAsAttachment {
            get {
                return ResourceManager.GetString("lblSaveAsAttachment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaveAsDocument {
            get {
                return ResourceManager.GetString("lblSaveAsDocument", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaveChanges {
            get {
                return ResourceManager.GetString("lblSaveChanges", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSavedInstallationPaths {
            get {
                return ResourceManager.GetString("lblSavedInstallationPaths", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSavedTemplates {
            get {
                return ResourceManager.GetString("lblSavedTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaveLog {
            get {
                return ResourceManager.GetString("lblSaveLog", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaveOnlyEmptyFilterState {
            get {
                return ResourceManager.GetString("lblSaveOnlyEmptyFilterState", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSavePassword {
            get {
                return ResourceManager.GetString("lblSavePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaveSnapshot {
            get {
                return ResourceManager.GetString("lblSaveSnapshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaveToCertificateStore {
            get {
                return ResourceManager.GetString("lblSaveToCertificateStore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblSaveToConnectionInformation {
            get {
                return ResourceManager.GetString("lblSaveToConnectionInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
#pragma warning restore 1591
