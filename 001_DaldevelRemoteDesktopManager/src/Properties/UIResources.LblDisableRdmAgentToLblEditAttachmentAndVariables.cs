namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    public partial class UIResources {
        
        /// <summary>
        /// Each accessor in this class reads the string again on every access and keeps no copy of
        /// its own. A change to resourceCulture, or to the thread's UI culture, shows on the next
        /// read. Callers that store the returned text keep the earlier language.
        /// </summary>
        public static string lblDisableRdmAgentAndJump {
            get {
                // The literal passed to GetString is the lookup key. It must match the entry name
                // in the resource file exactly, and by default the match is case-sensitive.
                // Renaming this property leaves the key unchanged. Editing only the key makes this
                // getter return null instead of throwing.
                return ResourceManager.GetString("lblDisableRdmAgentAndJump", resourceCulture);
            }
        }
        
        public static string lblDisableRDPScaleFactor {
            get {
                // When resourceCulture is null, GetString uses the current thread's UI culture. If
                // an entry is missing for the requested culture, lookup falls back through parent
                // cultures to the neutral resources. Null comes back only when the key is absent
                // everywhere.
                return ResourceManager.GetString("lblDisableRDPScaleFactor", resourceCulture);
            }
        }
        
        public static string lblDisableRDPVirtualChannel {
            get {
                return ResourceManager.GetString("lblDisableRDPVirtualChannel", resourceCulture);
            }
        }
        
        public static string lblDisableRevealPassword {
            get {
                return ResourceManager.GetString("lblDisableRevealPassword", resourceCulture);
            }
        }
        
        public static string lblDisableRibbon {
            get {
                return ResourceManager.GetString("lblDisableRibbon", resourceCulture);
            }
        }
        
        public static string lblDisableRibbonQuickToolBar {
            get {
                return ResourceManager.GetString("lblDisableRibbonQuickToolBar", resourceCulture);
            }
        }
        
        public static string lblDisableRootColor {
            get {
                return ResourceManager.GetString("lblDisableRootColor", resourceCulture);
            }
        }
        
        public static string lblDisableRunDialogCheck {
            get {
                return ResourceManager.GetString("lblDisableRunDialogCheck", resourceCulture);
            }
        }
        
        public static string lblDisableSharedFavorites {
            get {
                return ResourceManager.GetString("lblDisableSharedFavorites", resourceCulture);
            }
        }
        
        public static string lblDisableSharedPassword {
            get {
                return ResourceManager.GetString("lblDisableSharedPassword", resourceCulture);
            }
        }
        
        public static string lblDisableSmartAutoExpandFilter {
            get {
                return ResourceManager.GetString("lblDisableSmartAutoExpandFilter", resourceCulture);
            }
        }
        
        public static string lblDisableSmartExpandFilter {
            get {
                return ResourceManager.GetString("lblDisableSmartExpandFilter", resourceCulture);
            }
        }
        
        public static string lblDisableSpecialCharacterHandlingForPassword {
            get {
                return ResourceManager.GetString("lblDisableSpecialCharacterHandlingForPassword", resourceCulture);
            }
        }
        
        public static string lblDisableStackTrace {
            get {
                return ResourceManager.GetString("lblDisableStackTrace", resourceCulture);
            }
        }
        
        public static string lblDisableTheExecutionOfSynchronizers {
            get {
                return ResourceManager.GetString("lblDisableTheExecutionOfSynchronizers", resourceCulture);
            }
        }
        
        public static string lblDisableToolPassword {
            get {
                return ResourceManager.GetString("lblDisableToolPassword", resourceCulture);
            }
        }
        
        public static string lblDisableTreeListHorizontalScrollBar {
            get {
                return ResourceManager.GetString("lblDisableTreeListHorizontalScrollBar", resourceCulture);
            }
        }
        
        public static string lblDisableTypingMacroOptimization {
            get {
                return ResourceManager.GetString("lblDisableTypingMacroOptimization", resourceCulture);
            }
        }
        
        public static string lblDisableUserSpecificSettingsPassword {
            get {
                return ResourceManager.GetString("lblDisableUserSpecificSettingsPassword", resourceCulture);
            }
        }
        
        public static string lblDisallowStartIfOnBatteries {
            get {
                return ResourceManager.GetString("lblDisallowStartIfOnBatteries", resourceCulture);
            }
        }
        
        public static string lblDisconnectAction {
            get {
                return ResourceManager.GetString("lblDisconnectAction", resourceCulture);
            }
        }
        
        public static string lblDisconnected {
            get {
                return ResourceManager.GetString("lblDisconnected", resourceCulture);
            }
        }
        
        public static string lblDismiss {
            get {
                return ResourceManager.GetString("lblDismiss", resourceCulture);
            }
        }
        
        public static string lblDisplay {
            get {
                return ResourceManager.GetString("lblDisplay", resourceCulture);
            }
        }
        
        public static string lblDisplayByThread {
            get {
                return ResourceManager.GetString("lblDisplayByThread", resourceCulture);
            }
        }
        
        public static string lblDisplayConnectionBar {
            get {
                return ResourceManager.GetString("lblDisplayConnectionBar", resourceCulture);
            }
        }
        
        public static string lblDisplayDisconnectProgress {
            get {
                return ResourceManager.GetString("lblDisplayDisconnectProgress", resourceCulture);
            }
        }
        
        public static string lblDisplayErrorMessages {
            get {
                return ResourceManager.GetString("lblDisplayErrorMessages", resourceCulture);
            }
        }
        
        public static string lblDisplayMode {
            get {
                return ResourceManager.GetString("lblDisplayMode", resourceCulture);
            }
        }
        
        public static string lblDisplayName {
            get {
                return ResourceManager.GetString("lblDisplayName", resourceCulture);
            }
        }
        
        public static string lblDisplayNo {
            get {
                return ResourceManager.GetString("lblDisplayNo", resourceCulture);
            }
        }
        
        public static string lblDisplaysAddressesAndPortNumbersInNumericalForm {
            get {
                return ResourceManager.GetString("lblDisplaysAddressesAndPortNumbersInNumericalForm", resourceCulture);
            }
        }
        
        public static string lblDisplaysInventoryInformation {
            get {
                return ResourceManager.GetString("lblDisplaysInventoryInformation", resourceCulture);
            }
        }
        
        public static string lblDisplaysTheExecutableInvolvedInCreatingEachConnectionOrListeningPort {
            get {
                return ResourceManager.GetString("lblDisplaysTheExecutableInvolvedInCreatingEachConnectionOrListeningPort", resourceCulture);
            }
        }
        
        public static string lblDisplaysTheOwningProcessIDAssociatedWithEachConnection {
            get {
                return ResourceManager.GetString("lblDisplaysTheOwningProcessIDAssociatedWithEachConnection", resourceCulture);
            }
        }
        
        public static string lblDisplayValueOnly {
            get {
                return ResourceManager.GetString("lblDisplayValueOnly", resourceCulture);
            }
        }
        
        public static string lblDistinguishedName {
            get {
                return ResourceManager.GetString("lblDistinguishedName", resourceCulture);
            }
        }
        
        public static string lblDMABufferSize {
            get {
                return ResourceManager.GetString("lblDMABufferSize", resourceCulture);
            }
        }
        
        public static string lblDnsNameLookupAtProxyEnd {
            get {
                return ResourceManager.GetString("lblDnsNameLookupAtProxyEnd", resourceCulture);
            }
        }
        
        public static string lblDocument {
            get {
                return ResourceManager.GetString("lblDocument", resourceCulture);
            }
        }
        
        public static string lblDocumentation {
            get {
                return ResourceManager.GetString("lblDocumentation", resourceCulture);
            }
        }
        
        public static string lblDoingSoAlsoEnablesCoverageOfTheWindowsAzureComputeSLA {
            get {
                return ResourceManager.GetString("lblDoingSoAlsoEnablesCoverageOfTheWindowsAzureComputeSLA", resourceCulture);
            }
        }
        
        public static string lblDomain {
            get {
                return ResourceManager.GetString("lblDomain", resourceCulture);
            }
        }
        
        public static string lblDomainController {
            get {
                return ResourceManager.GetString("lblDomainController", resourceCulture);
            }
        }
        
        public static string lblDomainField {
            get {
                return ResourceManager.GetString("lblDomainField", resourceCulture);
            }
        }
        
        public static string lblDomainHostOverride {
            get {
                return ResourceManager.GetString("lblDomainHostOverride", resourceCulture);
            }
        }
        
        public static string lblDomainID {
            get {
                return ResourceManager.GetString("lblDomainID", resourceCulture);
            }
        }
        
        public static string lblDomainKey {
            get {
                return ResourceManager.GetString("lblDomainKey", resourceCulture);
            }
        }
        
        public static string lblDomainMachine {
            get {
                return ResourceManager.GetString("lblDomainMachine", resourceCulture);
            }
        }
        
        public static string lblDomainNameWindowsUserName {
            get {
                return ResourceManager.GetString("lblDomainNameWindowsUserName", resourceCulture);
            }
        }
        
        public static string lblDomainSearchMethod {
            get {
                return ResourceManager.GetString("lblDomainSearchMethod", resourceCulture);
            }
        }
        
        public static string lblDomainServerName {
            get {
                return ResourceManager.GetString("lblDomainServerName", resourceCulture);
            }
        }
        
        public static string lblDomainVariables {
            get {
                return ResourceManager.GetString("lblDomainVariables", resourceCulture);
            }
        }
        
        public static string lblDoNotAllowCommandLineArguments {
            get {
                return ResourceManager.GetString("lblDoNotAllowCommandLineArguments", resourceCulture);
            }
        }
        
        public static string lblDoNotAllowUsersToStartUnlistedPrograms {
            get {
                return ResourceManager.GetString("lblDoNotAllowUsersToStartUnlistedPrograms", resourceCulture);
            }
        }
        
        public static string lblDoNotDeploy {
            get {
                return ResourceManager.GetString("lblDoNotDeploy", resourceCulture);
            }
        }
        
        public static string lblDoNotDisplayErrorMessages {
            get {
                return ResourceManager.GetString("lblDoNotDisplayErrorMessages", resourceCulture);
            }
        }
        
        public static string lblDontAskAgain {
            get {
                return ResourceManager.GetString("lblDontAskAgain", resourceCulture);
            }
        }
        
        public static string lblDontExpandFoldersInPromptForCredentials {
            get {
                return ResourceManager.GetString("lblDontExpandFoldersInPromptForCredentials", resourceCulture);
            }
        }
        
        public static string lblDontSave {
            get {
                return ResourceManager.GetString("lblDontSave", resourceCulture);
            }
        }
        
        public static string lblDontShowAgain {
            get {
                return ResourceManager.GetString("lblDontShowAgain", resourceCulture);
            }
        }
        
        public static string lblDontShowAlreadyInDB {
            get {
                return ResourceManager.GetString("lblDontShowAlreadyInDB", resourceCulture);
            }
        }
        
        public static string lblDontShowForm {
            get {
                return ResourceManager.GetString("lblDontShowForm", resourceCulture);
            }
        }
        
        public static string lblDontShowMe {
            get {
                return ResourceManager.GetString("lblDontShowMe", resourceCulture);
            }
        }
        
        public static string lblDontUseProxyServerFor {
            get {
                return ResourceManager.GetString("lblDontUseProxyServerFor", resourceCulture);
            }
        }
        
        public static string lblDontUseSOCKSServer {
            get {
                return ResourceManager.GetString("lblDontUseSOCKSServer", resourceCulture);
            }
        }
        
        public static string lblDotNetFrameworkVersion {
            get {
                return ResourceManager.GetString("lblDotNetFrameworkVersion", resourceCulture);
            }
        }
        
        public static string lblDotNetRunTimeLabel {
            get {
                return ResourceManager.GetString("lblDotNetRunTimeLabel", resourceCulture);
            }
        }
        
        public static string lblDotNetVersion {
            get {
                return ResourceManager.GetString("lblDotNetVersion", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same holds here. Any placeholder in the stored text is filled by callers, and each
        /// translation must keep the indexes they expect.
        /// </summary>
        public static string lblDotNetVersionX {
            get {
                return ResourceManager.GetString("lblDotNetVersionX", resourceCulture);
            }
        }
        
        public static string lblDotVHD {
            get {
                return ResourceManager.GetString("lblDotVHD", resourceCulture);
            }
        }
        
        public static string lblDoubleClickDelimiters {
            get {
                return ResourceManager.GetString("lblDoubleClickDelimiters", resourceCulture);
            }
        }
        
        public static string lblDoubleUnderline {
            get {
                return ResourceManager.GetString("lblDoubleUnderline", resourceCulture);
            }
        }
        
        public static string lblDownload {
            get {
                return ResourceManager.GetString("lblDownload", resourceCulture);
            }
        }
        
        public static string lblDownloadFromWeb {
            get {
                return ResourceManager.GetString("lblDownloadFromWeb", resourceCulture);
            }
        }
        
        public static string lblDownloading {
            get {
                return ResourceManager.GetString("lblDownloading", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter applies no formatting and returns the stored text as is. If that text holds
        /// placeholders, callers fill them. Every translated copy must keep the same placeholder
        /// indexes the callers supply, or formatting fails at run time for that language only.
        /// </summary>
        public static string lblDownloadingXKbOfYKb {
            get {
                return ResourceManager.GetString("lblDownloadingXKbOfYKb", resourceCulture);
            }
        }
        
        public static string lblDownloadInstallerMethod {
            get {
                return ResourceManager.GetString("lblDownloadInstallerMethod", resourceCulture);
            }
        }
        
        public static string lblDownloads {
            get {
                return ResourceManager.GetString("lblDownloads", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same holds here. Any placeholder in the stored text is filled by callers, and each
        /// translation must keep the indexes they expect.
        /// </summary>
        public static string lblDownloadsOfV {
            get {
                return ResourceManager.GetString("lblDownloadsOfV", resourceCulture);
            }
        }
        
        public static string lblDownloadTo {
            get {
                return ResourceManager.GetString("lblDownloadTo", resourceCulture);
            }
        }
        
        public static string lblDownloadUrl {
            get {
                return ResourceManager.GetString("lblDownloadUrl", resourceCulture);
            }
        }
        
        public static string lblDrive {
            get {
                return ResourceManager.GetString("lblDrive", resourceCulture);
            }
        }
        
        public static string lblDriverLicense {
            get {
                return ResourceManager.GetString("lblDriverLicense", resourceCulture);
            }
        }
        
        public static string lblDriverName {
            get {
                return ResourceManager.GetString("lblDriverName", resourceCulture);
            }
        }
        
        public static string lblDriverVersion {
            get {
                return ResourceManager.GetString("lblDriverVersion", resourceCulture);
            }
        }
        
        public static string lblDrives {
            get {
                return ResourceManager.GetString("lblDrives", resourceCulture);
            }
        }
        
        public static string lblDriveType {
            get {
                return ResourceManager.GetString("lblDriveType", resourceCulture);
            }
        }
        
        public static string lblDropboxDirectory {
            get {
                return ResourceManager.GetString("lblDropboxDirectory", resourceCulture);
            }
        }
        
        public static string lblDSA {
            get {
                return ResourceManager.GetString("lblDSA", resourceCulture);
            }
        }
        
        public static string lblDSID {
            get {
                return ResourceManager.GetString("lblDSID", resourceCulture);
            }
        }
        
        public static string lblDSMFileName {
            get {
                return ResourceManager.GetString("lblDSMFileName", resourceCulture);
            }
        }
        
        public static string lblDueDate {
            get {
                return ResourceManager.GetString("lblDueDate", resourceCulture);
            }
        }
        
        public static string lblDuo {
            get {
                return ResourceManager.GetString("lblDuo", resourceCulture);
            }
        }
        
        public static string lblDuoUsername {
            get {
                return ResourceManager.GetString("lblDuoUsername", resourceCulture);
            }
        }
        
        public static string lblDuplicateCheck {
            get {
                return ResourceManager.GetString("lblDuplicateCheck", resourceCulture);
            }
        }
        
        public static string lblDuplicateChild {
            get {
                return ResourceManager.GetString("lblDuplicateChild", resourceCulture);
            }
        }
        
        public static string lblDuplicateDataSource {
            get {
                return ResourceManager.GetString("lblDuplicateDataSource", resourceCulture);
            }
        }
        
        public static string lblDuplicateEntrySuffix {
            get {
                return ResourceManager.GetString("lblDuplicateEntrySuffix", resourceCulture);
            }
        }
        
        public static string lblDuplicateGroups {
            get {
                return ResourceManager.GetString("lblDuplicateGroups", resourceCulture);
            }
        }
        
        public static string lblDuplicateTemplate {
            get {
                return ResourceManager.GetString("lblDuplicateTemplate", resourceCulture);
            }
        }
        
        public static string lblDuration {
            get {
                return ResourceManager.GetString("lblDuration", resourceCulture);
            }
        }
        
        public static string lblDynamicPortForward {
            get {
                return ResourceManager.GetString("lblDynamicPortForward", resourceCulture);
            }
        }
        
        public static string lblEdgeExtension {
            get {
                return ResourceManager.GetString("lblEdgeExtension", resourceCulture);
            }
        }
        
        public static string lblEdit {
            get {
                return ResourceManager.GetString("lblEdit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entry names in one resource file are unique. Two properties that pass the same key
        /// therefore always return the same text, and editing that entry changes both.
        /// </summary>
        public static string lblEditAttachment {
            get {
                return ResourceManager.GetString("lblEditAttachment", resourceCulture);
            }
        }

        /// <summary>
        /// From here on the entries leave the alphabetical run above. Their position in the class
        /// has no effect on lookup, so a new accessor can sit anywhere as long as its key exists in
        /// the resource file.
        /// </summary>
        public static string lblRequestedDuration {
            get {
                return ResourceManager.GetString("lblRequestedDuration", resourceCulture);
            }
        }

        public static string lblAuthorizedDuration {
            get {
                return ResourceManager.GetString("lblAuthorizedDuration", resourceCulture);
            }
        }

        public static string lblVariablePrompt {
            get {
                return ResourceManager.GetString("lblVariablePrompt", resourceCulture);
            }
        }

        public static string lblVariableQuickConnect {
            get {
                return ResourceManager.GetString("lblVariableQuickConnect", resourceCulture);
            }
        }

        public static string lblVariableUsername {
            get {
                return ResourceManager.GetString("lblVariableUsername", resourceCulture);
            }
        }

        public static string lblVariablePassword {
            get {
                return ResourceManager.GetString("lblVariablePassword", resourceCulture);
            }
        }

        public static string lblVariableCurrentSessionID {
            get {
                return ResourceManager.GetString("lblVariableCurrentSessionID", resourceCulture);
            }
        }

        public static string lblVariableDataSourceID {
            get {
                return ResourceManager.GetString("lblVariableDataSourceID", resourceCulture);
            }
        }

        public static string lblVariableDynamicPort {
            get {
                return ResourceManager.GetString("lblVariableDynamicPort", resourceCulture);
            }
        }

        public static string lblVariableFolder {
            get {
                return ResourceManager.GetString("lblVariableFolder", resourceCulture);
            }
        }

        public static string lblVariableLinkedOwnerName {
            get {
                return ResourceManager.GetString("lblVariableLinkedOwnerName", resourceCulture);
            }
        }

        public static string lblVariableLinkedOwnerFolder {
            get {
                return ResourceManager.GetString("lblVariableLinkedOwnerFolder", resourceCulture);
            }
        }

        public static string lblVariableLinkedOwnerHost {
            get {
                return ResourceManager.GetString("lblVariableLinkedOwnerHost", resourceCulture);
            }
        }

        public static string lblVariableLinkedOwnerRoot {
            get {
                return ResourceManager.GetString("lblVariableLinkedOwnerRoot", resourceCulture);
            }
        }

        public static string lblVariableParentUsername {
            get {
                return ResourceManager.GetString("lblVariableParentUsername", resourceCulture);
            }
        }

        public static string lblVariableParentPassword {
            get {
                return ResourceManager.GetString("lblVariableParentPassword", resourceCulture);
            }
        }

        public static string lblVariableParentSessionID {
            get {
                return ResourceManager.GetString("lblVariableParentSessionID", resourceCulture);
            }
        }

        /// <summary>
        /// The gb prefix differs from the lbl entries, but the key is resolved the same way. The
        /// prefix is part of the key and must appear in the resource entry name.
        /// </summary>
        public static string gbKeeperPassword {
            get {
                return ResourceManager.GetString("gbKeeperPassword", resourceCulture);
            }
        }
    }
}
