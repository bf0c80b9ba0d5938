namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    public partial class UIResources {
        
        public static string lblDisableRdmAgentAndJump {
            get {
                return ResourceManager.GetString("lblDisableRdmAgentAndJump", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableRDPScaleFactor {
            get {
                return ResourceManager.GetString("lblDisableRDPScaleFactor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableRDPVirtualChannel {
            get {
                return ResourceManager.GetString("lblDisableRDPVirtualChannel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableRevealPassword {
            get {
                return ResourceManager.GetString("lblDisableRevealPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableRibbon {
            get {
                return ResourceManager.GetString("lblDisableRibbon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableRibbonQuickToolBar {
            get {
                return ResourceManager.GetString("lblDisableRibbonQuickToolBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableRootColor {
            get {
                return ResourceManager.GetString("lblDisableRootColor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableRunDialogCheck {
            get {
                return ResourceManager.GetString("lblDisableRunDialogCheck", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableSharedFavorites {
            get {
                return ResourceManager.GetString("lblDisableSharedFavorites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableSharedPassword {
            get {
                return ResourceManager.GetString("lblDisableSharedPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableSmartAutoExpandFilter {
            get {
                return ResourceManager.GetString("lblDisableSmartAutoExpandFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableSmartExpandFilter {
            get {
                return ResourceManager.GetString("lblDisableSmartExpandFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableSpecialCharacterHandlingForPassword {
            get {
                return ResourceManager.GetString("lblDisableSpecialCharacterHandlingForPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableStackTrace {
            get {
                return ResourceManager.GetString("lblDisableStackTrace", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableTheExecutionOfSynchronizers {
            get {
                return ResourceManager.GetString("lblDisableTheExecutionOfSynchronizers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableToolPassword {
            get {
                return ResourceManager.GetString("lblDisableToolPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableTreeListHorizontalScrollBar {
            get {
                return ResourceManager.GetString("lblDisableTreeListHorizontalScrollBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableTypingMacroOptimization {
            get {
                return ResourceManager.GetString("lblDisableTypingMacroOptimization", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisableUserSpecificSettingsPassword {
            get {
                return ResourceManager.GetString("lblDisableUserSpecificSettingsPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisallowStartIfOnBatteries {
            get {
                return ResourceManager.GetString("lblDisallowStartIfOnBatteries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisconnectAction {
            get {
                return ResourceManager.GetString("lblDisconnectAction", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisconnected {
            get {
                return ResourceManager.GetString("lblDisconnected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDismiss {
            get {
                return ResourceManager.GetString("lblDismiss", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplay {
            get {
                return ResourceManager.GetString("lblDisplay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplayByThread {
            get {
                return ResourceManager.GetString("lblDisplayByThread", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplayConnectionBar {
            get {
                return ResourceManager.GetString("lblDisplayConnectionBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplayDisconnectProgress {
            get {
                return ResourceManager.GetString("lblDisplayDisconnectProgress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplayErrorMessages {
            get {
                return ResourceManager.GetString("lblDisplayErrorMessages", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplayMode {
            get {
                return ResourceManager.GetString("lblDisplayMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplayName {
            get {
                return ResourceManager.GetString("lblDisplayName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplayNo {
            get {
                return ResourceManager.GetString("lblDisplayNo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplaysAddressesAndPortNumbersInNumericalForm {
            get {
                return ResourceManager.GetString("lblDisplaysAddressesAndPortNumbersInNumericalForm", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplaysInventoryInformation {
            get {
                return ResourceManager.GetString("lblDisplaysInventoryInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplaysTheExecutableInvolvedInCreatingEachConnectionOrListeningPort {
            get {
                return ResourceManager.GetString("lblDisplaysTheExecutableInvolvedInCreatingEachConnectionOrListeningPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplaysTheOwningProcessIDAssociatedWithEachConnection {
            get {
                return ResourceManager.GetString("lblDisplaysTheOwningProcessIDAssociatedWithEachConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDisplayValueOnly {
            get {
                return ResourceManager.GetString("lblDisplayValueOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDistinguishedName {
            get {
                return ResourceManager.GetString("lblDistinguishedName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDMABufferSize {
            get {
                return ResourceManager.GetString("lblDMABufferSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDnsNameLookupAtProxyEnd {
            get {
                return ResourceManager.GetString("lblDnsNameLookupAtProxyEnd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDocument {
            get {
                return ResourceManager.GetString("lblDocument", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDocumentation {
            get {
                return ResourceManager.GetString("lblDocumentation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDoingSoAlsoEnablesCoverageOfTheWindowsAzureComputeSLA {
            get {
                return ResourceManager.GetString("lblDoingSoAlsoEnablesCoverageOfTheWindowsAzureComputeSLA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomain {
            get {
                return ResourceManager.GetString("lblDomain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainController {
            get {
                return ResourceManager.GetString("lblDomainController", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainField {
            get {
                return ResourceManager.GetString("lblDomainField", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainHostOverride {
            get {
                return ResourceManager.GetString("lblDomainHostOverride", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainID {
            get {
                return ResourceManager.GetString("lblDomainID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainKey {
            get {
                return ResourceManager.GetString("lblDomainKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainMachine {
            get {
                return ResourceManager.GetString("lblDomainMachine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainNameWindowsUserName {
            get {
                return ResourceManager.GetString("lblDomainNameWindowsUserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainSearchMethod {
            get {
                return ResourceManager.GetString("lblDomainSearchMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainServerName {
            get {
                return ResourceManager.GetString("lblDomainServerName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDomainVariables {
            get {
                return ResourceManager.GetString("lblDomainVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDoNotAllowCommandLineArguments {
            get {
                return ResourceManager.GetString("lblDoNotAllowCommandLineArguments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDoNotAllowUsersToStartUnlistedPrograms {
            get {
                return ResourceManager.GetString("lblDoNotAllowUsersToStartUnlistedPrograms", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDoNotDeploy {
            get {
                return ResourceManager.GetString("lblDoNotDeploy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDoNotDisplayErrorMessages {
            get {
                return ResourceManager.GetString("lblDoNotDisplayErrorMessages", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontAskAgain {
            get {
                return ResourceManager.GetString("lblDontAskAgain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontExpandFoldersInPromptForCredentials {
            get {
                return ResourceManager.GetString("lblDontExpandFoldersInPromptForCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontSave {
            get {
                return ResourceManager.GetString("lblDontSave", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontShowAgain {
            get {
                return ResourceManager.GetString("lblDontShowAgain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontShowAlreadyInDB {
            get {
                return ResourceManager.GetString("lblDontShowAlreadyInDB", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontShowForm {
            get {
                return ResourceManager.GetString("lblDontShowForm", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontShowMe {
            get {
                return ResourceManager.GetString("lblDontShowMe", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontUseProxyServerFor {
            get {
                return ResourceManager.GetString("lblDontUseProxyServerFor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDontUseSOCKSServer {
            get {
                return ResourceManager.GetString("lblDontUseSOCKSServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDotNetFrameworkVersion {
            get {
                return ResourceManager.GetString("lblDotNetFrameworkVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDotNetRunTimeLabel {
            get {
                return ResourceManager.GetString("lblDotNetRunTimeLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDotNetVersion {
            get {
                return ResourceManager.GetString("lblDotNetVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDotNetVersionX {
            get {
                return ResourceManager.GetString("lblDotNetVersionX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDotVHD {
            get {
                return ResourceManager.GetString("lblDotVHD", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDoubleClickDelimiters {
            get {
                return ResourceManager.GetString("lblDoubleClickDelimiters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDoubleUnderline {
            get {
                return ResourceManager.GetString("lblDoubleUnderline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDownload {
            get {
                return ResourceManager.GetString("lblDownload", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDownloadFromWeb {
            get {
                return ResourceManager.GetString("lblDownloadFromWeb", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDownloading {
            get {
                return ResourceManager.GetString("lblDownloading", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDownloadingXKbOfYKb {
            get {
                return ResourceManager.GetString("lblDownloadingXKbOfYKb", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDownloadInstallerMethod {
            get {
                return ResourceManager.GetString("lblDownloadInstallerMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDownloads {
            get {
                return ResourceManager.GetString("lblDownloads", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDownloadsOfV {
            get {
                return ResourceManager.GetString("lblDownloadsOfV", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDownloadTo {
            get {
                return ResourceManager.GetString("lblDownloadTo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDownloadUrl {
            get {
                return ResourceManager.GetString("lblDownloadUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDrive {
            get {
                return ResourceManager.GetString("lblDrive", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDriverLicense {
            get {
                return ResourceManager.GetString("lblDriverLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDriverName {
            get {
                return ResourceManager.GetString("lblDriverName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDriverVersion {
            get {
                return ResourceManager.GetString("lblDriverVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDrives {
            get {
                return ResourceManager.GetString("lblDrives", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDriveType {
            get {
                return ResourceManager.GetString("lblDriveType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDropboxDirectory {
            get {
                return ResourceManager.GetString("lblDropboxDirectory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDSA {
            get {
                return ResourceManager.GetString("lblDSA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDSID {
            get {
                return ResourceManager.GetString("lblDSID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDSMFileName {
            get {
                return ResourceManager.GetString("lblDSMFileName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDueDate {
            get {
                return ResourceManager.GetString("lblDueDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDuo {
            get {
                return ResourceManager.GetString("lblDuo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDuoUsername {
            get {
                return ResourceManager.GetString("lblDuoUsername", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDuplicateCheck {
            get {
                return ResourceManager.GetString("lblDuplicateCheck", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDuplicateChild {
            get {
                return ResourceManager.GetString("lblDuplicateChild", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDuplicateDataSource {
            get {
                return ResourceManager.GetString("lblDuplicateDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDuplicateEntrySuffix {
            get {
                return ResourceManager.GetString("lblDuplicateEntrySuffix", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDuplicateGroups {
            get {
                return ResourceManager.GetString("lblDuplicateGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDuplicateTemplate {
            get {
                return ResourceManager.GetString("lblDuplicateTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDuration {
            get {
                return ResourceManager.GetString("lblDuration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblDynamicPortForward {
            get {
                return ResourceManager.GetString("lblDynamicPortForward", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEdgeExtension {
            get {
                return ResourceManager.GetString("lblEdgeExtension", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEdit {
            get {
                return ResourceManager.GetString("lblEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblEditAttachment {
            get {
                return ResourceManager.GetString("lblEditAttachment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblRequestedDuration {
            get {
                return ResourceManager.GetString("lblRequestedDuration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblAuthorizedDuration {
            get {
                return ResourceManager.GetString("lblAuthorizedDuration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariablePrompt {
            get {
                return ResourceManager.GetString("lblVariablePrompt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableQuickConnect {
            get {
                return ResourceManager.GetString("lblVariableQuickConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableUsername {
            get {
                return ResourceManager.GetString("lblVariableUsername", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariablePassword {
            get {
                return ResourceManager.GetString("lblVariablePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableCurrentSessionID {
            get {
                return ResourceManager.GetString("lblVariableCurrentSessionID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableDataSourceID {
            get {
                return ResourceManager.GetString("lblVariableDataSourceID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableDynamicPort {
            get {
                return ResourceManager.GetString("lblVariableDynamicPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableFolder {
            get {
                return ResourceManager.GetString("lblVariableFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableLinkedOwnerName {
            get {
                return ResourceManager.GetString("lblVariableLinkedOwnerName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableLinkedOwnerFolder {
            get {
                return ResourceManager.GetString("lblVariableLinkedOwnerFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableLinkedOwnerHost {
            get {
                return ResourceManager.GetString("lblVariableLinkedOwnerHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableLinkedOwnerRoot {
            get {
                return ResourceManager.GetString("lblVariableLinkedOwnerRoot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableParentUsername {
            get {
                return ResourceManager.GetString("lblVariableParentUsername", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableParentPassword {
            get {
                return ResourceManager.GetString("lblVariableParentPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblVariableParentSessionID {
            get {
                return ResourceManager.GetString("lblVariableParentSessionID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string gbKeeperPassword {
            get {
                return ResourceManager.GetString("gbKeeperPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
