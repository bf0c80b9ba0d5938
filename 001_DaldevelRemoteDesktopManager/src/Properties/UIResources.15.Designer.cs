namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string gbLocalPath {
            get {
                return ResourceManager.GetString("gbLocalPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLocalTemplates {
            get {
                return ResourceManager.GetString("gbLocalTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLocation {
            get {
                return ResourceManager.GetString("gbLocation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLock {
            get {
                return ResourceManager.GetString("gbLock", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLocking {
            get {
                return ResourceManager.GetString("gbLocking", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLogDate {
            get {
                return ResourceManager.GetString("gbLogDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLoggedUserName {
            get {
                return ResourceManager.GetString("gbLoggedUserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLogging {
            get {
                return ResourceManager.GetString("gbLogging", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLogicalDrives {
            get {
                return ResourceManager.GetString("gbLogicalDrives", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLogin {
            get {
                return ResourceManager.GetString("gbLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLoginTime {
            get {
                return ResourceManager.GetString("gbLoginTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLogon {
            get {
                return ResourceManager.GetString("gbLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLogonSettings {
            get {
                return ResourceManager.GetString("gbLogonSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLogOptions {
            get {
                return ResourceManager.GetString("gbLogOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLogs {
            get {
                return ResourceManager.GetString("gbLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbLowercase {
            get {
                return ResourceManager.GetString("gbLowercase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMac {
            get {
                return ResourceManager.GetString("gbMac", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMacAlgorithms {
            get {
                return ResourceManager.GetString("gbMacAlgorithms", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMachine {
            get {
                return ResourceManager.GetString("gbMachine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMachineName {
            get {
                return ResourceManager.GetString("gbMachineName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMacroScriptTool {
            get {
                return ResourceManager.GetString("gbMacroScriptTool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMailTo {
            get {
                return ResourceManager.GetString("gbMailTo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMaintenance {
            get {
                return ResourceManager.GetString("gbMaintenance", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMakeYourSelection {
            get {
                return ResourceManager.GetString("gbMakeYourSelection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbManagement {
            get {
                return ResourceManager.GetString("gbManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbManagementTools {
            get {
                return ResourceManager.GetString("gbManagementTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbManualCloseInformation {
            get {
                return ResourceManager.GetString("gbManualCloseInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMassInvite {
            get {
                return ResourceManager.GetString("gbMassInvite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMaximum {
            get {
                return ResourceManager.GetString("gbMaximum", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMaximumAllowed {
            get {
                return ResourceManager.GetString("gbMaximumAllowed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMedia {
            get {
                return ResourceManager.GetString("gbMedia", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMediaLink {
            get {
                return ResourceManager.GetString("gbMediaLink", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMemory {
            get {
                return ResourceManager.GetString("gbMemory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMemoryDemand {
            get {
                return ResourceManager.GetString("gbMemoryDemand", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMemoryUsage {
            get {
                return ResourceManager.GetString("gbMemoryUsage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMenuBar {
            get {
                return ResourceManager.GetString("gbMenuBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMessage {
            get {
                return ResourceManager.GetString("gbMessage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMetadata {
            get {
                return ResourceManager.GetString("gbMetadata", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMiscellaneous {
            get {
                return ResourceManager.GetString("gbMiscellaneous", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMode {
            get {
                return ResourceManager.GetString("gbMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbModifiedBy {
            get {
                return ResourceManager.GetString("gbModifiedBy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbModifiedDateTime {
            get {
                return ResourceManager.GetString("gbModifiedDateTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbModifiedOn {
            get {
                return ResourceManager.GetString("gbModifiedOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMonitors {
            get {
                return ResourceManager.GetString("gbMonitors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMore {
            get {
                return ResourceManager.GetString("gbMore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMoreSettings {
            get {
                return ResourceManager.GetString("gbMoreSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMoreTools {
            get {
                return ResourceManager.GetString("gbMoreTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMostRecentlyUsedDate {
            get {
                return ResourceManager.GetString("gbMostRecentlyUsedDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMotherboard {
            get {
                return ResourceManager.GetString("gbMotherboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMouse {
            get {
                return ResourceManager.GetString("gbMouse", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMoveConfirmation {
            get {
                return ResourceManager.GetString("gbMoveConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMoveToConfirmation {
            get {
                return ResourceManager.GetString("gbMoveToConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMRU {
            get {
                return ResourceManager.GetString("gbMRU", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMultiDomain {
            get {
                return ResourceManager.GetString("gbMultiDomain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbMustChangePasswordAtNextLogon {
            get {
                return ResourceManager.GetString("gbMustChangePasswordAtNextLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbName {
            get {
                return ResourceManager.GetString("gbName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNameFilteringMethod {
            get {
                return ResourceManager.GetString("gbNameFilteringMethod", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNavBar {
            get {
                return ResourceManager.GetString("gbNavBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNetwork {
            get {
                return ResourceManager.GetString("gbNetwork", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNetworkAdapters {
            get {
                return ResourceManager.GetString("gbNetworkAdapters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNewFeatures {
            get {
                return ResourceManager.GetString("gbNewFeatures", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNewFingerprint {
            get {
                return ResourceManager.GetString("gbNewFingerprint", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNewLineSequence {
            get {
                return ResourceManager.GetString("gbNewLineSequence", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNextRunTime {
            get {
                return ResourceManager.GetString("gbNextRunTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNote {
            get {
                return ResourceManager.GetString("gbNote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNotes {
            get {
                return ResourceManager.GetString("gbNotes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNoteSecureNote {
            get {
                return ResourceManager.GetString("gbNoteSecureNote", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNotification {
            get {
                return ResourceManager.GetString("gbNotification", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbNumeric {
            get {
                return ResourceManager.GetString("gbNumeric", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOccurance {
            get {
                return ResourceManager.GetString("gbOccurance", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOfflineSecurity {
            get {
                return ResourceManager.GetString("gbOfflineSecurity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOnCloseComment {
            get {
                return ResourceManager.GetString("gbOnCloseComment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOneDriveAuthentication {
            get {
                return ResourceManager.GetString("gbOneDriveAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOnOpenComment {
            get {
                return ResourceManager.GetString("gbOnOpenComment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOpenedConnections {
            get {
                return ResourceManager.GetString("gbOpenedConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOpenGL {
            get {
                return ResourceManager.GetString("gbOpenGL", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOpenSource {
            get {
                return ResourceManager.GetString("gbOpenSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOperation {
            get {
                return ResourceManager.GetString("gbOperation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOperationalStatus {
            get {
                return ResourceManager.GetString("gbOperationalStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOperationStatus {
            get {
                return ResourceManager.GetString("gbOperationStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOptions {
            get {
                return ResourceManager.GetString("gbOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOptionsUi {
            get {
                return ResourceManager.GetString("gbOptionsUi", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOS {
            get {
                return ResourceManager.GetString("gbOS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOther {
            get {
                return ResourceManager.GetString("gbOther", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOtherAuthenticationModes {
            get {
                return ResourceManager.GetString("gbOtherAuthenticationModes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOtherOptions {
            get {
                return ResourceManager.GetString("gbOtherOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOtherParameters {
            get {
                return ResourceManager.GetString("gbOtherParameters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOthers {
            get {
                return ResourceManager.GetString("gbOthers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOtherValue {
            get {
                return ResourceManager.GetString("gbOtherValue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOtherValues {
            get {
                return ResourceManager.GetString("gbOtherValues", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOutgoingTunnelSettings {
            get {
                return ResourceManager.GetString("gbOutgoingTunnelSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOutput {
            get {
                return ResourceManager.GetString("gbOutput", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOverride {
            get {
                return ResourceManager.GetString("gbOverride", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOverrideKeywords {
            get {
                return ResourceManager.GetString("gbOverrideKeywords", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbOverview {
            get {
                return ResourceManager.GetString("gbOverview", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbParameter {
            get {
                return ResourceManager.GetString("gbParameter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbParameters {
            get {
                return ResourceManager.GetString("gbParameters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbParent {
            get {
                return ResourceManager.GetString("gbParent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbParentProcessId {
            get {
                return ResourceManager.GetString("gbParentProcessId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbParentVariables {
            get {
                return ResourceManager.GetString("gbParentVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbPartitionKey {
            get {
                return ResourceManager.GetString("gbPartitionKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbPassportalTwoFactorPrompt {
            get {
                return ResourceManager.GetString("gbPassportalTwoFactorPrompt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbPassword {
            get {
                return ResourceManager.GetString("gbPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbPasswordCount {
            get {
                return ResourceManager.GetString("gbPasswordCount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbPasswordList {
            get {
                return ResourceManager.GetString("gbPasswordList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbPasswordManagement {
            get {
                return ResourceManager.GetString("gbPasswordManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbPasswordManagerPro {
            get {
                return ResourceManager.GetString("gbPasswordManagerPro", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbPasswordPolicy {
            get {
                return ResourceManager.GetString("gbPasswordPolicy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        public static string gbPasswordsList {
            get {
                return ResourceManager.GetString("gbPasswordsList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
