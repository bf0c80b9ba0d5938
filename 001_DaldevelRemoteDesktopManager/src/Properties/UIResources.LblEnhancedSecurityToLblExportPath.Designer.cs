namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblEnhancedSecurity {
            get {
                return ResourceManager.GetString("lblEnhancedSecurity", resourceCulture);
            }
        }
        
        public static string lblEnhancedShortcuts {
            get {
                return ResourceManager.GetString("lblEnhancedShortcuts", resourceCulture);
            }
        }
        
        public static string lblEnsureKeePassPresent {
            get {
                return ResourceManager.GetString("lblEnsureKeePassPresent", resourceCulture);
            }
        }
        
        public static string lblEnterAKeyword {
            get {
                return ResourceManager.GetString("lblEnterAKeyword", resourceCulture);
            }
        }
        
        public static string lblEnterANameForYourService {
            get {
                return ResourceManager.GetString("lblEnterANameForYourService", resourceCulture);
            }
        }

        public static string lblEnterANewPassword {
            get {
                return ResourceManager.GetString("lblEnterANewPassword", resourceCulture);
            }
        }
        
        public static string lblEnterAPassword {
            get {
                return ResourceManager.GetString("lblEnterAPassword", resourceCulture);
            }
        }
        
        public static string lblEnterHostNameOrIPOfViewConnectServer {
            get {
                return ResourceManager.GetString("lblEnterHostNameOrIPOfViewConnectServer", resourceCulture);
            }
        }
        
        public static string lblEnterNewPassword {
            get {
                return ResourceManager.GetString("lblEnterNewPassword", resourceCulture);
            }
        }
        
        public static string lblEnterPassword {
            get {
                return ResourceManager.GetString("lblEnterPassword", resourceCulture);
            }
        }
        
        public static string lblEnterpriseEdition {
            get {
                return ResourceManager.GetString("lblEnterpriseEdition", resourceCulture);
            }
        }
        
        public static string lblEnterpriseEditionTrial {
            get {
                return ResourceManager.GetString("lblEnterpriseEditionTrial", resourceCulture);
            }
        }
        
        public static string lblEnterpriseOnly8 {
            get {
                return ResourceManager.GetString("lblEnterpriseOnly8", resourceCulture);
            }
        }
        
        public static string lblEnterpriseSubscription {
            get {
                return ResourceManager.GetString("lblEnterpriseSubscription", resourceCulture);
            }
        }
        
        public static string lblEnterTheHostSeparatedByNewList {
            get {
                return ResourceManager.GetString("lblEnterTheHostSeparatedByNewList", resourceCulture);
            }
        }
        
        public static string lblEnterTheNameOfTheRemoteComputer {
            get {
                return ResourceManager.GetString("lblEnterTheNameOfTheRemoteComputer", resourceCulture);
            }
        }
        
        public static string lblEnterUrlPrefixForYourService {
            get {
                return ResourceManager.GetString("lblEnterUrlPrefixForYourService", resourceCulture);
            }
        }
        
        public static string lblEnterYourPasscodeToSetupYourAccount {
            get {
                return ResourceManager.GetString("lblEnterYourPasscodeToSetupYourAccount", resourceCulture);
            }
        }
        
        public static string lblEnterYourPasscodeToSetupYourAccount1 {
            get {
                return ResourceManager.GetString("lblEnterYourPasscodeToSetupYourAccount1", resourceCulture);
            }
        }
        
        public static string lblEnterYourPinAndVascoPasscodeToSetupYourAccount {
            get {
                return ResourceManager.GetString("lblEnterYourPinAndVascoPasscodeToSetupYourAccount", resourceCulture);
            }
        }
        
        public static string lblEnterYourRadiusPasscodeToSetupYourAccount {
            get {
                return ResourceManager.GetString("lblEnterYourRadiusPasscodeToSetupYourAccount", resourceCulture);
            }
        }
        
        public static string lblEnterYourValidationCode {
            get {
                return ResourceManager.GetString("lblEnterYourValidationCode", resourceCulture);
            }
        }
        
        public static string lblEntityCopy {
            get {
                return ResourceManager.GetString("lblEntityCopy", resourceCulture);
            }
        }
        
        public static string lblEntityDelete {
            get {
                return ResourceManager.GetString("lblEntityDelete", resourceCulture);
            }
        }
        
        public static string lblEntityEdit {
            get {
                return ResourceManager.GetString("lblEntityEdit", resourceCulture);
            }
        }
        
        public static string lblEntityExecute {
            get {
                return ResourceManager.GetString("lblEntityExecute", resourceCulture);
            }
        }
        
        public static string lblEntityNew {
            get {
                return ResourceManager.GetString("lblEntityNew", resourceCulture);
            }
        }
        
        public static string lblEntries {
            get {
                return ResourceManager.GetString("lblEntries", resourceCulture);
            }
        }
        
        public static string lblEntriesCountLabel {
            get {
                return ResourceManager.GetString("lblEntriesCountLabel", resourceCulture);
            }
        }
        
        public static string lblEntry {
            get {
                return ResourceManager.GetString("lblEntry", resourceCulture);
            }
        }
        
        public static string lblEntryCount {
            get {
                return ResourceManager.GetString("lblEntryCount", resourceCulture);
            }
        }
        
        public static string lblEntryCountLabel {
            get {
                return ResourceManager.GetString("lblEntryCountLabel", resourceCulture);
            }
        }
        
        public static string lblEntryMismatchDestinationGroup {
            get {
                return ResourceManager.GetString("lblEntryMismatchDestinationGroup", resourceCulture);
            }
        }
        
        public static string lblEntryName {
            get {
                return ResourceManager.GetString("lblEntryName", resourceCulture);
            }
        }
        
        public static string lblEntryNameX {
            get {
                return ResourceManager.GetString("lblEntryNameX", resourceCulture);
            }
        }
        
        public static string lblEntryTypes {
            get {
                return ResourceManager.GetString("lblEntryTypes", resourceCulture);
            }
        }
        
        public static string lblEntryVariables {
            get {
                return ResourceManager.GetString("lblEntryVariables", resourceCulture);
            }
        }
        
        public static string lblEnvironmentVariables {
            get {
                return ResourceManager.GetString("lblEnvironmentVariables", resourceCulture);
            }
        }
        
        public static string lblEnvironmentVariablesAreAllowedTheFirstMatchIsChosen {
            get {
                return ResourceManager.GetString("lblEnvironmentVariablesAreAllowedTheFirstMatchIsChosen", resourceCulture);
            }
        }
        
        public static string lblEquivalentURLs {
            get {
                return ResourceManager.GetString("lblEquivalentURLs", resourceCulture);
            }
        }
        
        public static string lblError {
            get {
                return ResourceManager.GetString("lblError", resourceCulture);
            }
        }
        
        public static string lblErrorCode {
            get {
                return ResourceManager.GetString("lblErrorCode", resourceCulture);
            }
        }
        
        public static string lblErrorControl {
            get {
                return ResourceManager.GetString("lblErrorControl", resourceCulture);
            }
        }
        
        public static string lblErrorDescription {
            get {
                return ResourceManager.GetString("lblErrorDescription", resourceCulture);
            }
        }
        
        public static string lblErrors {
            get {
                return ResourceManager.GetString("lblErrors", resourceCulture);
            }
        }
        
        public static string lblErrorsToStdOut {
            get {
                return ResourceManager.GetString("lblErrorsToStdOut", resourceCulture);
            }
        }
        
        public static string lblEstablisheChatSession {
            get {
                return ResourceManager.GetString("lblEstablisheChatSession", resourceCulture);
            }
        }
        
        public static string lblEstimatedTimeLeft {
            get {
                return ResourceManager.GetString("lblEstimatedTimeLeft", resourceCulture);
            }
        }
        
        public static string lblEvent {
            get {
                return ResourceManager.GetString("lblEvent", resourceCulture);
            }
        }
        
        public static string lblEventID {
            get {
                return ResourceManager.GetString("lblEventID", resourceCulture);
            }
        }
        
        public static string lblEventLog {
            get {
                return ResourceManager.GetString("lblEventLog", resourceCulture);
            }
        }
        
        public static string lblEvents {
            get {
                return ResourceManager.GetString("lblEvents", resourceCulture);
            }
        }
        
        public static string lblEventType {
            get {
                return ResourceManager.GetString("lblEventType", resourceCulture);
            }
        }
        
        public static string lblExampleInRunField {
            get {
                return ResourceManager.GetString("lblExampleInRunField", resourceCulture);
            }
        }
        
        public static string lblExcludedHosts {
            get {
                return ResourceManager.GetString("lblExcludedHosts", resourceCulture);
            }
        }
        
        public static string lblExcludedList {
            get {
                return ResourceManager.GetString("lblExcludedList", resourceCulture);
            }
        }
        
        public static string lblExcludeFollowingCharacters {
            get {
                return ResourceManager.GetString("lblExcludeFollowingCharacters", resourceCulture);
            }
        }
        
        public static string lblExecutable {
            get {
                return ResourceManager.GetString("lblExecutable", resourceCulture);
            }
        }
        
        public static string lblExecuteAfterLogin {
            get {
                return ResourceManager.GetString("lblExecuteAfterLogin", resourceCulture);
            }
        }
        
        public static string lblExecuteAutomaticCheckEvery {
            get {
                return ResourceManager.GetString("lblExecuteAutomaticCheckEvery", resourceCulture);
            }
        }
        
        public static string lblExecuteAutomaticSynchronizeEvery {
            get {
                return ResourceManager.GetString("lblExecuteAutomaticSynchronizeEvery", resourceCulture);
            }
        }
        
        public static string lblExecuteInPreviousWindow {
            get {
                return ResourceManager.GetString("lblExecuteInPreviousWindow", resourceCulture);
            }
        }
        
        public static string lblExecuteMode {
            get {
                return ResourceManager.GetString("lblExecuteMode", resourceCulture);
            }
        }
        
        public static string lblExecuteXOnTheFollowingSessions {
            get {
                return ResourceManager.GetString("lblExecuteXOnTheFollowingSessions", resourceCulture);
            }
        }
        
        public static string lblExecutionLog {
            get {
                return ResourceManager.GetString("lblExecutionLog", resourceCulture);
            }
        }
        
        public static string lblExecutionMode {
            get {
                return ResourceManager.GetString("lblExecutionMode", resourceCulture);
            }
        }
        
        public static string lblExecutionTimeLimit {
            get {
                return ResourceManager.GetString("lblExecutionTimeLimit", resourceCulture);
            }
        }
        
        public static string lblExempleOfQueryField {
            get {
                return ResourceManager.GetString("lblExempleOfQueryField", resourceCulture);
            }
        }
        
        public static string lblExisting {
            get {
                return ResourceManager.GetString("lblExisting", resourceCulture);
            }
        }
        
        public static string lblExistingCredentialEntry {
            get {
                return ResourceManager.GetString("lblExistingCredentialEntry", resourceCulture);
            }
        }
        
        public static string lblExistingEmbedded {
            get {
                return ResourceManager.GetString("lblExistingEmbedded", resourceCulture);
            }
        }
        
        public static string lblExistingScript {
            get {
                return ResourceManager.GetString("lblExistingScript", resourceCulture);
            }
        }
        
        public static string lblExistingSession {
            get {
                return ResourceManager.GetString("lblExistingSession", resourceCulture);
            }
        }
        
        public static string lblExistingTextEmbedded {
            get {
                return ResourceManager.GetString("lblExistingTextEmbedded", resourceCulture);
            }
        }
        
        public static string lblExitCode {
            get {
                return ResourceManager.GetString("lblExitCode", resourceCulture);
            }
        }
        
        public static string lblExitCommandOnDisconnect {
            get {
                return ResourceManager.GetString("lblExitCommandOnDisconnect", resourceCulture);
            }
        }
        
        public static string lblExitOnLogout {
            get {
                return ResourceManager.GetString("lblExitOnLogout", resourceCulture);
            }
        }
        
        public static string lblExitOnSessionEnd {
            get {
                return ResourceManager.GetString("lblExitOnSessionEnd", resourceCulture);
            }
        }
        
        public static string lblExpandAll {
            get {
                return ResourceManager.GetString("lblExpandAll", resourceCulture);
            }
        }
        
        public static string lblExpandGroupAndChildrenOnLeftClick {
            get {
                return ResourceManager.GetString("lblExpandGroupAndChildrenOnLeftClick", resourceCulture);
            }
        }
        
        public static string lblExpandMenu {
            get {
                return ResourceManager.GetString("lblExpandMenu", resourceCulture);
            }
        }
        
        public static string lblExpandOnFilter {
            get {
                return ResourceManager.GetString("lblExpandOnFilter", resourceCulture);
            }
        }
        
        public static string lblExpandSelectionTreeView {
            get {
                return ResourceManager.GetString("lblExpandSelectionTreeView", resourceCulture);
            }
        }
        
        public static string lblExpertOpeningAnInvitation {
            get {
                return ResourceManager.GetString("lblExpertOpeningAnInvitation", resourceCulture);
            }
        }
        
        public static string lblExpiration {
            get {
                return ResourceManager.GetString("lblExpiration", resourceCulture);
            }
        }
        
        public static string lblExpirationDate {
            get {
                return ResourceManager.GetString("lblExpirationDate", resourceCulture);
            }
        }
        
        public static string lblExpirationTime {
            get {
                return ResourceManager.GetString("lblExpirationTime", resourceCulture);
            }
        }
        
        public static string lblExpire {
            get {
                return ResourceManager.GetString("lblExpire", resourceCulture);
            }
        }
        
        public static string lblExpired {
            get {
                return ResourceManager.GetString("lblExpired", resourceCulture);
            }
        }
        
        public static string lblExpiredEntries {
            get {
                return ResourceManager.GetString("lblExpiredEntries", resourceCulture);
            }
        }
        
        public static string lblExpiredEntriesWillNotBeVisibleInTheEntryList {
            get {
                return ResourceManager.GetString("lblExpiredEntriesWillNotBeVisibleInTheEntryList", resourceCulture);
            }
        }
        
        public static string lblExpiredPassport {
            get {
                return ResourceManager.GetString("lblExpiredPassport", resourceCulture);
            }
        }
        
        public static string lblExpiredWarranties {
            get {
                return ResourceManager.GetString("lblExpiredWarranties", resourceCulture);
            }
        }
        
        public static string lblExpires {
            get {
                return ResourceManager.GetString("lblExpires", resourceCulture);
            }
        }
        
        public static string lblExpiresAfter {
            get {
                return ResourceManager.GetString("lblExpiresAfter", resourceCulture);
            }
        }
        
        public static string lblExpiringEntries {
            get {
                return ResourceManager.GetString("lblExpiringEntries", resourceCulture);
            }
        }
        
        public static string lblExpiringIn {
            get {
                return ResourceManager.GetString("lblExpiringIn", resourceCulture);
            }
        }
        
        public static string lblExpiringNotification {
            get {
                return ResourceManager.GetString("lblExpiringNotification", resourceCulture);
            }
        }
        
        public static string lblExpiringPassport {
            get {
                return ResourceManager.GetString("lblExpiringPassport", resourceCulture);
            }
        }
        
        public static string lblExpiringWarranties {
            get {
                return ResourceManager.GetString("lblExpiringWarranties", resourceCulture);
            }
        }
        
        public static string lblExport {
            get {
                return ResourceManager.GetString("lblExport", resourceCulture);
            }
        }
        
        public static string lblExportAttachments {
            get {
                return ResourceManager.GetString("lblExportAttachments", resourceCulture);
            }
        }
        
        public static string lblExportDocumentEntries {
            get {
                return ResourceManager.GetString("lblExportDocumentEntries", resourceCulture);
            }
        }
        
        public static string lblExportEntries {
            get {
                return ResourceManager.GetString("lblExportEntries", resourceCulture);
            }
        }
        
        public static string lblExportEntriesIncludeCredentials {
            get {
                return ResourceManager.GetString("lblExportEntriesIncludeCredentials", resourceCulture);
            }
        }
        
        public static string lblExportFormat {
            get {
                return ResourceManager.GetString("lblExportFormat", resourceCulture);
            }
        }
        
        public static string lblExportPath {
            get {
                return ResourceManager.GetString("lblExportPath", resourceCulture);
            }
        }
    }
}
