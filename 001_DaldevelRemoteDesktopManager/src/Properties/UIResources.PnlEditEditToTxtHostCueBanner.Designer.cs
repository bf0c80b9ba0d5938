namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {
        
        public static string pnlEditEdit {
            get {
                return ResourceManager.GetString("pnlEditEdit", resourceCulture);
            }
        }
        
        public static string pnlEditExport {
            get {
                return ResourceManager.GetString("pnlEditExport", resourceCulture);
            }
        }
        
        public static string pnlEditImportExport {
            get {
                return ResourceManager.GetString("pnlEditImportExport", resourceCulture);
            }
        }
        
        public static string pnlEditOverrides {
            get {
                return ResourceManager.GetString("pnlEditOverrides", resourceCulture);
            }
        }
        
        public static string pnlEmergencyCode {
            get {
                return ResourceManager.GetString("pnlEmergencyCode", resourceCulture);
            }
        }
        
        public static string pnlFileDataSources {
            get {
                return ResourceManager.GetString("pnlFileDataSources", resourceCulture);
            }
        }
        
        public static string pnlFileImportExport {
            get {
                return ResourceManager.GetString("pnlFileImportExport", resourceCulture);
            }
        }
        
        public static string pnlFileLock {
            get {
                return ResourceManager.GetString("pnlFileLock", resourceCulture);
            }
        }
        
        public static string pnlFileOnline {
            get {
                return ResourceManager.GetString("pnlFileOnline", resourceCulture);
            }
        }
        
        public static string pnlFilePassword {
            get {
                return ResourceManager.GetString("pnlFilePassword", resourceCulture);
            }
        }
        
        public static string pnlFilePreferences {
            get {
                return ResourceManager.GetString("pnlFilePreferences", resourceCulture);
            }
        }
        
        public static string pnlFileQuit {
            get {
                return ResourceManager.GetString("pnlFileQuit", resourceCulture);
            }
        }
        
        public static string pnlHelpAbout {
            get {
                return ResourceManager.GetString("pnlHelpAbout", resourceCulture);
            }
        }
        
        public static string pnlHelpFollowUs {
            get {
                return ResourceManager.GetString("pnlHelpFollowUs", resourceCulture);
            }
        }
        
        public static string pnlHelpHelp {
            get {
                return ResourceManager.GetString("pnlHelpHelp", resourceCulture);
            }
        }
        
        public static string pnlHelpSupport {
            get {
                return ResourceManager.GetString("pnlHelpSupport", resourceCulture);
            }
        }
        
        public static string pnlHomeClipboard {
            get {
                return ResourceManager.GetString("pnlHomeClipboard", resourceCulture);
            }
        }
        
        public static string pnlHomeConnect {
            get {
                return ResourceManager.GetString("pnlHomeConnect", resourceCulture);
            }
        }
        
        public static string pnlHomeDataEntry {
            get {
                return ResourceManager.GetString("pnlHomeDataEntry", resourceCulture);
            }
        }
        
        public static string pnlHomeMacro {
            get {
                return ResourceManager.GetString("pnlHomeMacro", resourceCulture);
            }
        }
        
        public static string pnlHomeTools {
            get {
                return ResourceManager.GetString("pnlHomeTools", resourceCulture);
            }
        }
        
        public static string pnlHomeView {
            get {
                return ResourceManager.GetString("pnlHomeView", resourceCulture);
            }
        }
        
        public static string pnlHomeVPN {
            get {
                return ResourceManager.GetString("pnlHomeVPN", resourceCulture);
            }
        }
        
        public static string pnlNotification {
            get {
                return ResourceManager.GetString("pnlNotification", resourceCulture);
            }
        }
        
        public static string pnlRefactoringConvertTo {
            get {
                return ResourceManager.GetString("pnlRefactoringConvertTo", resourceCulture);
            }
        }
        
        public static string pnlRefactoringExtractors {
            get {
                return ResourceManager.GetString("pnlRefactoringExtractors", resourceCulture);
            }
        }
        
        public static string pnlRefactoringGeneral {
            get {
                return ResourceManager.GetString("pnlRefactoringGeneral", resourceCulture);
            }
        }
        
        public static string pnlRefactoringSubConnection {
            get {
                return ResourceManager.GetString("pnlRefactoringSubConnection", resourceCulture);
            }
        }
        
        public static string pnlRefactoringTemplate {
            get {
                return ResourceManager.GetString("pnlRefactoringTemplate", resourceCulture);
            }
        }
        
        public static string pnlReports {
            get {
                return ResourceManager.GetString("pnlReports", resourceCulture);
            }
        }
        
        public static string pnlTabGroups {
            get {
                return ResourceManager.GetString("pnlTabGroups", resourceCulture);
            }
        }
        
        public static string pnlTodo {
            get {
                return ResourceManager.GetString("pnlTodo", resourceCulture);
            }
        }
        
        public static string pnlToolsConsoles {
            get {
                return ResourceManager.GetString("pnlToolsConsoles", resourceCulture);
            }
        }
        
        public static string pnlToolsGenerators {
            get {
                return ResourceManager.GetString("pnlToolsGenerators", resourceCulture);
            }
        }
        
        public static string pnlToolsManagers {
            get {
                return ResourceManager.GetString("pnlToolsManagers", resourceCulture);
            }
        }
        
        public static string pnlToolsMisc {
            get {
                return ResourceManager.GetString("pnlToolsMisc", resourceCulture);
            }
        }
        
        public static string pnlToolsTools {
            get {
                return ResourceManager.GetString("pnlToolsTools", resourceCulture);
            }
        }
        
        public static string pnlViewFooter {
            get {
                return ResourceManager.GetString("pnlViewFooter", resourceCulture);
            }
        }
        
        public static string pnlViewLayout {
            get {
                return ResourceManager.GetString("pnlViewLayout", resourceCulture);
            }
        }
        
        public static string pnlViewLogs {
            get {
                return ResourceManager.GetString("pnlViewLogs", resourceCulture);
            }
        }
        
        public static string pnlViewPanels {
            get {
                return ResourceManager.GetString("pnlViewPanels", resourceCulture);
            }
        }
        
        public static string pnlViewView {
            get {
                return ResourceManager.GetString("pnlViewView", resourceCulture);
            }
        }
        
        public static string pnlVPN {
            get {
                return ResourceManager.GetString("pnlVPN", resourceCulture);
            }
        }
        
        public static string pnlWebEntry {
            get {
                return ResourceManager.GetString("pnlWebEntry", resourceCulture);
            }
        }
        
        public static string pnlWindowHeader {
            get {
                return ResourceManager.GetString("pnlWindowHeader", resourceCulture);
            }
        }
        
        public static string pnlWindowTreeView {
            get {
                return ResourceManager.GetString("pnlWindowTreeView", resourceCulture);
            }
        }
        
        public static string pnlWindowWindows {
            get {
                return ResourceManager.GetString("pnlWindowWindows", resourceCulture);
            }
        }
        
        public static string rbAll {
            get {
                return ResourceManager.GetString("rbAll", resourceCulture);
            }
        }
        
        public static string rbClose {
            get {
                return ResourceManager.GetString("rbClose", resourceCulture);
            }
        }
        
        public static string rbConsole {
            get {
                return ResourceManager.GetString("rbConsole", resourceCulture);
            }
        }
        
        public static string rbDays {
            get {
                return ResourceManager.GetString("rbDays", resourceCulture);
            }
        }
        
        public static string rbJump {
            get {
                return ResourceManager.GetString("rbJump", resourceCulture);
            }
        }
        
        public static string rbList {
            get {
                return ResourceManager.GetString("rbList", resourceCulture);
            }
        }
        
        public static string rbLogMeInShortcutUrl {
            get {
                return ResourceManager.GetString("rbLogMeInShortcutUrl", resourceCulture);
            }
        }
        
        public static string rbNoConnection {
            get {
                return ResourceManager.GetString("rbNoConnection", resourceCulture);
            }
        }
        
        public static string rbOnce {
            get {
                return ResourceManager.GetString("rbOnce", resourceCulture);
            }
        }
        
        public static string rbPrivateKeyData {
            get {
                return ResourceManager.GetString("rbPrivateKeyData", resourceCulture);
            }
        }
        
        public static string rbSelection {
            get {
                return ResourceManager.GetString("rbSelection", resourceCulture);
            }
        }
        
        public static string rbTemplate {
            get {
                return ResourceManager.GetString("rbTemplate", resourceCulture);
            }
        }
        
        public static string rbUrl {
            get {
                return ResourceManager.GetString("rbUrl", resourceCulture);
            }
        }
        
        public static string tpBackup {
            get {
                return ResourceManager.GetString("tpBackup", resourceCulture);
            }
        }
        
        public static string tpCredential {
            get {
                return ResourceManager.GetString("tpCredential", resourceCulture);
            }
        }
        
        public static string tpGateway {
            get {
                return ResourceManager.GetString("tpGateway", resourceCulture);
            }
        }
        
        public static string tpIntelAMTManagement {
            get {
                return ResourceManager.GetString("tpIntelAMTManagement", resourceCulture);
            }
        }
        
        public static string txtComment_ToolTip {
            get {
                return ResourceManager.GetString("txtComment_ToolTip", resourceCulture);
            }
        }
        
        public static string txtFilterCueBanner {
            get {
                return ResourceManager.GetString("txtFilterCueBanner", resourceCulture);
            }
        }
        
        public static string txtHostCueBanner {
            get {
                return ResourceManager.GetString("txtHostCueBanner", resourceCulture);
            }
        }
    }
}
