namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string gbState {
            get {
                return ResourceManager.GetString("UIText.gbState", resourceCulture);
            }
        }
        
        public static string gbStatistics {
            get {
                return ResourceManager.GetString("UIText.gbStatistics", resourceCulture);
            }
        }
        
        public static string gbStatus {
            get {
                return ResourceManager.GetString("UIText.gbStatus", resourceCulture);
            }
        }
        
        public static string gbStatusBar {
            get {
                return ResourceManager.GetString("UIText.gbStatusBar", resourceCulture);
            }
        }
        
        public static string gbStatusMessage {
            get {
                return ResourceManager.GetString("UIText.gbStatusMessage", resourceCulture);
            }
        }
        
        public static string gbStorageSettings {
            get {
                return ResourceManager.GetString("UIText.gbStorageSettings", resourceCulture);
            }
        }
        
        public static string gbStore {
            get {
                return ResourceManager.GetString("UIText.gbStore", resourceCulture);
            }
        }
        
        public static string gbStyle {
            get {
                return ResourceManager.GetString("UIText.gbStyle", resourceCulture);
            }
        }

        public static string gbSubConnections {
            get {
                return ResourceManager.GetString("UIText.gbSubConnections", resourceCulture);
            }
        }
        
        public static string gbSubMode {
            get {
                return ResourceManager.GetString("UIText.gbSubMode", resourceCulture);
            }
        }
        
        public static string gbSubscription {
            get {
                return ResourceManager.GetString("UIText.gbSubscription", resourceCulture);
            }
        }
        
        public static string gbSubscriptionId {
            get {
                return ResourceManager.GetString("UIText.gbSubscriptionId", resourceCulture);
            }
        }
        
        public static string gbSubscriptionType {
            get {
                return ResourceManager.GetString("UIText.gbSubscriptionType", resourceCulture);
            }
        }
        
        public static string gbSummary {
            get {
                return ResourceManager.GetString("UIText.gbSummary", resourceCulture);
            }
        }
        
        public static string gbSupportedInName {
            get {
                return ResourceManager.GetString("UIText.gbSupportedInName", resourceCulture);
            }
        }
        
        public static string gbSymbol {
            get {
                return ResourceManager.GetString("UIText.gbSymbol", resourceCulture);
            }
        }
        
        public static string gbSynchronizer {
            get {
                return ResourceManager.GetString("UIText.gbSynchronizer", resourceCulture);
            }
        }
        
        public static string gbSynchronizers {
            get {
                return ResourceManager.GetString("UIText.gbSynchronizers", resourceCulture);
            }
        }
        
        public static string gbSyntaxHighlighting {
            get {
                return ResourceManager.GetString("UIText.gbSyntaxHighlighting", resourceCulture);
            }
        }
        
        public static string gbSyslog {
            get {
                return ResourceManager.GetString("UIText.gbSyslog", resourceCulture);
            }
        }
        
        public static string gbSystem {
            get {
                return ResourceManager.GetString("UIText.gbSystem", resourceCulture);
            }
        }
        
        public static string gbSystemMessage {
            get {
                return ResourceManager.GetString("UIText.gbSystemMessage", resourceCulture);
            }
        }
        
        public static string gbSystemName {
            get {
                return ResourceManager.GetString("UIText.gbSystemName", resourceCulture);
            }
        }
        
        public static string gbTabPage {
            get {
                return ResourceManager.GetString("UIText.gbTabPage", resourceCulture);
            }
        }
        
        public static string gbTag {
            get {
                return ResourceManager.GetString("UIText.gbTag", resourceCulture);
            }
        }
        
        public static string gbTags {
            get {
                return ResourceManager.GetString("UIText.gbTags", resourceCulture);
            }
        }
        
        public static string gbTask {
            get {
                return ResourceManager.GetString("UIText.gbTask", resourceCulture);
            }
        }
        
        public static string gbTcpIp {
            get {
                return ResourceManager.GetString("UIText.gbTcpIp", resourceCulture);
            }
        }
        
        public static string gbTeamViewer {
            get {
                return ResourceManager.GetString("UIText.gbTeamViewer", resourceCulture);
            }
        }
        
        public static string gbTelnetSettings {
            get {
                return ResourceManager.GetString("UIText.gbTelnetSettings", resourceCulture);
            }
        }
        
        public static string gbTemplate {
            get {
                return ResourceManager.GetString("UIText.gbTemplate", resourceCulture);
            }
        }
        
        public static string gbTemplateName {
            get {
                return ResourceManager.GetString("UIText.gbTemplateName", resourceCulture);
            }
        }
        
        public static string gbTemplates {
            get {
                return ResourceManager.GetString("UIText.gbTemplates", resourceCulture);
            }
        }
        
        public static string gbTemplateSettings {
            get {
                return ResourceManager.GetString("UIText.gbTemplateSettings", resourceCulture);
            }
        }
        
        public static string gbTerminal {
            get {
                return ResourceManager.GetString("UIText.gbTerminal", resourceCulture);
            }
        }
        
        public static string gbTerminalColors {
            get {
                return ResourceManager.GetString("UIText.gbTerminalColors", resourceCulture);
            }
        }
        
        public static string gbTerminalColorsRebex {
            get {
                return ResourceManager.GetString("UIText.gbTerminalColorsRebex", resourceCulture);
            }
        }
        
        public static string gbTerminalScript {
            get {
                return ResourceManager.GetString("UIText.gbTerminalScript", resourceCulture);
            }
        }
        
        public static string gbTerminalScriptRebex {
            get {
                return ResourceManager.GetString("UIText.gbTerminalScriptRebex", resourceCulture);
            }
        }
        
        public static string gbTerminalSession {
            get {
                return ResourceManager.GetString("UIText.gbTerminalSession", resourceCulture);
            }
        }
        
        public static string gbTerminalSessions {
            get {
                return ResourceManager.GetString("UIText.gbTerminalSessions", resourceCulture);
            }
        }
        
        public static string gbText {
            get {
                return ResourceManager.GetString("UIText.gbText", resourceCulture);
            }
        }
        
        public static string gbThreadCount {
            get {
                return ResourceManager.GetString("UIText.gbThreadCount", resourceCulture);
            }
        }
        
        public static string gbThumbnailsOverview {
            get {
                return ResourceManager.GetString("UIText.gbThumbnailsOverview", resourceCulture);
            }
        }
        
        public static string gbTimeBasedUsage {
            get {
                return ResourceManager.GetString("UIText.gbTimeBasedUsage", resourceCulture);
            }
        }
        
        public static string gbTimePeriod {
            get {
                return ResourceManager.GetString("UIText.gbTimePeriod", resourceCulture);
            }
        }
        
        public static string gbTimestamp {
            get {
                return ResourceManager.GetString("UIText.gbTimestamp", resourceCulture);
            }
        }
        
        public static string gbTitle {
            get {
                return ResourceManager.GetString("UIText.gbTitle", resourceCulture);
            }
        }
        
        public static string gbTitleBar {
            get {
                return ResourceManager.GetString("UIText.gbTitleBar", resourceCulture);
            }
        }
        
        public static string gbTodo {
            get {
                return ResourceManager.GetString("UIText.gbTodo", resourceCulture);
            }
        }
        
        public static string gbTodoOpenCount {
            get {
                return ResourceManager.GetString("UIText.gbTodoOpenCount", resourceCulture);
            }
        }
        
        public static string gbTodos {
            get {
                return ResourceManager.GetString("UIText.gbTodos", resourceCulture);
            }
        }
        
        public static string gbTools {
            get {
                return ResourceManager.GetString("UIText.gbTools", resourceCulture);
            }
        }
        
        public static string gbTotalSize {
            get {
                return ResourceManager.GetString("UIText.gbTotalSize", resourceCulture);
            }
        }
        
        public static string gbTransferToRepositoryWizard {
            get {
                return ResourceManager.GetString("UIText.gbTransferToRepositoryWizard", resourceCulture);
            }
        }
        
        public static string gbTrayiconMenus {
            get {
                return ResourceManager.GetString("UIText.gbTrayiconMenus", resourceCulture);
            }
        }
        
        public static string gbTrayiconTaskbar {
            get {
                return ResourceManager.GetString("UIText.gbTrayiconTaskbar", resourceCulture);
            }
        }
        
        public static string gbTree {
            get {
                return ResourceManager.GetString("UIText.gbTree", resourceCulture);
            }
        }

        public static string gbTreeView {
            get {
                return ResourceManager.GetString("UIText.gbTreeView", resourceCulture);
            }
        }
        
        public static string gbTriggers {
            get {
                return ResourceManager.GetString("UIText.gbTriggers", resourceCulture);
            }
        }
        
        public static string gbTunnelSettings {
            get {
                return ResourceManager.GetString("UIText.gbTunnelSettings", resourceCulture);
            }
        }
        
        public static string gbTwoFactor {
            get {
                return ResourceManager.GetString("UIText.gbTwoFactor", resourceCulture);
            }
        }
        
        public static string gbTwoFactorAuthentication {
            get {
                return ResourceManager.GetString("UIText.gbTwoFactorAuthentication", resourceCulture);
            }
        }
        
        public static string gbTwoFactorSupported {
            get {
                return ResourceManager.GetString("UIText.gbTwoFactorSupported", resourceCulture);
            }
        }
        
        public static string gbType {
            get {
                return ResourceManager.GetString("UIText.gbType", resourceCulture);
            }
        }
        
        public static string gbTypeAvailability {
            get {
                return ResourceManager.GetString("UIText.gbTypeAvailability", resourceCulture);
            }
        }
        
        public static string gbTypes {
            get {
                return ResourceManager.GetString("UIText.gbTypes", resourceCulture);
            }
        }
        
        public static string gbTypeSettings {
            get {
                return ResourceManager.GetString("UIText.gbTypeSettings", resourceCulture);
            }
        }
        
        public static string gbUiOptions {
            get {
                return ResourceManager.GetString("UIText.gbUiOptions", resourceCulture);
            }
        }
        
        public static string gbUnderlined {
            get {
                return ResourceManager.GetString("UIText.gbUnderlined", resourceCulture);
            }
        }
        
        public static string gbUnix {
            get {
                return ResourceManager.GetString("UIText.gbUnix", resourceCulture);
            }
        }
        
        public static string gbUpdates {
            get {
                return ResourceManager.GetString("UIText.gbUpdates", resourceCulture);
            }
        }
        
        public static string gbUpgrade {
            get {
                return ResourceManager.GetString("UIText.gbUpgrade", resourceCulture);
            }
        }
        
        public static string gbUpgradeInstructions {
            get {
                return ResourceManager.GetString("UIText.gbUpgradeInstructions", resourceCulture);
            }
        }
        
        public static string gbUpgradeSource {
            get {
                return ResourceManager.GetString("UIText.gbUpgradeSource", resourceCulture);
            }
        }
        
        public static string gbUpload {
            get {
                return ResourceManager.GetString("UIText.gbUpload", resourceCulture);
            }
        }
        
        public static string gbUppercase {
            get {
                return ResourceManager.GetString("UIText.gbUppercase", resourceCulture);
            }
        }
        
        public static string gbUptime {
            get {
                return ResourceManager.GetString("UIText.gbUptime", resourceCulture);
            }
        }
        
        public static string gbUrl {
            get {
                return ResourceManager.GetString("UIText.gbUrl", resourceCulture);
            }
        }
        
        public static string gbUsage {
            get {
                return ResourceManager.GetString("UIText.gbUsage", resourceCulture);
            }
        }
        
        public static string gbUser {
            get {
                return ResourceManager.GetString("UIText.gbUser", resourceCulture);
            }
        }
        
        public static string gbUserIdGroupPair {
            get {
                return ResourceManager.GetString("UIText.gbUserIdGroupPair", resourceCulture);
            }
        }
        
        public static string gbUserInformation {
            get {
                return ResourceManager.GetString("UIText.gbUserInformation", resourceCulture);
            }
        }
        
        public static string gbUserInterface {
            get {
                return ResourceManager.GetString("UIText.gbUserInterface", resourceCulture);
            }
        }
        
        public static string gbUserLimit {
            get {
                return ResourceManager.GetString("UIText.gbUserLimit", resourceCulture);
            }
        }
        
        public static string gbUserName {
            get {
                return ResourceManager.GetString("UIText.gbUserName", resourceCulture);
            }
        }
        
        public static string gbUsernameFormat {
            get {
                return ResourceManager.GetString("UIText.gbUsernameFormat", resourceCulture);
            }
        }
        
        public static string gbUserNamePassword {
            get {
                return ResourceManager.GetString("UIText.gbUserNamePassword", resourceCulture);
            }
        }
        
        public static string gbUserPrincipalName {
            get {
                return ResourceManager.GetString("UIText.gbUserPrincipalName", resourceCulture);
            }
        }
        
        public static string gbUsers {
            get {
                return ResourceManager.GetString("UIText.gbUsers", resourceCulture);
            }
        }
        
        public static string gbUserSpecificSettings {
            get {
                return ResourceManager.GetString("UIText.gbUserSpecificSettings", resourceCulture);
            }
        }
        
        public static string gbUserTemplate {
            get {
                return ResourceManager.GetString("UIText.gbUserTemplate", resourceCulture);
            }
        }
        
        public static string gbUserType {
            get {
                return ResourceManager.GetString("UIText.gbUserType", resourceCulture);
            }
        }
        
        public static string gbUSF {
            get {
                return ResourceManager.GetString("UIText.gbUSF", resourceCulture);
            }
        }
        
        public static string gbV3Specific {
            get {
                return ResourceManager.GetString("UIText.gbV3Specific", resourceCulture);
            }
        }
        
        public static string gbValidation {
            get {
                return ResourceManager.GetString("UIText.gbValidation", resourceCulture);
            }
        }
        
        public static string gbValidFrom {
            get {
                return ResourceManager.GetString("UIText.gbValidFrom", resourceCulture);
            }
        }
        
        public static string gbValidUntil {
            get {
                return ResourceManager.GetString("UIText.gbValidUntil", resourceCulture);
            }
        }
        
        public static string gbValue {
            get {
                return ResourceManager.GetString("UIText.gbValue", resourceCulture);
            }
        }
        
        public static string gbValues {
            get {
                return ResourceManager.GetString("UIText.gbValues", resourceCulture);
            }
        }
        
        public static string gbVariables {
            get {
                return ResourceManager.GetString("UIText.gbVariables", resourceCulture);
            }
        }
        
        public static string gbVerificationMode {
            get {
                return ResourceManager.GetString("UIText.gbVerificationMode", resourceCulture);
            }
        }
        
        public static string gbVersion {
            get {
                return ResourceManager.GetString("UIText.gbVersion", resourceCulture);
            }
        }
        
        public static string gbVersionAndroid {
            get {
                return ResourceManager.GetString("UIText.gbVersionAndroid", resourceCulture);
            }
        }
        
        public static string gbVersionIOS {
            get {
                return ResourceManager.GetString("UIText.gbVersionIOS", resourceCulture);
            }
        }
        
        public static string gbVersionMac {
            get {
                return ResourceManager.GetString("UIText.gbVersionMac", resourceCulture);
            }
        }
        
        public static string gbVersionManagement {
            get {
                return ResourceManager.GetString("UIText.gbVersionManagement", resourceCulture);
            }
        }
        
        public static string gbVHDSelection {
            get {
                return ResourceManager.GetString("UIText.gbVHDSelection", resourceCulture);
            }
        }
        
        public static string gbVideo {
            get {
                return ResourceManager.GetString("UIText.gbVideo", resourceCulture);
            }
        }
        
        public static string gbView {
            get {
                return ResourceManager.GetString("UIText.gbView", resourceCulture);
            }
        }
    }
}
