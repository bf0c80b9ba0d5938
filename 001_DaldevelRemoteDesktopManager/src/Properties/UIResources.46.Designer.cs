namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string mnuBatchEditChangeCredential {
            get {
                return ResourceManager.GetString("mnuBatchEditChangeCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBatchEditChangeHostName {
            get {
                return ResourceManager.GetString("mnuBatchEditChangeHostName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBatchEditConnectionLocalOverride {
            get {
                return ResourceManager.GetString("mnuBatchEditConnectionLocalOverride", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBatchEditConnectionOverride {
            get {
                return ResourceManager.GetString("mnuBatchEditConnectionOverride", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBatchEditGeneral {
            get {
                return ResourceManager.GetString("mnuBatchEditGeneral", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBatchEditResetCredential {
            get {
                return ResourceManager.GetString("mnuBatchEditResetCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBatchEditResetPassword {
            get {
                return ResourceManager.GetString("mnuBatchEditResetPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBatchEditSecurityGroup {
            get {
                return ResourceManager.GetString("mnuBatchEditSecurityGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBatchEditSession {
            get {
                return ResourceManager.GetString("mnuBatchEditSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBestFit {
            get {
                return ResourceManager.GetString("mnuBestFit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBestFitAllColumns {
            get {
                return ResourceManager.GetString("mnuBestFitAllColumns", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBinaryValue {
            get {
                return ResourceManager.GetString("mnuBinaryValue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBold {
            get {
                return ResourceManager.GetString("mnuBold", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBookmark {
            get {
                return ResourceManager.GetString("mnuBookmark", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBoxNet {
            get {
                return ResourceManager.GetString("mnuBoxNet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBringAllToFront {
            get {
                return ResourceManager.GetString("mnuBringAllToFront", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBroadcastInput {
            get {
                return ResourceManager.GetString("mnuBroadcastInput", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuBullets {
            get {
                return ResourceManager.GetString("mnuBullets", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCascade {
            get {
                return ResourceManager.GetString("mnuCascade", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCaseSensitive {
            get {
                return ResourceManager.GetString("mnuCaseSensitive", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCertificateGenerator {
            get {
                return ResourceManager.GetString("mnuCertificateGenerator", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuChangeAvatar {
            get {
                return ResourceManager.GetString("mnuChangeAvatar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuChangeCurrentPassword {
            get {
                return ResourceManager.GetString("mnuChangeCurrentPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuChangeDataSource {
            get {
                return ResourceManager.GetString("mnuChangeDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuChangeHistory {
            get {
                return ResourceManager.GetString("mnuChangeHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuChangeMasterKey {
            get {
                return ResourceManager.GetString("mnuChangeMasterKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuChangeMonitor {
            get {
                return ResourceManager.GetString("mnuChangeMonitor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuChangePassword {
            get {
                return ResourceManager.GetString("mnuChangePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuChangeRepository {
            get {
                return ResourceManager.GetString("mnuChangeRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCheckIn {
            get {
                return ResourceManager.GetString("mnuCheckIn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCheckIn_MultiSelect {
            get {
                return ResourceManager.GetString("mnuCheckIn_MultiSelect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCheckIsOnline {
            get {
                return ResourceManager.GetString("mnuCheckIsOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCheckOut {
            get {
                return ResourceManager.GetString("mnuCheckOut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCheckOut_MultiSelect {
            get {
                return ResourceManager.GetString("mnuCheckOut_MultiSelect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCheckPrerequisites {
            get {
                return ResourceManager.GetString("mnuCheckPrerequisites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCheckSpelling {
            get {
                return ResourceManager.GetString("mnuCheckSpelling", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCheckSpellingAsYouType {
            get {
                return ResourceManager.GetString("mnuCheckSpellingAsYouType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCheckVersion {
            get {
                return ResourceManager.GetString("mnuCheckVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuChocolateyConsole {
            get {
                return ResourceManager.GetString("mnuChocolateyConsole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCleanUpDeletedHistory {
            get {
                return ResourceManager.GetString("mnuCleanUpDeletedHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCleanUpEntryHistory {
            get {
                return ResourceManager.GetString("mnuCleanUpEntryHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClearAllSorting {
            get {
                return ResourceManager.GetString("mnuClearAllSorting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClearDefault {
            get {
                return ResourceManager.GetString("mnuClearDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClearGrouping {
            get {
                return ResourceManager.GetString("mnuClearGrouping", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClearMostRecentlyUsedSessions {
            get {
                return ResourceManager.GetString("mnuClearMostRecentlyUsedSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClearScrollback {
            get {
                return ResourceManager.GetString("mnuClearScrollback", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClearSorting {
            get {
                return ResourceManager.GetString("mnuClearSorting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboard {
            get {
                return ResourceManager.GetString("mnuClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardConnectionString {
            get {
                return ResourceManager.GetString("mnuClipboardConnectionString", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardCopy {
            get {
                return ResourceManager.GetString("mnuClipboardCopy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardDomain {
            get {
                return ResourceManager.GetString("mnuClipboardDomain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardHost {
            get {
                return ResourceManager.GetString("mnuClipboardHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardName {
            get {
                return ResourceManager.GetString("mnuClipboardName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardPassword {
            get {
                return ResourceManager.GetString("mnuClipboardPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardPaste {
            get {
                return ResourceManager.GetString("mnuClipboardPaste", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardUrl {
            get {
                return ResourceManager.GetString("mnuClipboardUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardUserName {
            get {
                return ResourceManager.GetString("mnuClipboardUserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClipboardUserNameAndPassword {
            get {
                return ResourceManager.GetString("mnuClipboardUserNameAndPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCloneConnection {
            get {
                return ResourceManager.GetString("mnuCloneConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuClose {
            get {
                return ResourceManager.GetString("mnuClose", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCloseAll {
            get {
                return ResourceManager.GetString("mnuCloseAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCloseCurrent {
            get {
                return ResourceManager.GetString("mnuCloseCurrent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCloseTab {
            get {
                return ResourceManager.GetString("mnuCloseTab", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCollapseAll {
            get {
                return ResourceManager.GetString("mnuCollapseAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuColumnChooser {
            get {
                return ResourceManager.GetString("mnuColumnChooser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuColumnGroup {
            get {
                return ResourceManager.GetString("mnuColumnGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCompare {
            get {
                return ResourceManager.GetString("mnuCompare", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCompareTo {
            get {
                return ResourceManager.GetString("mnuCompareTo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCompareWithCurrentPage {
            get {
                return ResourceManager.GetString("mnuCompareWithCurrentPage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuComputerManagement {
            get {
                return ResourceManager.GetString("mnuComputerManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConfiguration {
            get {
                return ResourceManager.GetString("mnuConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConnectedUserList {
            get {
                return ResourceManager.GetString("mnuConnectedUserList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConnectionInformation {
            get {
                return ResourceManager.GetString("mnuConnectionInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConnections {
            get {
                return ResourceManager.GetString("mnuConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConsoleManagement {
            get {
                return ResourceManager.GetString("mnuConsoleManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuContactMail {
            get {
                return ResourceManager.GetString("mnuContactMail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuContactMap {
            get {
                return ResourceManager.GetString("mnuContactMap", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuContinuousPingConnection {
            get {
                return ResourceManager.GetString("mnuContinuousPingConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuControlUp {
            get {
                return ResourceManager.GetString("mnuControlUp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertDaldevelTerminalToPuttyRebex {
            get {
                return ResourceManager.GetString("mnuConvertDaldevelTerminalToPuttyRebex", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertITermToSsh {
            get {
                return ResourceManager.GetString("mnuConvertITermToSsh", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertPuttyRebexToDaldevelTerminal {
            get {
                return ResourceManager.GetString("mnuConvertPuttyRebexToDaldevelTerminal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertPuttyToEmbeddedPutty {
            get {
                return ResourceManager.GetString("mnuConvertPuttyToEmbeddedPutty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertPuttyToRebex {
            get {
                return ResourceManager.GetString("mnuConvertPuttyToRebex", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertRebexToPutty {
            get {
                return ResourceManager.GetString("mnuConvertRebexToPutty", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertSshToITerm {
            get {
                return ResourceManager.GetString("mnuConvertSshToITerm", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertToCredentialEntry {
            get {
                return ResourceManager.GetString("mnuConvertToCredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertToDataEntry {
            get {
                return ResourceManager.GetString("mnuConvertToDataEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertToPasswordList {
            get {
                return ResourceManager.GetString("mnuConvertToPasswordList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertToWebEntry {
            get {
                return ResourceManager.GetString("mnuConvertToWebEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertWebBrowserToWeb {
            get {
                return ResourceManager.GetString("mnuConvertWebBrowserToWeb", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertWebToWebBrowser {
            get {
                return ResourceManager.GetString("mnuConvertWebToWebBrowser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertWithTemplate {
            get {
                return ResourceManager.GetString("mnuConvertWithTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuConvertWithType {
            get {
                return ResourceManager.GetString("mnuConvertWithType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCopy {
            get {
                return ResourceManager.GetString("mnuCopy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCopyAllToClipboard {
            get {
                return ResourceManager.GetString("mnuCopyAllToClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCopyConnectionString {
            get {
                return ResourceManager.GetString("mnuCopyConnectionString", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCopyKeyName {
            get {
                return ResourceManager.GetString("mnuCopyKeyName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCopyPath {
            get {
                return ResourceManager.GetString("mnuCopyPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCopyReportIDToClipboard {
            get {
                return ResourceManager.GetString("mnuCopyReportIDToClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCreateGroupShortcut {
            get {
                return ResourceManager.GetString("mnuCreateGroupShortcut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCreatePlayList {
            get {
                return ResourceManager.GetString("mnuCreatePlayList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCreatePlayListFromOpenedSessions {
            get {
                return ResourceManager.GetString("mnuCreatePlayListFromOpenedSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCreatePlayListMac {
            get {
                return ResourceManager.GetString("mnuCreatePlayListMac", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCustom {
            get {
                return ResourceManager.GetString("mnuCustom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string mnuCustomAppleScript {
            get {
                return ResourceManager.GetString("mnuCustomAppleScript", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
