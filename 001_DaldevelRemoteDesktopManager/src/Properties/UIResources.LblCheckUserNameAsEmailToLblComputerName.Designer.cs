namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {

        public static string lblCheckUserNameAsEmail {
            get {
                return ResourceManager.GetString("lblCheckUserNameAsEmail", resourceCulture);
            }
        }
        
        public static string lblChooseOnConnection {
            get {
                return ResourceManager.GetString("lblChooseOnConnection", resourceCulture);
            }
        }
        
        public static string lblChooseOptionsToReplace {
            get {
                return ResourceManager.GetString("lblChooseOptionsToReplace", resourceCulture);
            }
        }
        
        public static string lblChooseSubConnectionToLaunch {
            get {
                return ResourceManager.GetString("lblChooseSubConnectionToLaunch", resourceCulture);
            }
        }
        
        public static string lblChooseTemplate {
            get {
                return ResourceManager.GetString("lblChooseTemplate", resourceCulture);
            }
        }
        
        public static string lblChooseTheConnectionSpeedToOptimize {
            get {
                return ResourceManager.GetString("lblChooseTheConnectionSpeedToOptimize", resourceCulture);
            }
        }
        
        public static string lblChrome {
            get {
                return ResourceManager.GetString("lblChrome", resourceCulture);
            }
        }
        
        public static string lblChromeExtension {
            get {
                return ResourceManager.GetString("lblChromeExtension", resourceCulture);
            }
        }
        
        public static string lblChromeRemoteDesktopHostList {
            get {
                return ResourceManager.GetString("lblChromeRemoteDesktopHostList", resourceCulture);
            }
        }
        
        public static string lblCiscoNoCertPwd {
            get {
                return ResourceManager.GetString("lblCiscoNoCertPwd", resourceCulture);
            }
        }
        
        public static string lblCiscoVPNNote {
            get {
                return ResourceManager.GetString("lblCiscoVPNNote", resourceCulture);
            }
        }
        
        public static string lblCity {
            get {
                return ResourceManager.GetString("lblCity", resourceCulture);
            }
        }
        
        public static string lblClearClipboardDelay {
            get {
                return ResourceManager.GetString("lblClearClipboardDelay", resourceCulture);
            }
        }
        
        public static string lblClearClipBoardWarning {
            get {
                return ResourceManager.GetString("lblClearClipBoardWarning", resourceCulture);
            }
        }
        
        public static string lblClearCommandChannel {
            get {
                return ResourceManager.GetString("lblClearCommandChannel", resourceCulture);
            }
        }
        
        public static string lblClearCurrentSubConnections {
            get {
                return ResourceManager.GetString("lblClearCurrentSubConnections", resourceCulture);
            }
        }
        
        public static string lblClearDateFilter {
            get {
                return ResourceManager.GetString("lblClearDateFilter", resourceCulture);
            }
        }
        
        public static string lblClearFilter {
            get {
                return ResourceManager.GetString("lblClearFilter", resourceCulture);
            }
        }
        
        public static string lblClearFilterOnOpenConnection {
            get {
                return ResourceManager.GetString("lblClearFilterOnOpenConnection", resourceCulture);
            }
        }
        
        public static string lblClearFilterOnVaultChange {
            get {
                return ResourceManager.GetString("lblClearFilterOnVaultChange", resourceCulture);
            }
        }
        
        public static string lblClearPrivateKeyConfirmation {
            get {
                return ResourceManager.GetString("lblClearPrivateKeyConfirmation", resourceCulture);
            }
        }
        
        public static string lblClearQuickConnectOnExit {
            get {
                return ResourceManager.GetString("lblClearQuickConnectOnExit", resourceCulture);
            }
        }
        
        public static string lblClearScreen {
            get {
                return ResourceManager.GetString("lblClearScreen", resourceCulture);
            }
        }
        
        public static string lblClearScrollback {
            get {
                return ResourceManager.GetString("lblClearScrollback", resourceCulture);
            }
        }
        
        public static string lblClearTheOfflineCacheForTheCurrentDataSource {
            get {
                return ResourceManager.GetString("lblClearTheOfflineCacheForTheCurrentDataSource", resourceCulture);
            }
        }
        
        public static string lblClearValidation {
            get {
                return ResourceManager.GetString("lblClearValidation", resourceCulture);
            }
        }
        
        public static string lblClientCertificate {
            get {
                return ResourceManager.GetString("lblClientCertificate", resourceCulture);
            }
        }
        
        public static string lblClientId {
            get {
                return ResourceManager.GetString("lblClientId", resourceCulture);
            }
        }
        
        public static string lblClientIni {
            get {
                return ResourceManager.GetString("lblClientIni", resourceCulture);
            }
        }
        
        public static string lblClientInstallPathUrl {
            get {
                return ResourceManager.GetString("lblClientInstallPathUrl", resourceCulture);
            }
        }
        
        public static string lblClientKey {
            get {
                return ResourceManager.GetString("lblClientKey", resourceCulture);
            }
        }
        
        public static string lblClientMode {
            get {
                return ResourceManager.GetString("lblClientMode", resourceCulture);
            }
        }
        
        public static string lblClientName {
            get {
                return ResourceManager.GetString("lblClientName", resourceCulture);
            }
        }
        
        public static string lblClientNameGuid {
            get {
                return ResourceManager.GetString("lblClientNameGuid", resourceCulture);
            }
        }
        
        public static string lblClientPassword {
            get {
                return ResourceManager.GetString("lblClientPassword", resourceCulture);
            }
        }
        
        public static string lblClipboard {
            get {
                return ResourceManager.GetString("lblClipboard", resourceCulture);
            }
        }
        
        public static string lblClipboardCopyMethod {
            get {
                return ResourceManager.GetString("lblClipboardCopyMethod", resourceCulture);
            }
        }
        
        public static string lblClipboardSecureCopyDelay {
            get {
                return ResourceManager.GetString("lblClipboardSecureCopyDelay", resourceCulture);
            }
        }
        
        public static string lblClose {
            get {
                return ResourceManager.GetString("lblClose", resourceCulture);
            }
        }
        
        public static string lblCloseCommentIsRequired {
            get {
                return ResourceManager.GetString("lblCloseCommentIsRequired", resourceCulture);
            }
        }
        
        public static string lblCloseCommentPrompt {
            get {
                return ResourceManager.GetString("lblCloseCommentPrompt", resourceCulture);
            }
        }
        
        public static string lblCloseConnectionAfterTime {
            get {
                return ResourceManager.GetString("lblCloseConnectionAfterTime", resourceCulture);
            }
        }
        
        public static string lblClosed {
            get {
                return ResourceManager.GetString("lblClosed", resourceCulture);
            }
        }
        
        public static string lblClosedBy {
            get {
                return ResourceManager.GetString("lblClosedBy", resourceCulture);
            }
        }
        
        public static string lblCloseOnDisconnect {
            get {
                return ResourceManager.GetString("lblCloseOnDisconnect", resourceCulture);
            }
        }
        
        public static string lblCloseOnDisconnectOrError {
            get {
                return ResourceManager.GetString("lblCloseOnDisconnectOrError", resourceCulture);
            }
        }
        
        public static string lblCloseOtherInstancesOfControlUpBeforeStart {
            get {
                return ResourceManager.GetString("lblCloseOtherInstancesOfControlUpBeforeStart", resourceCulture);
            }
        }
        
        public static string lblCloseOtherInstancesOfRemoteDesktopCommanderBeforeStart {
            get {
                return ResourceManager.GetString("lblCloseOtherInstancesOfRemoteDesktopCommanderBeforeStart", resourceCulture);
            }
        }

        public static string lblCloseSessionIfCannotNavigateToFolder {
            get {
                return ResourceManager.GetString("lblCloseSessionIfCannotNavigateToFolder", resourceCulture);
            }
        }
        
        public static string lblCloseTabButton {
            get {
                return ResourceManager.GetString("lblCloseTabButton", resourceCulture);
            }
        }
        
        public static string lblCloseTargetConnectionAfterExecution {
            get {
                return ResourceManager.GetString("lblCloseTargetConnectionAfterExecution", resourceCulture);
            }
        }
        
        public static string lblCloseThisDialogBoxWhenDownloadCompletes {
            get {
                return ResourceManager.GetString("lblCloseThisDialogBoxWhenDownloadCompletes", resourceCulture);
            }
        }
        
        public static string lblCloseTime {
            get {
                return ResourceManager.GetString("lblCloseTime", resourceCulture);
            }
        }
        
        public static string lblCloseWindowOnDisconnect {
            get {
                return ResourceManager.GetString("lblCloseWindowOnDisconnect", resourceCulture);
            }
        }
        
        public static string lblClosingADialogWithoutSavingWillPrompt {
            get {
                return ResourceManager.GetString("lblClosingADialogWithoutSavingWillPrompt", resourceCulture);
            }
        }
        
        public static string lblClosingArguments {
            get {
                return ResourceManager.GetString("lblClosingArguments", resourceCulture);
            }
        }
        
        public static string lblCloudCredentials {
            get {
                return ResourceManager.GetString("lblCloudCredentials", resourceCulture);
            }
        }
        
        public static string lblCode {
            get {
                return ResourceManager.GetString("lblCode", resourceCulture);
            }
        }
        
        public static string lblCodecLevel {
            get {
                return ResourceManager.GetString("lblCodecLevel", resourceCulture);
            }
        }
        
        public static string lblCodeSize {
            get {
                return ResourceManager.GetString("lblCodeSize", resourceCulture);
            }
        }
        
        public static string lblCollapseAll {
            get {
                return ResourceManager.GetString("lblCollapseAll", resourceCulture);
            }
        }

        public static string lblCollapseAllMode {
            get {
                return ResourceManager.GetString("lblCollapseAllMode", resourceCulture);
            }
        }
        
        public static string lblCollapseMenu {
            get {
                return ResourceManager.GetString("lblCollapseMenu", resourceCulture);
            }
        }
        
        public static string lblCollapseNavigationPaneOnOpenWithCtrlShift {
            get {
                return ResourceManager.GetString("lblCollapseNavigationPaneOnOpenWithCtrlShift", resourceCulture);
            }
        }
        
        public static string lblCollapseOnClearFilter {
            get {
                return ResourceManager.GetString("lblCollapseOnClearFilter", resourceCulture);
            }
        }
        
        public static string lblCollapseOnClose {
            get {
                return ResourceManager.GetString("lblCollapseOnClose", resourceCulture);
            }
        }
        
        public static string lblCollapseOnOpenEmbedded {
            get {
                return ResourceManager.GetString("lblCollapseOnOpenEmbedded", resourceCulture);
            }
        }
        
        public static string lblCollapseRoot {
            get {
                return ResourceManager.GetString("lblCollapseRoot", resourceCulture);
            }
        }
        
        public static string lblColor {
            get {
                return ResourceManager.GetString("lblColor", resourceCulture);
            }
        }
        
        public static string lblColorDepth {
            get {
                return ResourceManager.GetString("lblColorDepth", resourceCulture);
            }
        }
        
        public static string lblCols {
            get {
                return ResourceManager.GetString("lblCols", resourceCulture);
            }
        }
        
        public static string lblCommand {
            get {
                return ResourceManager.GetString("lblCommand", resourceCulture);
            }
        }
        
        public static string lblCommand1 {
            get {
                return ResourceManager.GetString("lblCommand1", resourceCulture);
            }
        }
        
        public static string lblCommand2 {
            get {
                return ResourceManager.GetString("lblCommand2", resourceCulture);
            }
        }
        
        public static string lblCommand3 {
            get {
                return ResourceManager.GetString("lblCommand3", resourceCulture);
            }
        }
        
        public static string lblCommand4 {
            get {
                return ResourceManager.GetString("lblCommand4", resourceCulture);
            }
        }
        
        public static string lblCommand5 {
            get {
                return ResourceManager.GetString("lblCommand5", resourceCulture);
            }
        }
        
        public static string lblCommandDelay {
            get {
                return ResourceManager.GetString("lblCommandDelay", resourceCulture);
            }
        }
        
        public static string lblCommandFile {
            get {
                return ResourceManager.GetString("lblCommandFile", resourceCulture);
            }
        }
        
        public static string lblCommandLine {
            get {
                return ResourceManager.GetString("lblCommandLine", resourceCulture);
            }
        }
        
        public static string lblCommandLineArgumentCrLf {
            get {
                return ResourceManager.GetString("lblCommandLineArgumentCrLf", resourceCulture);
            }
        }
        
        public static string lblCommands {
            get {
                return ResourceManager.GetString("lblCommands", resourceCulture);
            }
        }

        public static string lblCommandTimeout {
            get {
                return ResourceManager.GetString("lblCommandTimeout", resourceCulture);
            }
        }

        public static string lblCommandType {
            get {
                return ResourceManager.GetString("lblCommandType", resourceCulture);
            }
        }
        
        public static string lblComment {
            get {
                return ResourceManager.GetString("lblComment", resourceCulture);
            }
        }
        
        public static string lblCommonName {
            get {
                return ResourceManager.GetString("lblCommonName", resourceCulture);
            }
        }
        
        public static string lblCommunication {
            get {
                return ResourceManager.GetString("lblCommunication", resourceCulture);
            }
        }
        
        public static string lblCommunicationProfile {
            get {
                return ResourceManager.GetString("lblCommunicationProfile", resourceCulture);
            }
        }
        
        public static string lblCommunity {
            get {
                return ResourceManager.GetString("lblCommunity", resourceCulture);
            }
        }
        
        public static string lblCompany {
            get {
                return ResourceManager.GetString("lblCompany", resourceCulture);
            }
        }
        
        public static string lblCompanySize {
            get {
                return ResourceManager.GetString("lblCompanySize", resourceCulture);
            }
        }
        
        public static string lblCompanyVariables {
            get {
                return ResourceManager.GetString("lblCompanyVariables", resourceCulture);
            }
        }
        
        public static string lblCompareBy {
            get {
                return ResourceManager.GetString("lblCompareBy", resourceCulture);
            }
        }
        
        public static string lblCompareType {
            get {
                return ResourceManager.GetString("lblCompareType", resourceCulture);
            }
        }
        
        public static string lblCompatibleConsoleMode {
            get {
                return ResourceManager.GetString("lblCompatibleConsoleMode", resourceCulture);
            }
        }
        
        public static string lblCompleted {
            get {
                return ResourceManager.GetString("lblCompleted", resourceCulture);
            }
        }
        
        public static string lblCompleteWord {
            get {
                return ResourceManager.GetString("lblCompleteWord", resourceCulture);
            }
        }
        
        public static string lblComplexity {
            get {
                return ResourceManager.GetString("lblComplexity", resourceCulture);
            }
        }
        
        public static string lblComPort {
            get {
                return ResourceManager.GetString("lblComPort", resourceCulture);
            }
        }
        
        public static string lblCompressDatabaseFile {
            get {
                return ResourceManager.GetString("lblCompressDatabaseFile", resourceCulture);
            }
        }
        
        public static string lblCompressed {
            get {
                return ResourceManager.GetString("lblCompressed", resourceCulture);
            }
        }
        
        public static string lblCompression {
            get {
                return ResourceManager.GetString("lblCompression", resourceCulture);
            }
        }
        
        public static string lblComputer {
            get {
                return ResourceManager.GetString("lblComputer", resourceCulture);
            }
        }
        
        public static string lblComputerDescription {
            get {
                return ResourceManager.GetString("lblComputerDescription", resourceCulture);
            }
        }
        
        public static string lblComputerHardwareVariables {
            get {
                return ResourceManager.GetString("lblComputerHardwareVariables", resourceCulture);
            }
        }
        
        public static string lblComputerList {
            get {
                return ResourceManager.GetString("lblComputerList", resourceCulture);
            }
        }
        
        public static string lblComputerName {
            get {
                return ResourceManager.GetString("lblComputerName", resourceCulture);
            }
        }
    }
}
