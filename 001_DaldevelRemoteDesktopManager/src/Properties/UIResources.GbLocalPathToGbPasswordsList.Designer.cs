namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string gbLocalPath {
            get {
                return ResourceManager.GetString("gbLocalPath", resourceCulture);
            }
        }
        public static string gbLocalTemplates {
            get {
                return ResourceManager.GetString("gbLocalTemplates", resourceCulture);
            }
        }
        public static string gbLocation {
            get {
                return ResourceManager.GetString("gbLocation", resourceCulture);
            }
        }
        public static string gbLock {
            get {
                return ResourceManager.GetString("gbLock", resourceCulture);
            }
        }
        public static string gbLocking {
            get {
                return ResourceManager.GetString("gbLocking", resourceCulture);
            }
        }
        public static string gbLogDate {
            get {
                return ResourceManager.GetString("gbLogDate", resourceCulture);
            }
        }
        public static string gbLoggedUserName {
            get {
                return ResourceManager.GetString("gbLoggedUserName", resourceCulture);
            }
        }
        public static string gbLogging {
            get {
                return ResourceManager.GetString("gbLogging", resourceCulture);
            }
        }
        public static string gbLogicalDrives {
            get {
                return ResourceManager.GetString("gbLogicalDrives", resourceCulture);
            }
        }
        public static string gbLogin {
            get {
                return ResourceManager.GetString("gbLogin", resourceCulture);
            }
        }
        public static string gbLoginTime {
            get {
                return ResourceManager.GetString("gbLoginTime", resourceCulture);
            }
        }
        public static string gbLogon {
            get {
                return ResourceManager.GetString("gbLogon", resourceCulture);
            }
        }
        public static string gbLogonSettings {
            get {
                return ResourceManager.GetString("gbLogonSettings", resourceCulture);
            }
        }
        public static string gbLogOptions {
            get {
                return ResourceManager.GetString("gbLogOptions", resourceCulture);
            }
        }
        public static string gbLogs {
            get {
                return ResourceManager.GetString("gbLogs", resourceCulture);
            }
        }
        public static string gbLowercase {
            get {
                return ResourceManager.GetString("gbLowercase", resourceCulture);
            }
        }
        public static string gbMac {
            get {
                return ResourceManager.GetString("gbMac", resourceCulture);
            }
        }
        public static string gbMacAlgorithms {
            get {
                return ResourceManager.GetString("gbMacAlgorithms", resourceCulture);
            }
        }
        public static string gbMachine {
            get {
                return ResourceManager.GetString("gbMachine", resourceCulture);
            }
        }
        public static string gbMachineName {
            get {
                return ResourceManager.GetString("gbMachineName", resourceCulture);
            }
        }
        public static string gbMacroScriptTool {
            get {
                return ResourceManager.GetString("gbMacroScriptTool", resourceCulture);
            }
        }
        public static string gbMailTo {
            get {
                return ResourceManager.GetString("gbMailTo", resourceCulture);
            }
        }
        public static string gbMaintenance {
            get {
                return ResourceManager.GetString("gbMaintenance", resourceCulture);
            }
        }
        public static string gbMakeYourSelection {
            get {
                return ResourceManager.GetString("gbMakeYourSelection", resourceCulture);
            }
        }
        public static string gbManagement {
            get {
                return ResourceManager.GetString("gbManagement", resourceCulture);
            }
        }
        public static string gbManagementTools {
            get {
                return ResourceManager.GetString("gbManagementTools", resourceCulture);
            }
        }
        public static string gbManualCloseInformation {
            get {
                return ResourceManager.GetString("gbManualCloseInformation", resourceCulture);
            }
        }
        public static string gbMassInvite {
            get {
                return ResourceManager.GetString("gbMassInvite", resourceCulture);
            }
        }
        public static string gbMaximum {
            get {
                return ResourceManager.GetString("gbMaximum", resourceCulture);
            }
        }
        public static string gbMaximumAllowed {
            get {
                return ResourceManager.GetString("gbMaximumAllowed", resourceCulture);
            }
        }
        public static string gbMedia {
            get {
                return ResourceManager.GetString("gbMedia", resourceCulture);
            }
        }
        public static string gbMediaLink {
            get {
                return ResourceManager.GetString("gbMediaLink", resourceCulture);
            }
        }
        public static string gbMemory {
            get {
                return ResourceManager.GetString("gbMemory", resourceCulture);
            }
        }
        public static string gbMemoryDemand {
            get {
                return ResourceManager.GetString("gbMemoryDemand", resourceCulture);
            }
        }
        public static string gbMemoryUsage {
            get {
                return ResourceManager.GetString("gbMemoryUsage", resourceCulture);
            }
        }
        public static string gbMenuBar {
            get {
                return ResourceManager.GetString("gbMenuBar", resourceCulture);
            }
        }
        public static string gbMessage {
            get {
                return ResourceManager.GetString("gbMessage", resourceCulture);
            }
        }
        public static string gbMetadata {
            get {
                return ResourceManager.GetString("gbMetadata", resourceCulture);
            }
        }
        public static string gbMiscellaneous {
            get {
                return ResourceManager.GetString("gbMiscellaneous", resourceCulture);
            }
        }
        public static string gbMode {
            get {
                return ResourceManager.GetString("gbMode", resourceCulture);
            }
        }
        public static string gbModifiedBy {
            get {
                return ResourceManager.GetString("gbModifiedBy", resourceCulture);
            }
        }
        public static string gbModifiedDateTime {
            get {
                return ResourceManager.GetString("gbModifiedDateTime", resourceCulture);
            }
        }
        public static string gbModifiedOn {
            get {
                return ResourceManager.GetString("gbModifiedOn", resourceCulture);
            }
        }
        public static string gbMonitors {
            get {
                return ResourceManager.GetString("gbMonitors", resourceCulture);
            }
        }
        public static string gbMore {
            get {
                return ResourceManager.GetString("gbMore", resourceCulture);
            }
        }
        public static string gbMoreSettings {
            get {
                return ResourceManager.GetString("gbMoreSettings", resourceCulture);
            }
        }
        public static string gbMoreTools {
            get {
                return ResourceManager.GetString("gbMoreTools", resourceCulture);
            }
        }
        public static string gbMostRecentlyUsedDate {
            get {
                return ResourceManager.GetString("gbMostRecentlyUsedDate", resourceCulture);
            }
        }
        public static string gbMotherboard {
            get {
                return ResourceManager.GetString("gbMotherboard", resourceCulture);
            }
        }
        public static string gbMouse {
            get {
                return ResourceManager.GetString("gbMouse", resourceCulture);
            }
        }
        public static string gbMoveConfirmation {
            get {
                return ResourceManager.GetString("gbMoveConfirmation", resourceCulture);
            }
        }
        public static string gbMoveToConfirmation {
            get {
                return ResourceManager.GetString("gbMoveToConfirmation", resourceCulture);
            }
        }
        public static string gbMRU {
            get {
                return ResourceManager.GetString("gbMRU", resourceCulture);
            }
        }
        public static string gbMultiDomain {
            get {
                return ResourceManager.GetString("gbMultiDomain", resourceCulture);
            }
        }
        public static string gbMustChangePasswordAtNextLogon {
            get {
                return ResourceManager.GetString("gbMustChangePasswordAtNextLogon", resourceCulture);
            }
        }
        public static string gbName {
            get {
                return ResourceManager.GetString("gbName", resourceCulture);
            }
        }
        public static string gbNameFilteringMethod {
            get {
                return ResourceManager.GetString("gbNameFilteringMethod", resourceCulture);
            }
        }
        public static string gbNavBar {
            get {
                return ResourceManager.GetString("gbNavBar", resourceCulture);
            }
        }
        public static string gbNetwork {
            get {
                return ResourceManager.GetString("gbNetwork", resourceCulture);
            }
        }
        public static string gbNetworkAdapters {
            get {
                return ResourceManager.GetString("gbNetworkAdapters", resourceCulture);
            }
        }
        public static string gbNewFeatures {
            get {
                return ResourceManager.GetString("gbNewFeatures", resourceCulture);
            }
        }
        public static string gbNewFingerprint {
            get {
                return ResourceManager.GetString("gbNewFingerprint", resourceCulture);
            }
        }
        public static string gbNewLineSequence {
            get {
                return ResourceManager.GetString("gbNewLineSequence", resourceCulture);
            }
        }
        public static string gbNextRunTime {
            get {
                return ResourceManager.GetString("gbNextRunTime", resourceCulture);
            }
        }
        public static string gbNote {
            get {
                return ResourceManager.GetString("gbNote", resourceCulture);
            }
        }
        public static string gbNotes {
            get {
                return ResourceManager.GetString("gbNotes", resourceCulture);
            }
        }
        public static string gbNoteSecureNote {
            get {
                return ResourceManager.GetString("gbNoteSecureNote", resourceCulture);
            }
        }
        public static string gbNotification {
            get {
                return ResourceManager.GetString("gbNotification", resourceCulture);
            }
        }
        public static string gbNumeric {
            get {
                return ResourceManager.GetString("gbNumeric", resourceCulture);
            }
        }
        public static string gbOccurance {
            get {
                return ResourceManager.GetString("gbOccurance", resourceCulture);
            }
        }
        public static string gbOfflineSecurity {
            get {
                return ResourceManager.GetString("gbOfflineSecurity", resourceCulture);
            }
        }
        public static string gbOnCloseComment {
            get {
                return ResourceManager.GetString("gbOnCloseComment", resourceCulture);
            }
        }
        public static string gbOneDriveAuthentication {
            get {
                return ResourceManager.GetString("gbOneDriveAuthentication", resourceCulture);
            }
        }
        public static string gbOnOpenComment {
            get {
                return ResourceManager.GetString("gbOnOpenComment", resourceCulture);
            }
        }
        public static string gbOpenedConnections {
            get {
                return ResourceManager.GetString("gbOpenedConnections", resourceCulture);
            }
        }
        public static string gbOpenGL {
            get {
                return ResourceManager.GetString("gbOpenGL", resourceCulture);
            }
        }
        public static string gbOpenSource {
            get {
                return ResourceManager.GetString("gbOpenSource", resourceCulture);
            }
        }
        public static string gbOperation {
            get {
                return ResourceManager.GetString("gbOperation", resourceCulture);
            }
        }
        public static string gbOperationalStatus {
            get {
                return ResourceManager.GetString("gbOperationalStatus", resourceCulture);
            }
        }
        public static string gbOperationStatus {
            get {
                return ResourceManager.GetString("gbOperationStatus", resourceCulture);
            }
        }
        public static string gbOptions {
            get {
                return ResourceManager.GetString("gbOptions", resourceCulture);
            }
        }
        public static string gbOptionsUi {
            get {
                return ResourceManager.GetString("gbOptionsUi", resourceCulture);
            }
        }
        public static string gbOS {
            get {
                return ResourceManager.GetString("gbOS", resourceCulture);
            }
        }
        public static string gbOther {
            get {
                return ResourceManager.GetString("gbOther", resourceCulture);
            }
        }
        public static string gbOtherAuthenticationModes {
            get {
                return ResourceManager.GetString("gbOtherAuthenticationModes", resourceCulture);
            }
        }
        public static string gbOtherOptions {
            get {
                return ResourceManager.GetString("gbOtherOptions", resourceCulture);
            }
        }
        public static string gbOtherParameters {
            get {
                return ResourceManager.GetString("gbOtherParameters", resourceCulture);
            }
        }
        public static string gbOthers {
            get {
                return ResourceManager.GetString("gbOthers", resourceCulture);
            }
        }
        public static string gbOtherValue {
            get {
                return ResourceManager.GetString("gbOtherValue", resourceCulture);
            }
        }
        public static string gbOtherValues {
            get {
                return ResourceManager.GetString("gbOtherValues", resourceCulture);
            }
        }
        public static string gbOutgoingTunnelSettings {
            get {
                return ResourceManager.GetString("gbOutgoingTunnelSettings", resourceCulture);
            }
        }
        public static string gbOutput {
            get {
                return ResourceManager.GetString("gbOutput", resourceCulture);
            }
        }
        public static string gbOverride {
            get {
                return ResourceManager.GetString("gbOverride", resourceCulture);
            }
        }
        public static string gbOverrideKeywords {
            get {
                return ResourceManager.GetString("gbOverrideKeywords", resourceCulture);
            }
        }
        public static string gbOverview {
            get {
                return ResourceManager.GetString("gbOverview", resourceCulture);
            }
        }
        public static string gbParameter {
            get {
                return ResourceManager.GetString("gbParameter", resourceCulture);
            }
        }
        public static string gbParameters {
            get {
                return ResourceManager.GetString("gbParameters", resourceCulture);
            }
        }
        public static string gbParent {
            get {
                return ResourceManager.GetString("gbParent", resourceCulture);
            }
        }
        public static string gbParentProcessId {
            get {
                return ResourceManager.GetString("gbParentProcessId", resourceCulture);
            }
        }
        public static string gbParentVariables {
            get {
                return ResourceManager.GetString("gbParentVariables", resourceCulture);
            }
        }
        public static string gbPartitionKey {
            get {
                return ResourceManager.GetString("gbPartitionKey", resourceCulture);
            }
        }
        public static string gbPassportalTwoFactorPrompt {
            get {
                return ResourceManager.GetString("gbPassportalTwoFactorPrompt", resourceCulture);
            }
        }
        public static string gbPassword {
            get {
                return ResourceManager.GetString("gbPassword", resourceCulture);
            }
        }
        public static string gbPasswordCount {
            get {
                return ResourceManager.GetString("gbPasswordCount", resourceCulture);
            }
        }
        public static string gbPasswordList {
            get {
                return ResourceManager.GetString("gbPasswordList", resourceCulture);
            }
        }
        public static string gbPasswordManagement {
            get {
                return ResourceManager.GetString("gbPasswordManagement", resourceCulture);
            }
        }
        public static string gbPasswordManagerPro {
            get {
                return ResourceManager.GetString("gbPasswordManagerPro", resourceCulture);
            }
        }
        public static string gbPasswordPolicy {
            get {
                return ResourceManager.GetString("gbPasswordPolicy", resourceCulture);
            }
        }
        public static string gbPasswordsList {
            get {
                return ResourceManager.GetString("gbPasswordsList", resourceCulture);
            }
        }
    }
}
