namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblEnhancedSecurity {
            get {
                return ResourceManager.GetString("lblEnhancedSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnhancedShortcuts {
            get {
                return ResourceManager.GetString("lblEnhancedShortcuts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnsureKeePassPresent {
            get {
                return ResourceManager.GetString("lblEnsureKeePassPresent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterAKeyword {
            get {
                return ResourceManager.GetString("lblEnterAKeyword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterANameForYourService {
            get {
                return ResourceManager.GetString("lblEnterANameForYourService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblEnterANewPassword {
            get {
                return ResourceManager.GetString("lblEnterANewPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterAPassword {
            get {
                return ResourceManager.GetString("lblEnterAPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterHostNameOrIPOfViewConnectServer {
            get {
                return ResourceManager.GetString("lblEnterHostNameOrIPOfViewConnectServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterNewPassword {
            get {
                return ResourceManager.GetString("lblEnterNewPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterPassword {
            get {
                return ResourceManager.GetString("lblEnterPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterpriseEdition {
            get {
                return ResourceManager.GetString("lblEnterpriseEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterpriseEditionTrial {
            get {
                return ResourceManager.GetString("lblEnterpriseEditionTrial", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterpriseOnly8 {
            get {
                return ResourceManager.GetString("lblEnterpriseOnly8", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterpriseSubscription {
            get {
                return ResourceManager.GetString("lblEnterpriseSubscription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterTheHostSeparatedByNewList {
            get {
                return ResourceManager.GetString("lblEnterTheHostSeparatedByNewList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterTheNameOfTheRemoteComputer {
            get {
                return ResourceManager.GetString("lblEnterTheNameOfTheRemoteComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterUrlPrefixForYourService {
            get {
                return ResourceManager.GetString("lblEnterUrlPrefixForYourService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterYourPasscodeToSetupYourAccount {
            get {
                return ResourceManager.GetString("lblEnterYourPasscodeToSetupYourAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterYourPasscodeToSetupYourAccount1 {
            get {
                return ResourceManager.GetString("lblEnterYourPasscodeToSetupYourAccount1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterYourPinAndVascoPasscodeToSetupYourAccount {
            get {
                return ResourceManager.GetString("lblEnterYourPinAndVascoPasscodeToSetupYourAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterYourRadiusPasscodeToSetupYourAccount {
            get {
                return ResourceManager.GetString("lblEnterYourRadiusPasscodeToSetupYourAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnterYourValidationCode {
            get {
                return ResourceManager.GetString("lblEnterYourValidationCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntityCopy {
            get {
                return ResourceManager.GetString("lblEntityCopy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntityDelete {
            get {
                return ResourceManager.GetString("lblEntityDelete", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntityEdit {
            get {
                return ResourceManager.GetString("lblEntityEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntityExecute {
            get {
                return ResourceManager.GetString("lblEntityExecute", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntityNew {
            get {
                return ResourceManager.GetString("lblEntityNew", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntries {
            get {
                return ResourceManager.GetString("lblEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntriesCountLabel {
            get {
                return ResourceManager.GetString("lblEntriesCountLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntry {
            get {
                return ResourceManager.GetString("lblEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntryCount {
            get {
                return ResourceManager.GetString("lblEntryCount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntryCountLabel {
            get {
                return ResourceManager.GetString("lblEntryCountLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntryMismatchDestinationGroup {
            get {
                return ResourceManager.GetString("lblEntryMismatchDestinationGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntryName {
            get {
                return ResourceManager.GetString("lblEntryName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntryNameX {
            get {
                return ResourceManager.GetString("lblEntryNameX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntryTypes {
            get {
                return ResourceManager.GetString("lblEntryTypes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEntryVariables {
            get {
                return ResourceManager.GetString("lblEntryVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnvironmentVariables {
            get {
                return ResourceManager.GetString("lblEnvironmentVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEnvironmentVariablesAreAllowedTheFirstMatchIsChosen {
            get {
                return ResourceManager.GetString("lblEnvironmentVariablesAreAllowedTheFirstMatchIsChosen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEquivalentURLs {
            get {
                return ResourceManager.GetString("lblEquivalentURLs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblError {
            get {
                return ResourceManager.GetString("lblError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblErrorCode {
            get {
                return ResourceManager.GetString("lblErrorCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblErrorControl {
            get {
                return ResourceManager.GetString("lblErrorControl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblErrorDescription {
            get {
                return ResourceManager.GetString("lblErrorDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblErrors {
            get {
                return ResourceManager.GetString("lblErrors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblErrorsToStdOut {
            get {
                return ResourceManager.GetString("lblErrorsToStdOut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEstablisheChatSession {
            get {
                return ResourceManager.GetString("lblEstablisheChatSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEstimatedTimeLeft {
            get {
                return ResourceManager.GetString("lblEstimatedTimeLeft", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEvent {
            get {
                return ResourceManager.GetString("lblEvent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEventID {
            get {
                return ResourceManager.GetString("lblEventID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEventLog {
            get {
                return ResourceManager.GetString("lblEventLog", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEvents {
            get {
                return ResourceManager.GetString("lblEvents", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEventType {
            get {
                return ResourceManager.GetString("lblEventType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExampleInRunField {
            get {
                return ResourceManager.GetString("lblExampleInRunField", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExcludedHosts {
            get {
                return ResourceManager.GetString("lblExcludedHosts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExcludedList {
            get {
                return ResourceManager.GetString("lblExcludedList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExcludeFollowingCharacters {
            get {
                return ResourceManager.GetString("lblExcludeFollowingCharacters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecutable {
            get {
                return ResourceManager.GetString("lblExecutable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecuteAfterLogin {
            get {
                return ResourceManager.GetString("lblExecuteAfterLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecuteAutomaticCheckEvery {
            get {
                return ResourceManager.GetString("lblExecuteAutomaticCheckEvery", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecuteAutomaticSynchronizeEvery {
            get {
                return ResourceManager.GetString("lblExecuteAutomaticSynchronizeEvery", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecuteInPreviousWindow {
            get {
                return ResourceManager.GetString("lblExecuteInPreviousWindow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecuteMode {
            get {
                return ResourceManager.GetString("lblExecuteMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecuteXOnTheFollowingSessions {
            get {
                return ResourceManager.GetString("lblExecuteXOnTheFollowingSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecutionLog {
            get {
                return ResourceManager.GetString("lblExecutionLog", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecutionMode {
            get {
                return ResourceManager.GetString("lblExecutionMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExecutionTimeLimit {
            get {
                return ResourceManager.GetString("lblExecutionTimeLimit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExempleOfQueryField {
            get {
                return ResourceManager.GetString("lblExempleOfQueryField", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExisting {
            get {
                return ResourceManager.GetString("lblExisting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExistingCredentialEntry {
            get {
                return ResourceManager.GetString("lblExistingCredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExistingEmbedded {
            get {
                return ResourceManager.GetString("lblExistingEmbedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExistingScript {
            get {
                return ResourceManager.GetString("lblExistingScript", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExistingSession {
            get {
                return ResourceManager.GetString("lblExistingSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExistingTextEmbedded {
            get {
                return ResourceManager.GetString("lblExistingTextEmbedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExitCode {
            get {
                return ResourceManager.GetString("lblExitCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExitCommandOnDisconnect {
            get {
                return ResourceManager.GetString("lblExitCommandOnDisconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExitOnLogout {
            get {
                return ResourceManager.GetString("lblExitOnLogout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExitOnSessionEnd {
            get {
                return ResourceManager.GetString("lblExitOnSessionEnd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpandAll {
            get {
                return ResourceManager.GetString("lblExpandAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpandGroupAndChildrenOnLeftClick {
            get {
                return ResourceManager.GetString("lblExpandGroupAndChildrenOnLeftClick", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpandMenu {
            get {
                return ResourceManager.GetString("lblExpandMenu", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpandOnFilter {
            get {
                return ResourceManager.GetString("lblExpandOnFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpandSelectionTreeView {
            get {
                return ResourceManager.GetString("lblExpandSelectionTreeView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpertOpeningAnInvitation {
            get {
                return ResourceManager.GetString("lblExpertOpeningAnInvitation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiration {
            get {
                return ResourceManager.GetString("lblExpiration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpirationDate {
            get {
                return ResourceManager.GetString("lblExpirationDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpirationTime {
            get {
                return ResourceManager.GetString("lblExpirationTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpire {
            get {
                return ResourceManager.GetString("lblExpire", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpired {
            get {
                return ResourceManager.GetString("lblExpired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiredEntries {
            get {
                return ResourceManager.GetString("lblExpiredEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiredEntriesWillNotBeVisibleInTheEntryList {
            get {
                return ResourceManager.GetString("lblExpiredEntriesWillNotBeVisibleInTheEntryList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiredPassport {
            get {
                return ResourceManager.GetString("lblExpiredPassport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiredWarranties {
            get {
                return ResourceManager.GetString("lblExpiredWarranties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpires {
            get {
                return ResourceManager.GetString("lblExpires", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiresAfter {
            get {
                return ResourceManager.GetString("lblExpiresAfter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiringEntries {
            get {
                return ResourceManager.GetString("lblExpiringEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiringIn {
            get {
                return ResourceManager.GetString("lblExpiringIn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiringNotification {
            get {
                return ResourceManager.GetString("lblExpiringNotification", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiringPassport {
            get {
                return ResourceManager.GetString("lblExpiringPassport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExpiringWarranties {
            get {
                return ResourceManager.GetString("lblExpiringWarranties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExport {
            get {
                return ResourceManager.GetString("lblExport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExportAttachments {
            get {
                return ResourceManager.GetString("lblExportAttachments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExportDocumentEntries {
            get {
                return ResourceManager.GetString("lblExportDocumentEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExportEntries {
            get {
                return ResourceManager.GetString("lblExportEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExportEntriesIncludeCredentials {
            get {
                return ResourceManager.GetString("lblExportEntriesIncludeCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExportFormat {
            get {
                return ResourceManager.GetString("lblExportFormat", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblExportPath {
            get {
                return ResourceManager.GetString("lblExportPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
