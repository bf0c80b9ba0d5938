namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {

        public static string ScreenConnectNameFilterMode_StartsWith {
            get {
                return ResourceManager.GetString("ScreenConnectNameFilterMode_StartsWith", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectSessionGroup_Meetings {
            get {
                return ResourceManager.GetString("ScreenConnectSessionGroup_Meetings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectSessionGroup_Unattended {
            get {
                return ResourceManager.GetString("ScreenConnectSessionGroup_Unattended", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectSessionGroup_UserSessions {
            get {
                return ResourceManager.GetString("ScreenConnectSessionGroup_UserSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectSessionType_Code {
            get {
                return ResourceManager.GetString("ScreenConnectSessionType_Code", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectSessionType_Email {
            get {
                return ResourceManager.GetString("ScreenConnectSessionType_Email", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectSessionType_Listed {
            get {
                return ResourceManager.GetString("ScreenConnectSessionType_Listed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectUserDisplayName_Default {
            get {
                return ResourceManager.GetString("ScreenConnectUserDisplayName_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectUserDisplayName_UseDatasourceUsername {
            get {
                return ResourceManager.GetString("ScreenConnectUserDisplayName_UseDatasourceUsername", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectUserDisplayName_UseWindowsUsername {
            get {
                return ResourceManager.GetString("ScreenConnectUserDisplayName_UseWindowsUsername", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectVersion_Default {
            get {
                return ResourceManager.GetString("ScreenConnectVersion_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectVersion_Extension {
            get {
                return ResourceManager.GetString("ScreenConnectVersion_Extension", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenConnectVersion_ScreenConnect4OrLower {
            get {
                return ResourceManager.GetString("ScreenConnectVersion_ScreenConnect4OrLower", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_CurrentScreenSize {
            get {
                return ResourceManager.GetString("ScreenSize_CurrentScreenSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_CurrentWorkAreaSize {
            get {
                return ResourceManager.GetString("ScreenSize_CurrentWorkAreaSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_Custom {
            get {
                return ResourceManager.GetString("ScreenSize_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_Default {
            get {
                return ResourceManager.GetString("ScreenSize_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_FullScreen {
            get {
                return ResourceManager.GetString("ScreenSize_FullScreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1024x768 {
            get {
                return ResourceManager.GetString("ScreenSize_R1024x768", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1152x864 {
            get {
                return ResourceManager.GetString("ScreenSize_R1152x864", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1280x1024 {
            get {
                return ResourceManager.GetString("ScreenSize_R1280x1024", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1280x800 {
            get {
                return ResourceManager.GetString("ScreenSize_R1280x800", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1400x1050 {
            get {
                return ResourceManager.GetString("ScreenSize_R1400x1050", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1440x900 {
            get {
                return ResourceManager.GetString("ScreenSize_R1440x900", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1600x1024 {
            get {
                return ResourceManager.GetString("ScreenSize_R1600x1024", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1600x1200 {
            get {
                return ResourceManager.GetString("ScreenSize_R1600x1200", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1600x1280 {
            get {
                return ResourceManager.GetString("ScreenSize_R1600x1280", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1680x1050 {
            get {
                return ResourceManager.GetString("ScreenSize_R1680x1050", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1900x1200 {
            get {
                return ResourceManager.GetString("ScreenSize_R1900x1200", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R1920x1200 {
            get {
                return ResourceManager.GetString("ScreenSize_R1920x1200", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R2048x1536 {
            get {
                return ResourceManager.GetString("ScreenSize_R2048x1536", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R2560x2048 {
            get {
                return ResourceManager.GetString("ScreenSize_R2560x2048", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R3200x2400 {
            get {
                return ResourceManager.GetString("ScreenSize_R3200x2400", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R3840x2400 {
            get {
                return ResourceManager.GetString("ScreenSize_R3840x2400", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R640x480 {
            get {
                return ResourceManager.GetString("ScreenSize_R640x480", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ScreenSize_R800x600 {
            get {
                return ResourceManager.GetString("ScreenSize_R800x600", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchFieldLocation_NavigationPanelBottom {
            get {
                return ResourceManager.GetString("SearchFieldLocation_NavigationPanelBottom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchFieldLocation_NavigationPanelTop {
            get {
                return ResourceManager.GetString("SearchFieldLocation_NavigationPanelTop", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchFieldLocation_Toolbar {
            get {
                return ResourceManager.GetString("SearchFieldLocation_Toolbar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string SearchItemLogicalOperator_And {
            get {
                return ResourceManager.GetString("SearchItemLogicalOperator_And", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemLogicalOperator_Or {
            get {
                return ResourceManager.GetString("SearchItemLogicalOperator_Or", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemSubConnectionMode_ExactMatch {
            get {
                return ResourceManager.GetString("SearchItemSubConnectionMode_ExactMatch", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemSubConnectionMode_Ignore {
            get {
                return ResourceManager.GetString("SearchItemSubConnectionMode_Ignore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemSubConnectionMode_Include {
            get {
                return ResourceManager.GetString("SearchItemSubConnectionMode_Include", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemText_Contains {
            get {
                return ResourceManager.GetString("SearchItemText_Contains", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemText_EndsWith {
            get {
                return ResourceManager.GetString("SearchItemText_EndsWith", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemText_ExactExpression {
            get {
                return ResourceManager.GetString("SearchItemText_ExactExpression", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemText_StartsWith {
            get {
                return ResourceManager.GetString("SearchItemText_StartsWith", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_ConnectionType {
            get {
                return ResourceManager.GetString("SearchItemType_ConnectionType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_ContactReference {
            get {
                return ResourceManager.GetString("SearchItemType_ContactReference", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_CreationDate {
            get {
                return ResourceManager.GetString("SearchItemType_CreationDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_CustomField {
            get {
                return ResourceManager.GetString("SearchItemType_CustomField", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_Description {
            get {
                return ResourceManager.GetString("SearchItemType_Description", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_Domain {
            get {
                return ResourceManager.GetString("SearchItemType_Domain", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_Group {
            get {
                return ResourceManager.GetString("SearchItemType_Group", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_Host {
            get {
                return ResourceManager.GetString("SearchItemType_Host", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_IsFavorite {
            get {
                return ResourceManager.GetString("SearchItemType_IsFavorite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_Keywords {
            get {
                return ResourceManager.GetString("SearchItemType_Keywords", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_LastUpdateDate {
            get {
                return ResourceManager.GetString("SearchItemType_LastUpdateDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_Name {
            get {
                return ResourceManager.GetString("SearchItemType_Name", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_None {
            get {
                return ResourceManager.GetString("SearchItemType_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_OS {
            get {
                return ResourceManager.GetString("SearchItemType_OS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_PasswordStrength {
            get {
                return ResourceManager.GetString("SearchItemType_PasswordStrength", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_SecurityGroup {
            get {
                return ResourceManager.GetString("SearchItemType_SecurityGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_SerialNumber {
            get {
                return ResourceManager.GetString("SearchItemType_SerialNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_ServerRole {
            get {
                return ResourceManager.GetString("SearchItemType_ServerRole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_Status {
            get {
                return ResourceManager.GetString("SearchItemType_Status", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_Url {
            get {
                return ResourceManager.GetString("SearchItemType_Url", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SearchItemType_Username {
            get {
                return ResourceManager.GetString("SearchItemType_Username", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerCredentialMethod_ByName {
            get {
                return ResourceManager.GetString("SecretServerCredentialMethod_ByName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerCredentialMethod_Default {
            get {
                return ResourceManager.GetString("SecretServerCredentialMethod_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerCredentialMethod_Prompt {
            get {
                return ResourceManager.GetString("SecretServerCredentialMethod_Prompt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerCredentialMode_Credential {
            get {
                return ResourceManager.GetString("SecretServerCredentialMode_Credential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerCredentialMode_PrivateKey {
            get {
                return ResourceManager.GetString("SecretServerCredentialMode_PrivateKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerVersion_Default {
            get {
                return ResourceManager.GetString("SecretServerVersion_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerVersion_SecretServer08 {
            get {
                return ResourceManager.GetString("SecretServerVersion_SecretServer08", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerVersion_SecretServer09 {
            get {
                return ResourceManager.GetString("SecretServerVersion_SecretServer09", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecretServerVersion_SecretServer10 {
            get {
                return ResourceManager.GetString("SecretServerVersion_SecretServer10", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecureMessageType_Password {
            get {
                return ResourceManager.GetString("SecureMessageType_Password", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecureMessageType_PrivateConnection {
            get {
                return ResourceManager.GetString("SecureMessageType_PrivateConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecureNoteType_Markdown {
            get {
                return ResourceManager.GetString("SecureNoteType_Markdown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecureNoteType_Rtf {
            get {
                return ResourceManager.GetString("SecureNoteType_Rtf", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecureNoteType_Text {
            get {
                return ResourceManager.GetString("SecureNoteType_Text", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_AddInRoot {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_AddInRoot", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_ConsoleManagementTools {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_ConsoleManagementTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_DataSourceSettings {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_DataSourceSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_Export {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_Export", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_Import {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_Import", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_MacroScriptTools {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_MacroScriptTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_MacroScriptToolsEntry {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_MacroScriptToolsEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_PasswordTemplate {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_PasswordTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_RemoteTools {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_RemoteTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_Report {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_Report", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_Repository {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_Repository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_Role {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_Role", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_Root {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_Root", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_SecurityGroup {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_SecurityGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_Template {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_Template", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_User {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_User", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_ViewAdministrationLogs {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_ViewAdministrationLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_ViewDeleted {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_ViewDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_ViewLogs {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_ViewLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleDataSourceRight_ViewServerLogs {
            get {
                return ResourceManager.GetString("SecurityRoleDataSourceRight_ViewServerLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
