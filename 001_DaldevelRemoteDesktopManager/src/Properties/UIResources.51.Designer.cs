namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {
        
        public static string pnlEditEdit {
            get {
                return ResourceManager.GetString("pnlEditEdit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlEditExport {
            get {
                return ResourceManager.GetString("pnlEditExport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlEditImportExport {
            get {
                return ResourceManager.GetString("pnlEditImportExport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlEditOverrides {
            get {
                return ResourceManager.GetString("pnlEditOverrides", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlEmergencyCode {
            get {
                return ResourceManager.GetString("pnlEmergencyCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlFileDataSources {
            get {
                return ResourceManager.GetString("pnlFileDataSources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlFileImportExport {
            get {
                return ResourceManager.GetString("pnlFileImportExport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlFileLock {
            get {
                return ResourceManager.GetString("pnlFileLock", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlFileOnline {
            get {
                return ResourceManager.GetString("pnlFileOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlFilePassword {
            get {
                return ResourceManager.GetString("pnlFilePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlFilePreferences {
            get {
                return ResourceManager.GetString("pnlFilePreferences", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlFileQuit {
            get {
                return ResourceManager.GetString("pnlFileQuit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHelpAbout {
            get {
                return ResourceManager.GetString("pnlHelpAbout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHelpFollowUs {
            get {
                return ResourceManager.GetString("pnlHelpFollowUs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHelpHelp {
            get {
                return ResourceManager.GetString("pnlHelpHelp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHelpSupport {
            get {
                return ResourceManager.GetString("pnlHelpSupport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHomeClipboard {
            get {
                return ResourceManager.GetString("pnlHomeClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHomeConnect {
            get {
                return ResourceManager.GetString("pnlHomeConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHomeDataEntry {
            get {
                return ResourceManager.GetString("pnlHomeDataEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHomeMacro {
            get {
                return ResourceManager.GetString("pnlHomeMacro", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHomeTools {
            get {
                return ResourceManager.GetString("pnlHomeTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHomeView {
            get {
                return ResourceManager.GetString("pnlHomeView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlHomeVPN {
            get {
                return ResourceManager.GetString("pnlHomeVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlNotification {
            get {
                return ResourceManager.GetString("pnlNotification", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlRefactoringConvertTo {
            get {
                return ResourceManager.GetString("pnlRefactoringConvertTo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlRefactoringExtractors {
            get {
                return ResourceManager.GetString("pnlRefactoringExtractors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlRefactoringGeneral {
            get {
                return ResourceManager.GetString("pnlRefactoringGeneral", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlRefactoringSubConnection {
            get {
                return ResourceManager.GetString("pnlRefactoringSubConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlRefactoringTemplate {
            get {
                return ResourceManager.GetString("pnlRefactoringTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlReports {
            get {
                return ResourceManager.GetString("pnlReports", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlTabGroups {
            get {
                return ResourceManager.GetString("pnlTabGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlTodo {
            get {
                return ResourceManager.GetString("pnlTodo", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlToolsConsoles {
            get {
                return ResourceManager.GetString("pnlToolsConsoles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlToolsGenerators {
            get {
                return ResourceManager.GetString("pnlToolsGenerators", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlToolsManagers {
            get {
                return ResourceManager.GetString("pnlToolsManagers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlToolsMisc {
            get {
                return ResourceManager.GetString("pnlToolsMisc", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlToolsTools {
            get {
                return ResourceManager.GetString("pnlToolsTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlViewFooter {
            get {
                return ResourceManager.GetString("pnlViewFooter", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlViewLayout {
            get {
                return ResourceManager.GetString("pnlViewLayout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlViewLogs {
            get {
                return ResourceManager.GetString("pnlViewLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlViewPanels {
            get {
                return ResourceManager.GetString("pnlViewPanels", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlViewView {
            get {
                return ResourceManager.GetString("pnlViewView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlVPN {
            get {
                return ResourceManager.GetString("pnlVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlWebEntry {
            get {
                return ResourceManager.GetString("pnlWebEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlWindowHeader {
            get {
                return ResourceManager.GetString("pnlWindowHeader", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlWindowTreeView {
            get {
                return ResourceManager.GetString("pnlWindowTreeView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string pnlWindowWindows {
            get {
                return ResourceManager.GetString("pnlWindowWindows", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbAll {
            get {
                return ResourceManager.GetString("rbAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbClose {
            get {
                return ResourceManager.GetString("rbClose", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbConsole {
            get {
                return ResourceManager.GetString("rbConsole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbDays {
            get {
                return ResourceManager.GetString("rbDays", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbJump {
            get {
                return ResourceManager.GetString("rbJump", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbList {
            get {
                return ResourceManager.GetString("rbList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbLogMeInShortcutUrl {
            get {
                return ResourceManager.GetString("rbLogMeInShortcutUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbNoConnection {
            get {
                return ResourceManager.GetString("rbNoConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbOnce {
            get {
                return ResourceManager.GetString("rbOnce", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbPrivateKeyData {
            get {
                return ResourceManager.GetString("rbPrivateKeyData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbSelection {
            get {
                return ResourceManager.GetString("rbSelection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbTemplate {
            get {
                return ResourceManager.GetString("rbTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string rbUrl {
            get {
                return ResourceManager.GetString("rbUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string tpBackup {
            get {
                return ResourceManager.GetString("tpBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string tpCredential {
            get {
                return ResourceManager.GetString("tpCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string tpGateway {
            get {
                return ResourceManager.GetString("tpGateway", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string tpIntelAMTManagement {
            get {
                return ResourceManager.GetString("tpIntelAMTManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string txtComment_ToolTip {
            get {
                return ResourceManager.GetString("txtComment_ToolTip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string txtFilterCueBanner {
            get {
                return ResourceManager.GetString("txtFilterCueBanner", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string txtHostCueBanner {
            get {
                return ResourceManager.GetString("txtHostCueBanner", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
