namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string mnuBatchEditChangeCredential {
            get {
                return ResourceManager.GetString("mnuBatchEditChangeCredential", resourceCulture);
            }
        }
        
        public static string mnuBatchEditChangeHostName {
            get {
                return ResourceManager.GetString("mnuBatchEditChangeHostName", resourceCulture);
            }
        }
        
        public static string mnuBatchEditConnectionLocalOverride {
            get {
                return ResourceManager.GetString("mnuBatchEditConnectionLocalOverride", resourceCulture);
            }
        }
        
        public static string mnuBatchEditConnectionOverride {
            get {
                return ResourceManager.GetString("mnuBatchEditConnectionOverride", resourceCulture);
            }
        }
        
        public static string mnuBatchEditGeneral {
            get {
                return ResourceManager.GetString("mnuBatchEditGeneral", resourceCulture);
            }
        }
        
        public static string mnuBatchEditResetCredential {
            get {
                return ResourceManager.GetString("mnuBatchEditResetCredential", resourceCulture);
            }
        }
        
        public static string mnuBatchEditResetPassword {
            get {
                return ResourceManager.GetString("mnuBatchEditResetPassword", resourceCulture);
            }
        }
        
        public static string mnuBatchEditSecurityGroup {
            get {
                return ResourceManager.GetString("mnuBatchEditSecurityGroup", resourceCulture);
            }
        }
        
        public static string mnuBatchEditSession {
            get {
                return ResourceManager.GetString("mnuBatchEditSession", resourceCulture);
            }
        }
        
        public static string mnuBestFit {
            get {
                return ResourceManager.GetString("mnuBestFit", resourceCulture);
            }
        }
        
        public static string mnuBestFitAllColumns {
            get {
                return ResourceManager.GetString("mnuBestFitAllColumns", resourceCulture);
            }
        }
        
        public static string mnuBinaryValue {
            get {
                return ResourceManager.GetString("mnuBinaryValue", resourceCulture);
            }
        }
        
        public static string mnuBold {
            get {
                return ResourceManager.GetString("mnuBold", resourceCulture);
            }
        }
        
        public static string mnuBookmark {
            get {
                return ResourceManager.GetString("mnuBookmark", resourceCulture);
            }
        }
        
        public static string mnuBoxNet {
            get {
                return ResourceManager.GetString("mnuBoxNet", resourceCulture);
            }
        }
        
        public static string mnuBringAllToFront {
            get {
                return ResourceManager.GetString("mnuBringAllToFront", resourceCulture);
            }
        }
        
        public static string mnuBroadcastInput {
            get {
                return ResourceManager.GetString("mnuBroadcastInput", resourceCulture);
            }
        }
        
        public static string mnuBullets {
            get {
                return ResourceManager.GetString("mnuBullets", resourceCulture);
            }
        }
        
        public static string mnuCascade {
            get {
                return ResourceManager.GetString("mnuCascade", resourceCulture);
            }
        }
        
        public static string mnuCaseSensitive {
            get {
                return ResourceManager.GetString("mnuCaseSensitive", resourceCulture);
            }
        }
        
        public static string mnuCertificateGenerator {
            get {
                return ResourceManager.GetString("mnuCertificateGenerator", resourceCulture);
            }
        }
        
        public static string mnuChangeAvatar {
            get {
                return ResourceManager.GetString("mnuChangeAvatar", resourceCulture);
            }
        }
        
        public static string mnuChangeCurrentPassword {
            get {
                return ResourceManager.GetString("mnuChangeCurrentPassword", resourceCulture);
            }
        }
        
        public static string mnuChangeDataSource {
            get {
                return ResourceManager.GetString("mnuChangeDataSource", resourceCulture);
            }
        }
        
        public static string mnuChangeHistory {
            get {
                return ResourceManager.GetString("mnuChangeHistory", resourceCulture);
            }
        }
        
        public static string mnuChangeMasterKey {
            get {
                return ResourceManager.GetString("mnuChangeMasterKey", resourceCulture);
            }
        }
        
        public static string mnuChangeMonitor {
            get {
                return ResourceManager.GetString("mnuChangeMonitor", resourceCulture);
            }
        }
        
        public static string mnuChangePassword {
            get {
                return ResourceManager.GetString("mnuChangePassword", resourceCulture);
            }
        }
        
        public static string mnuChangeRepository {
            get {
                return ResourceManager.GetString("mnuChangeRepository", resourceCulture);
            }
        }
        
        public static string mnuCheckIn {
            get {
                return ResourceManager.GetString("mnuCheckIn", resourceCulture);
            }
        }
        
        public static string mnuCheckIn_MultiSelect {
            get {
                return ResourceManager.GetString("mnuCheckIn_MultiSelect", resourceCulture);
            }
        }
        
        public static string mnuCheckIsOnline {
            get {
                return ResourceManager.GetString("mnuCheckIsOnline", resourceCulture);
            }
        }
        
        public static string mnuCheckOut {
            get {
                return ResourceManager.GetString("mnuCheckOut", resourceCulture);
            }
        }
        
        public static string mnuCheckOut_MultiSelect {
            get {
                return ResourceManager.GetString("mnuCheckOut_MultiSelect", resourceCulture);
            }
        }
        
        public static string mnuCheckPrerequisites {
            get {
                return ResourceManager.GetString("mnuCheckPrerequisites", resourceCulture);
            }
        }
        
        public static string mnuCheckSpelling {
            get {
                return ResourceManager.GetString("mnuCheckSpelling", resourceCulture);
            }
        }
        
        public static string mnuCheckSpellingAsYouType {
            get {
                return ResourceManager.GetString("mnuCheckSpellingAsYouType", resourceCulture);
            }
        }
        
        public static string mnuCheckVersion {
            get {
                return ResourceManager.GetString("mnuCheckVersion", resourceCulture);
            }
        }
        
        public static string mnuChocolateyConsole {
            get {
                return ResourceManager.GetString("mnuChocolateyConsole", resourceCulture);
            }
        }
        
        public static string mnuCleanUpDeletedHistory {
            get {
                return ResourceManager.GetString("mnuCleanUpDeletedHistory", resourceCulture);
            }
        }
        
        public static string mnuCleanUpEntryHistory {
            get {
                return ResourceManager.GetString("mnuCleanUpEntryHistory", resourceCulture);
            }
        }
        
        public static string mnuClearAllSorting {
            get {
                return ResourceManager.GetString("mnuClearAllSorting", resourceCulture);
            }
        }
        
        public static string mnuClearDefault {
            get {
                return ResourceManager.GetString("mnuClearDefault", resourceCulture);
            }
        }
        
        public static string mnuClearGrouping {
            get {
                return ResourceManager.GetString("mnuClearGrouping", resourceCulture);
            }
        }
        
        public static string mnuClearMostRecentlyUsedSessions {
            get {
                return ResourceManager.GetString("mnuClearMostRecentlyUsedSessions", resourceCulture);
            }
        }
        
        public static string mnuClearScrollback {
            get {
                return ResourceManager.GetString("mnuClearScrollback", resourceCulture);
            }
        }
        
        public static string mnuClearSorting {
            get {
                return ResourceManager.GetString("mnuClearSorting", resourceCulture);
            }
        }
        
        public static string mnuClipboard {
            get {
                return ResourceManager.GetString("mnuClipboard", resourceCulture);
            }
        }
        
        public static string mnuClipboardConnectionString {
            get {
                return ResourceManager.GetString("mnuClipboardConnectionString", resourceCulture);
            }
        }
        
        public static string mnuClipboardCopy {
            get {
                return ResourceManager.GetString("mnuClipboardCopy", resourceCulture);
            }
        }
        
        public static string mnuClipboardDomain {
            get {
                return ResourceManager.GetString("mnuClipboardDomain", resourceCulture);
            }
        }
        
        public static string mnuClipboardHost {
            get {
                return ResourceManager.GetString("mnuClipboardHost", resourceCulture);
            }
        }
        
        public static string mnuClipboardName {
            get {
                return ResourceManager.GetString("mnuClipboardName", resourceCulture);
            }
        }
        
        public static string mnuClipboardPassword {
            get {
                return ResourceManager.GetString("mnuClipboardPassword", resourceCulture);
            }
        }
        
        public static string mnuClipboardPaste {
            get {
                return ResourceManager.GetString("mnuClipboardPaste", resourceCulture);
            }
        }
        
        public static string mnuClipboardUrl {
            get {
                return ResourceManager.GetString("mnuClipboardUrl", resourceCulture);
            }
        }
        
        public static string mnuClipboardUserName {
            get {
                return ResourceManager.GetString("mnuClipboardUserName", resourceCulture);
            }
        }
        
        public static string mnuClipboardUserNameAndPassword {
            get {
                return ResourceManager.GetString("mnuClipboardUserNameAndPassword", resourceCulture);
            }
        }
        
        public static string mnuCloneConnection {
            get {
                return ResourceManager.GetString("mnuCloneConnection", resourceCulture);
            }
        }
        
        public static string mnuClose {
            get {
                return ResourceManager.GetString("mnuClose", resourceCulture);
            }
        }
        
        public static string mnuCloseAll {
            get {
                return ResourceManager.GetString("mnuCloseAll", resourceCulture);
            }
        }
        
        public static string mnuCloseCurrent {
            get {
                return ResourceManager.GetString("mnuCloseCurrent", resourceCulture);
            }
        }
        
        public static string mnuCloseTab {
            get {
                return ResourceManager.GetString("mnuCloseTab", resourceCulture);
            }
        }
        
        public static string mnuCollapseAll {
            get {
                return ResourceManager.GetString("mnuCollapseAll", resourceCulture);
            }
        }
        
        public static string mnuColumnChooser {
            get {
                return ResourceManager.GetString("mnuColumnChooser", resourceCulture);
            }
        }
        
        public static string mnuColumnGroup {
            get {
                return ResourceManager.GetString("mnuColumnGroup", resourceCulture);
            }
        }
        
        public static string mnuCompare {
            get {
                return ResourceManager.GetString("mnuCompare", resourceCulture);
            }
        }
        
        public static string mnuCompareTo {
            get {
                return ResourceManager.GetString("mnuCompareTo", resourceCulture);
            }
        }
        
        public static string mnuCompareWithCurrentPage {
            get {
                return ResourceManager.GetString("mnuCompareWithCurrentPage", resourceCulture);
            }
        }
        
        public static string mnuComputerManagement {
            get {
                return ResourceManager.GetString("mnuComputerManagement", resourceCulture);
            }
        }
        
        public static string mnuConfiguration {
            get {
                return ResourceManager.GetString("mnuConfiguration", resourceCulture);
            }
        }
        
        public static string mnuConnectedUserList {
            get {
                return ResourceManager.GetString("mnuConnectedUserList", resourceCulture);
            }
        }
        
        public static string mnuConnectionInformation {
            get {
                return ResourceManager.GetString("mnuConnectionInformation", resourceCulture);
            }
        }
        
        public static string mnuConnections {
            get {
                return ResourceManager.GetString("mnuConnections", resourceCulture);
            }
        }
        
        public static string mnuConsoleManagement {
            get {
                return ResourceManager.GetString("mnuConsoleManagement", resourceCulture);
            }
        }
        
        public static string mnuContactMail {
            get {
                return ResourceManager.GetString("mnuContactMail", resourceCulture);
            }
        }
        
        public static string mnuContactMap {
            get {
                return ResourceManager.GetString("mnuContactMap", resourceCulture);
            }
        }
        
        public static string mnuContinuousPingConnection {
            get {
                return ResourceManager.GetString("mnuContinuousPingConnection", resourceCulture);
            }
        }
        
        public static string mnuControlUp {
            get {
                return ResourceManager.GetString("mnuControlUp", resourceCulture);
            }
        }
        
        public static string mnuConvertDaldevelTerminalToPuttyRebex {
            get {
                return ResourceManager.GetString("mnuConvertDaldevelTerminalToPuttyRebex", resourceCulture);
            }
        }
        
        public static string mnuConvertITermToSsh {
            get {
                return ResourceManager.GetString("mnuConvertITermToSsh", resourceCulture);
            }
        }
        
        public static string mnuConvertPuttyRebexToDaldevelTerminal {
            get {
                return ResourceManager.GetString("mnuConvertPuttyRebexToDaldevelTerminal", resourceCulture);
            }
        }
        
        public static string mnuConvertPuttyToEmbeddedPutty {
            get {
                return ResourceManager.GetString("mnuConvertPuttyToEmbeddedPutty", resourceCulture);
            }
        }
        
        public static string mnuConvertPuttyToRebex {
            get {
                return ResourceManager.GetString("mnuConvertPuttyToRebex", resourceCulture);
            }
        }
        
        public static string mnuConvertRebexToPutty {
            get {
                return ResourceManager.GetString("mnuConvertRebexToPutty", resourceCulture);
            }
        }
        
        public static string mnuConvertSshToITerm {
            get {
                return ResourceManager.GetString("mnuConvertSshToITerm", resourceCulture);
            }
        }
        
        public static string mnuConvertToCredentialEntry {
            get {
                return ResourceManager.GetString("mnuConvertToCredentialEntry", resourceCulture);
            }
        }
        
        public static string mnuConvertToDataEntry {
            get {
                return ResourceManager.GetString("mnuConvertToDataEntry", resourceCulture);
            }
        }
        
        public static string mnuConvertToPasswordList {
            get {
                return ResourceManager.GetString("mnuConvertToPasswordList", resourceCulture);
            }
        }
        
        public static string mnuConvertToWebEntry {
            get {
                return ResourceManager.GetString("mnuConvertToWebEntry", resourceCulture);
            }
        }
        
        public static string mnuConvertWebBrowserToWeb {
            get {
                return ResourceManager.GetString("mnuConvertWebBrowserToWeb", resourceCulture);
            }
        }
        
        public static string mnuConvertWebToWebBrowser {
            get {
                return ResourceManager.GetString("mnuConvertWebToWebBrowser", resourceCulture);
            }
        }
        
        public static string mnuConvertWithTemplate {
            get {
                return ResourceManager.GetString("mnuConvertWithTemplate", resourceCulture);
            }
        }
        
        public static string mnuConvertWithType {
            get {
                return ResourceManager.GetString("mnuConvertWithType", resourceCulture);
            }
        }
        
        public static string mnuCopy {
            get {
                return ResourceManager.GetString("mnuCopy", resourceCulture);
            }
        }
        
        public static string mnuCopyAllToClipboard {
            get {
                return ResourceManager.GetString("mnuCopyAllToClipboard", resourceCulture);
            }
        }
        
        public static string mnuCopyConnectionString {
            get {
                return ResourceManager.GetString("mnuCopyConnectionString", resourceCulture);
            }
        }
        
        public static string mnuCopyKeyName {
            get {
                return ResourceManager.GetString("mnuCopyKeyName", resourceCulture);
            }
        }
        
        public static string mnuCopyPath {
            get {
                return ResourceManager.GetString("mnuCopyPath", resourceCulture);
            }
        }
        
        public static string mnuCopyReportIDToClipboard {
            get {
                return ResourceManager.GetString("mnuCopyReportIDToClipboard", resourceCulture);
            }
        }
        
        public static string mnuCreateGroupShortcut {
            get {
                return ResourceManager.GetString("mnuCreateGroupShortcut", resourceCulture);
            }
        }
        
        public static string mnuCreatePlayList {
            get {
                return ResourceManager.GetString("mnuCreatePlayList", resourceCulture);
            }
        }
        
        public static string mnuCreatePlayListFromOpenedSessions {
            get {
                return ResourceManager.GetString("mnuCreatePlayListFromOpenedSessions", resourceCulture);
            }
        }
        
        public static string mnuCreatePlayListMac {
            get {
                return ResourceManager.GetString("mnuCreatePlayListMac", resourceCulture);
            }
        }
        
        public static string mnuCustom {
            get {
                return ResourceManager.GetString("mnuCustom", resourceCulture);
            }
        }
        
        public static string mnuCustomAppleScript {
            get {
                return ResourceManager.GetString("mnuCustomAppleScript", resourceCulture);
            }
        }
    }
}
