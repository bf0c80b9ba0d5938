namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {
        
        public static string mnuType {
            get {
                return ResourceManager.GetString("mnuType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuTypeClipboard {
            get {
                return ResourceManager.GetString("mnuTypeClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUnderline {
            get {
                return ResourceManager.GetString("mnuUnderline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUndo {
            get {
                return ResourceManager.GetString("mnuUndo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUnflagFavorite {
            get {
                return ResourceManager.GetString("mnuUnflagFavorite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUnhide {
            get {
                return ResourceManager.GetString("mnuUnhide", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUnselectAll {
            get {
                return ResourceManager.GetString("mnuUnselectAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUpdateDocument {
            get {
                return ResourceManager.GetString("mnuUpdateDocument", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUpgradeEnterpriseVersion {
            get {
                return ResourceManager.GetString("mnuUpgradeEnterpriseVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUpgradeServer {
            get {
                return ResourceManager.GetString("mnuUpgradeServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUploadFile {
            get {
                return ResourceManager.GetString("mnuUploadFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUploadFolder {
            get {
                return ResourceManager.GetString("mnuUploadFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUserActivity {
            get {
                return ResourceManager.GetString("mnuUserActivity", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUserInterface {
            get {
                return ResourceManager.GetString("mnuUserInterface", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUsers {
            get {
                return ResourceManager.GetString("mnuUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUsers2FAStatus {
            get {
                return ResourceManager.GetString("mnuUsers2FAStatus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUsersAndRoles {
            get {
                return ResourceManager.GetString("mnuUsersAndRoles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUsersLocked {
            get {
                return ResourceManager.GetString("mnuUsersLocked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUserSpecificSettingsList {
            get {
                return ResourceManager.GetString("mnuUserSpecificSettingsList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuUseSelectionForFind {
            get {
                return ResourceManager.GetString("mnuUseSelectionForFind", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuVaults {
            get {
                return ResourceManager.GetString("mnuVaults", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuView {
            get {
                return ResourceManager.GetString("mnuView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewAccount {
            get {
                return ResourceManager.GetString("mnuViewAccount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewAdministrationLogs {
            get {
                return ResourceManager.GetString("mnuViewAdministrationLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewAttachments {
            get {
                return ResourceManager.GetString("mnuViewAttachments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewConnectionHistory {
            get {
                return ResourceManager.GetString("mnuViewConnectionHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewConnectionLogGlobal {
            get {
                return ResourceManager.GetString("mnuViewConnectionLogGlobal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewConnectionLogLocal {
            get {
                return ResourceManager.GetString("mnuViewConnectionLogLocal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewContact {
            get {
                return ResourceManager.GetString("mnuViewContact", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewCredentials {
            get {
                return ResourceManager.GetString("mnuViewCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewDeleted {
            get {
                return ResourceManager.GetString("mnuViewDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewDetails {
            get {
                return ResourceManager.GetString("mnuViewDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewHandbook {
            get {
                return ResourceManager.GetString("mnuViewHandbook", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewHyperVServer {
            get {
                return ResourceManager.GetString("mnuViewHyperVServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewInformation {
            get {
                return ResourceManager.GetString("mnuViewInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewInstallationLogs {
            get {
                return ResourceManager.GetString("mnuViewInstallationLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewLog {
            get {
                return ResourceManager.GetString("mnuViewLog", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewLogClosePrompt {
            get {
                return ResourceManager.GetString("mnuViewLogClosePrompt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewLogEntry {
            get {
                return ResourceManager.GetString("mnuViewLogEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewLogOpenPrompt {
            get {
                return ResourceManager.GetString("mnuViewLogOpenPrompt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewOnly {
            get {
                return ResourceManager.GetString("mnuViewOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewPasswordHistory {
            get {
                return ResourceManager.GetString("mnuViewPasswordHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewRemoteEvent {
            get {
                return ResourceManager.GetString("mnuViewRemoteEvent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewRemotePrinter {
            get {
                return ResourceManager.GetString("mnuViewRemotePrinter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewRemoteProcess {
            get {
                return ResourceManager.GetString("mnuViewRemoteProcess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewRemoteProgram {
            get {
                return ResourceManager.GetString("mnuViewRemoteProgram", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewRemoteRegistry {
            get {
                return ResourceManager.GetString("mnuViewRemoteRegistry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewRemoteService {
            get {
                return ResourceManager.GetString("mnuViewRemoteService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewRemoteShare {
            get {
                return ResourceManager.GetString("mnuViewRemoteShare", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewRemoteTask {
            get {
                return ResourceManager.GetString("mnuViewRemoteTask", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewSessionLog {
            get {
                return ResourceManager.GetString("mnuViewSessionLog", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewSessionScriptTools {
            get {
                return ResourceManager.GetString("mnuViewSessionScriptTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewSyncs {
            get {
                return ResourceManager.GetString("mnuViewSyncs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewTerminalServer {
            get {
                return ResourceManager.GetString("mnuViewTerminalServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewTodo {
            get {
                return ResourceManager.GetString("mnuViewTodo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewTodoGlobal {
            get {
                return ResourceManager.GetString("mnuViewTodoGlobal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewVisualDebugger {
            get {
                return ResourceManager.GetString("mnuViewVisualDebugger", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewVMwareHostSystem {
            get {
                return ResourceManager.GetString("mnuViewVMwareHostSystem", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewVPNs {
            get {
                return ResourceManager.GetString("mnuViewVPNs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuViewXenServer {
            get {
                return ResourceManager.GetString("mnuViewXenServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuVisitWebsite {
            get {
                return ResourceManager.GetString("mnuVisitWebsite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuVPN {
            get {
                return ResourceManager.GetString("mnuVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuVPNClose {
            get {
                return ResourceManager.GetString("mnuVPNClose", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuVPNClose_Ribbon {
            get {
                return ResourceManager.GetString("mnuVPNClose_Ribbon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuVPNOpen {
            get {
                return ResourceManager.GetString("mnuVPNOpen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuVPNOpen_Ribbon {
            get {
                return ResourceManager.GetString("mnuVPNOpen_Ribbon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWakeOnLan {
            get {
                return ResourceManager.GetString("mnuWakeOnLan", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWaykDeploy {
            get {
                return ResourceManager.GetString("mnuWaykDeploy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWaykRequestInteract {
            get {
                return ResourceManager.GetString("mnuWaykRequestInteract", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWaykRequestViewing {
            get {
                return ResourceManager.GetString("mnuWaykRequestViewing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWaykSettings {
            get {
                return ResourceManager.GetString("mnuWaykSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWebManagement {
            get {
                return ResourceManager.GetString("mnuWebManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWednesday {
            get {
                return ResourceManager.GetString("mnuWednesday", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWhatsNew {
            get {
                return ResourceManager.GetString("mnuWhatsNew", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWindow {
            get {
                return ResourceManager.GetString("mnuWindow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWindowsList {
            get {
                return ResourceManager.GetString("mnuWindowsList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWorkspaces {
            get {
                return ResourceManager.GetString("mnuWorkspaces", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWorkspacesWithEllipsis {
            get {
                return ResourceManager.GetString("mnuWorkspacesWithEllipsis", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuWorkWeek {
            get {
                return ResourceManager.GetString("mnuWorkWeek", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string mnuZoom {
            get {
                return ResourceManager.GetString("mnuZoom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string outActions {
            get {
                return ResourceManager.GetString("outActions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string outDashboard {
            get {
                return ResourceManager.GetString("outDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string outEntries {
            get {
                return ResourceManager.GetString("outEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string outMacroScripts {
            get {
                return ResourceManager.GetString("outMacroScripts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string outReferencedBy {
            get {
                return ResourceManager.GetString("outReferencedBy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlActionsActions {
            get {
                return ResourceManager.GetString("pnlActionsActions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlActionsConnect {
            get {
                return ResourceManager.GetString("pnlActionsConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlActionsEdit {
            get {
                return ResourceManager.GetString("pnlActionsEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlActionsLayout {
            get {
                return ResourceManager.GetString("pnlActionsLayout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlActionsScreenshot {
            get {
                return ResourceManager.GetString("pnlActionsScreenshot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlActionsSettings {
            get {
                return ResourceManager.GetString("pnlActionsSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlActionsSpecialCommands {
            get {
                return ResourceManager.GetString("pnlActionsSpecialCommands", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlActionsVideo {
            get {
                return ResourceManager.GetString("pnlActionsVideo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlAdminCleanUp {
            get {
                return ResourceManager.GetString("pnlAdminCleanUp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlAdminManagement {
            get {
                return ResourceManager.GetString("pnlAdminManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlAdminOther {
            get {
                return ResourceManager.GetString("pnlAdminOther", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlAdminSettings {
            get {
                return ResourceManager.GetString("pnlAdminSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlApply {
            get {
                return ResourceManager.GetString("pnlApply", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlChangeType {
            get {
                return ResourceManager.GetString("pnlChangeType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlConnection {
            get {
                return ResourceManager.GetString("pnlConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlContact {
            get {
                return ResourceManager.GetString("pnlContact", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlCredentialEntry {
            get {
                return ResourceManager.GetString("pnlCredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlCustomer {
            get {
                return ResourceManager.GetString("pnlCustomer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlDataEntry {
            get {
                return ResourceManager.GetString("pnlDataEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlDescription {
            get {
                return ResourceManager.GetString("pnlDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlDetails {
            get {
                return ResourceManager.GetString("pnlDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlEditAdd {
            get {
                return ResourceManager.GetString("pnlEditAdd", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string pnlEditBatch {
            get {
                return ResourceManager.GetString("pnlEditBatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
