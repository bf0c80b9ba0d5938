namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {
        
        public static string mnuType {
            get {
                return ResourceManager.GetString("mnuType", resourceCulture);
            }
        }

        public static string mnuTypeClipboard {
            get {
                return ResourceManager.GetString("mnuTypeClipboard", resourceCulture);
            }
        }

        public static string mnuUnderline {
            get {
                return ResourceManager.GetString("mnuUnderline", resourceCulture);
            }
        }

        public static string mnuUndo {
            get {
                return ResourceManager.GetString("mnuUndo", resourceCulture);
            }
        }

        public static string mnuUnflagFavorite {
            get {
                return ResourceManager.GetString("mnuUnflagFavorite", resourceCulture);
            }
        }

        public static string mnuUnhide {
            get {
                return ResourceManager.GetString("mnuUnhide", resourceCulture);
            }
        }

        public static string mnuUnselectAll {
            get {
                return ResourceManager.GetString("mnuUnselectAll", resourceCulture);
            }
        }

        public static string mnuUpdateDocument {
            get {
                return ResourceManager.GetString("mnuUpdateDocument", resourceCulture);
            }
        }

        public static string mnuUpgradeEnterpriseVersion {
            get {
                return ResourceManager.GetString("mnuUpgradeEnterpriseVersion", resourceCulture);
            }
        }

        public static string mnuUpgradeServer {
            get {
                return ResourceManager.GetString("mnuUpgradeServer", resourceCulture);
            }
        }

        public static string mnuUploadFile {
            get {
                return ResourceManager.GetString("mnuUploadFile", resourceCulture);
            }
        }

        public static string mnuUploadFolder {
            get {
                return ResourceManager.GetString("mnuUploadFolder", resourceCulture);
            }
        }

        public static string mnuUserActivity {
            get {
                return ResourceManager.GetString("mnuUserActivity", resourceCulture);
            }
        }

        public static string mnuUserInterface {
            get {
                return ResourceManager.GetString("mnuUserInterface", resourceCulture);
            }
        }

        public static string mnuUsers {
            get {
                return ResourceManager.GetString("mnuUsers", resourceCulture);
            }
        }

        public static string mnuUsers2FAStatus {
            get {
                return ResourceManager.GetString("mnuUsers2FAStatus", resourceCulture);
            }
        }

        public static string mnuUsersAndRoles {
            get {
                return ResourceManager.GetString("mnuUsersAndRoles", resourceCulture);
            }
        }

        public static string mnuUsersLocked {
            get {
                return ResourceManager.GetString("mnuUsersLocked", resourceCulture);
            }
        }

        public static string mnuUserSpecificSettingsList {
            get {
                return ResourceManager.GetString("mnuUserSpecificSettingsList", resourceCulture);
            }
        }

        public static string mnuUseSelectionForFind {
            get {
                return ResourceManager.GetString("mnuUseSelectionForFind", resourceCulture);
            }
        }

        public static string mnuVaults {
            get {
                return ResourceManager.GetString("mnuVaults", resourceCulture);
            }
        }

        public static string mnuView {
            get {
                return ResourceManager.GetString("mnuView", resourceCulture);
            }
        }

        public static string mnuViewAccount {
            get {
                return ResourceManager.GetString("mnuViewAccount", resourceCulture);
            }
        }

        public static string mnuViewAdministrationLogs {
            get {
                return ResourceManager.GetString("mnuViewAdministrationLogs", resourceCulture);
            }
        }

        public static string mnuViewAttachments {
            get {
                return ResourceManager.GetString("mnuViewAttachments", resourceCulture);
            }
        }

        public static string mnuViewConnectionHistory {
            get {
                return ResourceManager.GetString("mnuViewConnectionHistory", resourceCulture);
            }
        }

        public static string mnuViewConnectionLogGlobal {
            get {
                return ResourceManager.GetString("mnuViewConnectionLogGlobal", resourceCulture);
            }
        }

        public static string mnuViewConnectionLogLocal {
            get {
                return ResourceManager.GetString("mnuViewConnectionLogLocal", resourceCulture);
            }
        }

        public static string mnuViewContact {
            get {
                return ResourceManager.GetString("mnuViewContact", resourceCulture);
            }
        }

        public static string mnuViewCredentials {
            get {
                return ResourceManager.GetString("mnuViewCredentials", resourceCulture);
            }
        }

        public static string mnuViewDeleted {
            get {
                return ResourceManager.GetString("mnuViewDeleted", resourceCulture);
            }
        }

        public static string mnuViewDetails {
            get {
                return ResourceManager.GetString("mnuViewDetails", resourceCulture);
            }
        }

        public static string mnuViewHandbook {
            get {
                return ResourceManager.GetString("mnuViewHandbook", resourceCulture);
            }
        }

        public static string mnuViewHyperVServer {
            get {
                return ResourceManager.GetString("mnuViewHyperVServer", resourceCulture);
            }
        }

        public static string mnuViewInformation {
            get {
                return ResourceManager.GetString("mnuViewInformation", resourceCulture);
            }
        }

        public static string mnuViewInstallationLogs {
            get {
                return ResourceManager.GetString("mnuViewInstallationLogs", resourceCulture);
            }
        }

        public static string mnuViewLog {
            get {
                return ResourceManager.GetString("mnuViewLog", resourceCulture);
            }
        }

        public static string mnuViewLogClosePrompt {
            get {
                return ResourceManager.GetString("mnuViewLogClosePrompt", resourceCulture);
            }
        }

        public static string mnuViewLogEntry {
            get {
                return ResourceManager.GetString("mnuViewLogEntry", resourceCulture);
            }
        }

        public static string mnuViewLogOpenPrompt {
            get {
                return ResourceManager.GetString("mnuViewLogOpenPrompt", resourceCulture);
            }
        }

        public static string mnuViewOnly {
            get {
                return ResourceManager.GetString("mnuViewOnly", resourceCulture);
            }
        }

        public static string mnuViewPasswordHistory {
            get {
                return ResourceManager.GetString("mnuViewPasswordHistory", resourceCulture);
            }
        }

        public static string mnuViewRemoteEvent {
            get {
                return ResourceManager.GetString("mnuViewRemoteEvent", resourceCulture);
            }
        }

        public static string mnuViewRemotePrinter {
            get {
                return ResourceManager.GetString("mnuViewRemotePrinter", resourceCulture);
            }
        }

        public static string mnuViewRemoteProcess {
            get {
                return ResourceManager.GetString("mnuViewRemoteProcess", resourceCulture);
            }
        }

        public static string mnuViewRemoteProgram {
            get {
                return ResourceManager.GetString("mnuViewRemoteProgram", resourceCulture);
            }
        }

        public static string mnuViewRemoteRegistry {
            get {
                return ResourceManager.GetString("mnuViewRemoteRegistry", resourceCulture);
            }
        }

        public static string mnuViewRemoteService {
            get {
                return ResourceManager.GetString("mnuViewRemoteService", resourceCulture);
            }
        }

        public static string mnuViewRemoteShare {
            get {
                return ResourceManager.GetString("mnuViewRemoteShare", resourceCulture);
            }
        }

        public static string mnuViewRemoteTask {
            get {
                return ResourceManager.GetString("mnuViewRemoteTask", resourceCulture);
            }
        }

        public static string mnuViewSessionLog {
            get {
                return ResourceManager.GetString("mnuViewSessionLog", resourceCulture);
            }
        }

        public static string mnuViewSessionScriptTools {
            get {
                return ResourceManager.GetString("mnuViewSessionScriptTools", resourceCulture);
            }
        }

        public static string mnuViewSyncs {
            get {
                return ResourceManager.GetString("mnuViewSyncs", resourceCulture);
            }
        }

        public static string mnuViewTerminalServer {
            get {
                return ResourceManager.GetString("mnuViewTerminalServer", resourceCulture);
            }
        }

        public static string mnuViewTodo {
            get {
                return ResourceManager.GetString("mnuViewTodo", resourceCulture);
            }
        }

        public static string mnuViewTodoGlobal {
            get {
                return ResourceManager.GetString("mnuViewTodoGlobal", resourceCulture);
            }
        }

        public static string mnuViewVisualDebugger {
            get {
                return ResourceManager.GetString("mnuViewVisualDebugger", resourceCulture);
            }
        }

        public static string mnuViewVMwareHostSystem {
            get {
                return ResourceManager.GetString("mnuViewVMwareHostSystem", resourceCulture);
            }
        }

        public static string mnuViewVPNs {
            get {
                return ResourceManager.GetString("mnuViewVPNs", resourceCulture);
            }
        }

        public static string mnuViewXenServer {
            get {
                return ResourceManager.GetString("mnuViewXenServer", resourceCulture);
            }
        }

        public static string mnuVisitWebsite {
            get {
                return ResourceManager.GetString("mnuVisitWebsite", resourceCulture);
            }
        }

        public static string mnuVPN {
            get {
                return ResourceManager.GetString("mnuVPN", resourceCulture);
            }
        }

        public static string mnuVPNClose {
            get {
                return ResourceManager.GetString("mnuVPNClose", resourceCulture);
            }
        }

        public static string mnuVPNClose_Ribbon {
            get {
                return ResourceManager.GetString("mnuVPNClose_Ribbon", resourceCulture);
            }
        }

        public static string mnuVPNOpen {
            get {
                return ResourceManager.GetString("mnuVPNOpen", resourceCulture);
            }
        }

        public static string mnuVPNOpen_Ribbon {
            get {
                return ResourceManager.GetString("mnuVPNOpen_Ribbon", resourceCulture);
            }
        }

        public static string mnuWakeOnLan {
            get {
                return ResourceManager.GetString("mnuWakeOnLan", resourceCulture);
            }
        }

        public static string mnuWaykDeploy {
            get {
                return ResourceManager.GetString("mnuWaykDeploy", resourceCulture);
            }
        }

        public static string mnuWaykRequestInteract {
            get {
                return ResourceManager.GetString("mnuWaykRequestInteract", resourceCulture);
            }
        }

        public static string mnuWaykRequestViewing {
            get {
                return ResourceManager.GetString("mnuWaykRequestViewing", resourceCulture);
            }
        }

        public static string mnuWaykSettings {
            get {
                return ResourceManager.GetString("mnuWaykSettings", resourceCulture);
            }
        }

        public static string mnuWebManagement {
            get {
                return ResourceManager.GetString("mnuWebManagement", resourceCulture);
            }
        }

        public static string mnuWednesday {
            get {
                return ResourceManager.GetString("mnuWednesday", resourceCulture);
            }
        }

        public static string mnuWhatsNew {
            get {
                return ResourceManager.GetString("mnuWhatsNew", resourceCulture);
            }
        }

        public static string mnuWindow {
            get {
                return ResourceManager.GetString("mnuWindow", resourceCulture);
            }
        }

        public static string mnuWindowsList {
            get {
                return ResourceManager.GetString("mnuWindowsList", resourceCulture);
            }
        }

        public static string mnuWorkspaces {
            get {
                return ResourceManager.GetString("mnuWorkspaces", resourceCulture);
            }
        }

        public static string mnuWorkspacesWithEllipsis {
            get {
                return ResourceManager.GetString("mnuWorkspacesWithEllipsis", resourceCulture);
            }
        }

        public static string mnuWorkWeek {
            get {
                return ResourceManager.GetString("mnuWorkWeek", resourceCulture);
            }
        }

        public static string mnuZoom {
            get {
                return ResourceManager.GetString("mnuZoom", resourceCulture);
            }
        }

        public static string outActions {
            get {
                return ResourceManager.GetString("outActions", resourceCulture);
            }
        }

        public static string outDashboard {
            get {
                return ResourceManager.GetString("outDashboard", resourceCulture);
            }
        }

        public static string outEntries {
            get {
                return ResourceManager.GetString("outEntries", resourceCulture);
            }
        }

        public static string outMacroScripts {
            get {
                return ResourceManager.GetString("outMacroScripts", resourceCulture);
            }
        }

        public static string outReferencedBy {
            get {
                return ResourceManager.GetString("outReferencedBy", resourceCulture);
            }
        }

        public static string pnlActionsActions {
            get {
                return ResourceManager.GetString("pnlActionsActions", resourceCulture);
            }
        }

        public static string pnlActionsConnect {
            get {
                return ResourceManager.GetString("pnlActionsConnect", resourceCulture);
            }
        }

        public static string pnlActionsEdit {
            get {
                return ResourceManager.GetString("pnlActionsEdit", resourceCulture);
            }
        }

        public static string pnlActionsLayout {
            get {
                return ResourceManager.GetString("pnlActionsLayout", resourceCulture);
            }
        }

        public static string pnlActionsScreenshot {
            get {
                return ResourceManager.GetString("pnlActionsScreenshot", resourceCulture);
            }
        }

        public static string pnlActionsSettings {
            get {
                return ResourceManager.GetString("pnlActionsSettings", resourceCulture);
            }
        }

        public static string pnlActionsSpecialCommands {
            get {
                return ResourceManager.GetString("pnlActionsSpecialCommands", resourceCulture);
            }
        }

        public static string pnlActionsVideo {
            get {
                return ResourceManager.GetString("pnlActionsVideo", resourceCulture);
            }
        }

        public static string pnlAdminCleanUp {
            get {
                return ResourceManager.GetString("pnlAdminCleanUp", resourceCulture);
            }
        }

        public static string pnlAdminManagement {
            get {
                return ResourceManager.GetString("pnlAdminManagement", resourceCulture);
            }
        }

        public static string pnlAdminOther {
            get {
                return ResourceManager.GetString("pnlAdminOther", resourceCulture);
            }
        }

        public static string pnlAdminSettings {
            get {
                return ResourceManager.GetString("pnlAdminSettings", resourceCulture);
            }
        }

        public static string pnlApply {
            get {
                return ResourceManager.GetString("pnlApply", resourceCulture);
            }
        }

        public static string pnlChangeType {
            get {
                return ResourceManager.GetString("pnlChangeType", resourceCulture);
            }
        }

        public static string pnlConnection {
            get {
                return ResourceManager.GetString("pnlConnection", resourceCulture);
            }
        }

        public static string pnlContact {
            get {
                return ResourceManager.GetString("pnlContact", resourceCulture);
            }
        }

        public static string pnlCredentialEntry {
            get {
                return ResourceManager.GetString("pnlCredentialEntry", resourceCulture);
            }
        }

        public static string pnlCustomer {
            get {
                return ResourceManager.GetString("pnlCustomer", resourceCulture);
            }
        }

        public static string pnlDataEntry {
            get {
                return ResourceManager.GetString("pnlDataEntry", resourceCulture);
            }
        }

        public static string pnlDescription {
            get {
                return ResourceManager.GetString("pnlDescription", resourceCulture);
            }
        }

        public static string pnlDetails {
            get {
                return ResourceManager.GetString("pnlDetails", resourceCulture);
            }
        }

        public static string pnlEditAdd {
            get {
                return ResourceManager.GetString("pnlEditAdd", resourceCulture);
            }
        }

        public static string pnlEditBatch {
            get {
                return ResourceManager.GetString("pnlEditBatch", resourceCulture);
            }
        }
    }
}
