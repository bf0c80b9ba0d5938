namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {

        public static string lblCheckUserNameAsEmail {
            get {
                return ResourceManager.GetString("lblCheckUserNameAsEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblChooseOnConnection {
            get {
                return ResourceManager.GetString("lblChooseOnConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblChooseOptionsToReplace {
            get {
                return ResourceManager.GetString("lblChooseOptionsToReplace", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblChooseSubConnectionToLaunch {
            get {
                return ResourceManager.GetString("lblChooseSubConnectionToLaunch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblChooseTemplate {
            get {
                return ResourceManager.GetString("lblChooseTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblChooseTheConnectionSpeedToOptimize {
            get {
                return ResourceManager.GetString("lblChooseTheConnectionSpeedToOptimize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblChrome {
            get {
                return ResourceManager.GetString("lblChrome", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblChromeExtension {
            get {
                return ResourceManager.GetString("lblChromeExtension", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblChromeRemoteDesktopHostList {
            get {
                return ResourceManager.GetString("lblChromeRemoteDesktopHostList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCiscoNoCertPwd {
            get {
                return ResourceManager.GetString("lblCiscoNoCertPwd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCiscoVPNNote {
            get {
                return ResourceManager.GetString("lblCiscoVPNNote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCity {
            get {
                return ResourceManager.GetString("lblCity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearClipboardDelay {
            get {
                return ResourceManager.GetString("lblClearClipboardDelay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearClipBoardWarning {
            get {
                return ResourceManager.GetString("lblClearClipBoardWarning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearCommandChannel {
            get {
                return ResourceManager.GetString("lblClearCommandChannel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearCurrentSubConnections {
            get {
                return ResourceManager.GetString("lblClearCurrentSubConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearDateFilter {
            get {
                return ResourceManager.GetString("lblClearDateFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearFilter {
            get {
                return ResourceManager.GetString("lblClearFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearFilterOnOpenConnection {
            get {
                return ResourceManager.GetString("lblClearFilterOnOpenConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearFilterOnVaultChange {
            get {
                return ResourceManager.GetString("lblClearFilterOnVaultChange", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearPrivateKeyConfirmation {
            get {
                return ResourceManager.GetString("lblClearPrivateKeyConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearQuickConnectOnExit {
            get {
                return ResourceManager.GetString("lblClearQuickConnectOnExit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearScreen {
            get {
                return ResourceManager.GetString("lblClearScreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearScrollback {
            get {
                return ResourceManager.GetString("lblClearScrollback", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearTheOfflineCacheForTheCurrentDataSource {
            get {
                return ResourceManager.GetString("lblClearTheOfflineCacheForTheCurrentDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClearValidation {
            get {
                return ResourceManager.GetString("lblClearValidation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClientCertificate {
            get {
                return ResourceManager.GetString("lblClientCertificate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClientId {
            get {
                return ResourceManager.GetString("lblClientId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClientIni {
            get {
                return ResourceManager.GetString("lblClientIni", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClientInstallPathUrl {
            get {
                return ResourceManager.GetString("lblClientInstallPathUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClientKey {
            get {
                return ResourceManager.GetString("lblClientKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClientMode {
            get {
                return ResourceManager.GetString("lblClientMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClientName {
            get {
                return ResourceManager.GetString("lblClientName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClientNameGuid {
            get {
                return ResourceManager.GetString("lblClientNameGuid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClientPassword {
            get {
                return ResourceManager.GetString("lblClientPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClipboard {
            get {
                return ResourceManager.GetString("lblClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClipboardCopyMethod {
            get {
                return ResourceManager.GetString("lblClipboardCopyMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClipboardSecureCopyDelay {
            get {
                return ResourceManager.GetString("lblClipboardSecureCopyDelay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClose {
            get {
                return ResourceManager.GetString("lblClose", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseCommentIsRequired {
            get {
                return ResourceManager.GetString("lblCloseCommentIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseCommentPrompt {
            get {
                return ResourceManager.GetString("lblCloseCommentPrompt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseConnectionAfterTime {
            get {
                return ResourceManager.GetString("lblCloseConnectionAfterTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClosed {
            get {
                return ResourceManager.GetString("lblClosed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClosedBy {
            get {
                return ResourceManager.GetString("lblClosedBy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseOnDisconnect {
            get {
                return ResourceManager.GetString("lblCloseOnDisconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseOnDisconnectOrError {
            get {
                return ResourceManager.GetString("lblCloseOnDisconnectOrError", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseOtherInstancesOfControlUpBeforeStart {
            get {
                return ResourceManager.GetString("lblCloseOtherInstancesOfControlUpBeforeStart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseOtherInstancesOfRemoteDesktopCommanderBeforeStart {
            get {
                return ResourceManager.GetString("lblCloseOtherInstancesOfRemoteDesktopCommanderBeforeStart", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblCloseSessionIfCannotNavigateToFolder {
            get {
                return ResourceManager.GetString("lblCloseSessionIfCannotNavigateToFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseTabButton {
            get {
                return ResourceManager.GetString("lblCloseTabButton", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseTargetConnectionAfterExecution {
            get {
                return ResourceManager.GetString("lblCloseTargetConnectionAfterExecution", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseThisDialogBoxWhenDownloadCompletes {
            get {
                return ResourceManager.GetString("lblCloseThisDialogBoxWhenDownloadCompletes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseTime {
            get {
                return ResourceManager.GetString("lblCloseTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloseWindowOnDisconnect {
            get {
                return ResourceManager.GetString("lblCloseWindowOnDisconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClosingADialogWithoutSavingWillPrompt {
            get {
                return ResourceManager.GetString("lblClosingADialogWithoutSavingWillPrompt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblClosingArguments {
            get {
                return ResourceManager.GetString("lblClosingArguments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCloudCredentials {
            get {
                return ResourceManager.GetString("lblCloudCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCode {
            get {
                return ResourceManager.GetString("lblCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCodecLevel {
            get {
                return ResourceManager.GetString("lblCodecLevel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCodeSize {
            get {
                return ResourceManager.GetString("lblCodeSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCollapseAll {
            get {
                return ResourceManager.GetString("lblCollapseAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblCollapseAllMode {
            get {
                return ResourceManager.GetString("lblCollapseAllMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCollapseMenu {
            get {
                return ResourceManager.GetString("lblCollapseMenu", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCollapseNavigationPaneOnOpenWithCtrlShift {
            get {
                return ResourceManager.GetString("lblCollapseNavigationPaneOnOpenWithCtrlShift", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCollapseOnClearFilter {
            get {
                return ResourceManager.GetString("lblCollapseOnClearFilter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCollapseOnClose {
            get {
                return ResourceManager.GetString("lblCollapseOnClose", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCollapseOnOpenEmbedded {
            get {
                return ResourceManager.GetString("lblCollapseOnOpenEmbedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCollapseRoot {
            get {
                return ResourceManager.GetString("lblCollapseRoot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblColor {
            get {
                return ResourceManager.GetString("lblColor", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblColorDepth {
            get {
                return ResourceManager.GetString("lblColorDepth", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCols {
            get {
                return ResourceManager.GetString("lblCols", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommand {
            get {
                return ResourceManager.GetString("lblCommand", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommand1 {
            get {
                return ResourceManager.GetString("lblCommand1", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommand2 {
            get {
                return ResourceManager.GetString("lblCommand2", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommand3 {
            get {
                return ResourceManager.GetString("lblCommand3", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommand4 {
            get {
                return ResourceManager.GetString("lblCommand4", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommand5 {
            get {
                return ResourceManager.GetString("lblCommand5", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommandDelay {
            get {
                return ResourceManager.GetString("lblCommandDelay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommandFile {
            get {
                return ResourceManager.GetString("lblCommandFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommandLine {
            get {
                return ResourceManager.GetString("lblCommandLine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommandLineArgumentCrLf {
            get {
                return ResourceManager.GetString("lblCommandLineArgumentCrLf", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommands {
            get {
                return ResourceManager.GetString("lblCommands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblCommandTimeout {
            get {
                return ResourceManager.GetString("lblCommandTimeout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblCommandType {
            get {
                return ResourceManager.GetString("lblCommandType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblComment {
            get {
                return ResourceManager.GetString("lblComment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommonName {
            get {
                return ResourceManager.GetString("lblCommonName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommunication {
            get {
                return ResourceManager.GetString("lblCommunication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommunicationProfile {
            get {
                return ResourceManager.GetString("lblCommunicationProfile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCommunity {
            get {
                return ResourceManager.GetString("lblCommunity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompany {
            get {
                return ResourceManager.GetString("lblCompany", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompanySize {
            get {
                return ResourceManager.GetString("lblCompanySize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompanyVariables {
            get {
                return ResourceManager.GetString("lblCompanyVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompareBy {
            get {
                return ResourceManager.GetString("lblCompareBy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompareType {
            get {
                return ResourceManager.GetString("lblCompareType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompatibleConsoleMode {
            get {
                return ResourceManager.GetString("lblCompatibleConsoleMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompleted {
            get {
                return ResourceManager.GetString("lblCompleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompleteWord {
            get {
                return ResourceManager.GetString("lblCompleteWord", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblComplexity {
            get {
                return ResourceManager.GetString("lblComplexity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblComPort {
            get {
                return ResourceManager.GetString("lblComPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompressDatabaseFile {
            get {
                return ResourceManager.GetString("lblCompressDatabaseFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompressed {
            get {
                return ResourceManager.GetString("lblCompressed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblCompression {
            get {
                return ResourceManager.GetString("lblCompression", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblComputer {
            get {
                return ResourceManager.GetString("lblComputer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblComputerDescription {
            get {
                return ResourceManager.GetString("lblComputerDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblComputerHardwareVariables {
            get {
                return ResourceManager.GetString("lblComputerHardwareVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblComputerList {
            get {
                return ResourceManager.GetString("lblComputerList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblComputerName {
            get {
                return ResourceManager.GetString("lblComputerName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
