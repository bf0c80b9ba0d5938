namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string LoginAttemptFailType_UserName {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_UserName", resourceCulture);
            }
        }
        
        public static string LoginAttemptFailType_UserNamePassword {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_UserNamePassword", resourceCulture);
            }
        }
        
        public static string LogMessage_AttachmentAdded {
            get {
                return ResourceManager.GetString("LogMessage_AttachmentAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_AttachmentDeleted {
            get {
                return ResourceManager.GetString("LogMessage_AttachmentDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_AttachmentDocumentUpdated {
            get {
                return ResourceManager.GetString("LogMessage_AttachmentDocumentUpdated", resourceCulture);
            }
        }
        
        public static string LogMessage_AttachmentEdited {
            get {
                return ResourceManager.GetString("LogMessage_AttachmentEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_CloseVPN {
            get {
                return ResourceManager.GetString("LogMessage_CloseVPN", resourceCulture);
            }
        }
        
        public static string LogMessage_Connecting {
            get {
                return ResourceManager.GetString("LogMessage_Connecting", resourceCulture);
            }
        }
        
        public static string LogMessage_ConnectionString {
            get {
                return ResourceManager.GetString("LogMessage_ConnectionString", resourceCulture);
            }
        }
        
        public static string LogMessage_CopiedDomainToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedDomainToClipboard", resourceCulture);
            }
        }
        
        public static string LogMessage_CopiedPasswordToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedPasswordToClipboard", resourceCulture);
            }
        }
        
        public static string LogMessage_CopiedSerialToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedSerialToClipboard", resourceCulture);
            }
        }
        
        public static string LogMessage_CopiedUsernameToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedUsernameToClipboard", resourceCulture);
            }
        }
        
        public static string LogMessage_CopiedXToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedXToClipboard", resourceCulture);
            }
        }
        
        public static string LogMessage_CredentialsSentToPlugin {
            get {
                return ResourceManager.GetString("LogMessage_CredentialsSentToPlugin", resourceCulture);
            }
        }
        
        public static string LogMessage_DataSourceSecurityEdited {
            get {
                return ResourceManager.GetString("LogMessage_DataSourceSecurityEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_DefinitionAdded {
            get {
                return ResourceManager.GetString("LogMessage_DefinitionAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_DefinitionDeleted {
            get {
                return ResourceManager.GetString("LogMessage_DefinitionDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_DefinitionEdited {
            get {
                return ResourceManager.GetString("LogMessage_DefinitionEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_DisabledUserX {
            get {
                return ResourceManager.GetString("LogMessage_DisabledUserX", resourceCulture);
            }
        }
        
        public static string LogMessage_Disconnected {
            get {
                return ResourceManager.GetString("LogMessage_Disconnected", resourceCulture);
            }
        }
        
        public static string LogMessage_DocumentUpdated {
            get {
                return ResourceManager.GetString("LogMessage_DocumentUpdated", resourceCulture);
            }
        }
        
        public static string LogMessage_DomainWasReadInPowerShell {
            get {
                return ResourceManager.GetString("LogMessage_DomainWasReadInPowerShell", resourceCulture);
            }
        }
        
        public static string LogMessage_ElementSecurityEdited {
            get {
                return ResourceManager.GetString("LogMessage_ElementSecurityEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_EmailCreatedForX {
            get {
                return ResourceManager.GetString("LogMessage_EmailCreatedForX", resourceCulture);
            }
        }
        
        public static string LogMessage_EnabledUserX {
            get {
                return ResourceManager.GetString("LogMessage_EnabledUserX", resourceCulture);
            }
        }
        
        public static string LogMessage_EncryptionKeysExported {
            get {
                return ResourceManager.GetString("LogMessage_EncryptionKeysExported", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryAdded {
            get {
                return ResourceManager.GetString("LogMessage_EntryAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryCheckedIn {
            get {
                return ResourceManager.GetString("LogMessage_EntryCheckedIn", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryCheckedOut {
            get {
                return ResourceManager.GetString("LogMessage_EntryCheckedOut", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryDeleted {
            get {
                return ResourceManager.GetString("LogMessage_EntryDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryEdited {
            get {
                return ResourceManager.GetString("LogMessage_EntryEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryPasswordChanged {
            get {
                return ResourceManager.GetString("LogMessage_EntryPasswordChanged", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryPasswordHistoryCleared {
            get {
                return ResourceManager.GetString("LogMessage_EntryPasswordHistoryCleared", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryPermissionsChanged {
            get {
                return ResourceManager.GetString("LogMessage_EntryPermissionsChanged", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryPropertiesViewed {
            get {
                return ResourceManager.GetString("LogMessage_EntryPropertiesViewed", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryShortcutAdded {
            get {
                return ResourceManager.GetString("LogMessage_EntryShortcutAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_EntryShortcutDeleted {
            get {
                return ResourceManager.GetString("LogMessage_EntryShortcutDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_ExecutedTypingMacro {
            get {
                return ResourceManager.GetString("LogMessage_ExecutedTypingMacro", resourceCulture);
            }
        }
        
        public static string LogMessage_ExportedAllDocuments {
            get {
                return ResourceManager.GetString("LogMessage_ExportedAllDocuments", resourceCulture);
            }
        }
        
        public static string LogMessage_ExportedEntry {
            get {
                return ResourceManager.GetString("LogMessage_ExportedEntry", resourceCulture);
            }
        }
        
        public static string LogMessage_FileOpened {
            get {
                return ResourceManager.GetString("LogMessage_FileOpened", resourceCulture);
            }
        }
        
        public static string LogMessage_FileUploaded {
            get {
                return ResourceManager.GetString("LogMessage_FileUploaded", resourceCulture);
            }
        }
        
        public static string LogMessage_FolderAdded {
            get {
                return ResourceManager.GetString("LogMessage_FolderAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_FolderDeleted {
            get {
                return ResourceManager.GetString("LogMessage_FolderDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_FolderEdited {
            get {
                return ResourceManager.GetString("LogMessage_FolderEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_FolderPasswordChanged {
            get {
                return ResourceManager.GetString("LogMessage_FolderPasswordChanged", resourceCulture);
            }
        }
        
        public static string LogMessage_HandbookFileAdded {
            get {
                return ResourceManager.GetString("LogMessage_HandbookFileAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_HandbookFileDeleted {
            get {
                return ResourceManager.GetString("LogMessage_HandbookFileDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_HandbookFileEdited {
            get {
                return ResourceManager.GetString("LogMessage_HandbookFileEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_HandbookPageAdded {
            get {
                return ResourceManager.GetString("LogMessage_HandbookPageAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_HandbookPageDeleted {
            get {
                return ResourceManager.GetString("LogMessage_HandbookPageDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_HandbookPageEdited {
            get {
                return ResourceManager.GetString("LogMessage_HandbookPageEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_Info {
            get {
                return ResourceManager.GetString("LogMessage_Info", resourceCulture);
            }
        }
        
        public static string LogMessage_IsPrivateConnection {
            get {
                return ResourceManager.GetString("LogMessage_IsPrivateConnection", resourceCulture);
            }
        }
        
        public static string LogMessage_MacroScriptTool {
            get {
                return ResourceManager.GetString("LogMessage_MacroScriptTool", resourceCulture);
            }
        }
        
        public static string LogMessage_MacroScriptToolXExecuted {
            get {
                return ResourceManager.GetString("LogMessage_MacroScriptToolXExecuted", resourceCulture);
            }
        }
        
        public static string LogMessage_MacroScriptToolXExecutedViaRDMAgent {
            get {
                return ResourceManager.GetString("LogMessage_MacroScriptToolXExecutedViaRDMAgent", resourceCulture);
            }
        }
        
        public static string LogMessage_OpenVPN {
            get {
                return ResourceManager.GetString("LogMessage_OpenVPN", resourceCulture);
            }
        }
        
        public static string LogMessage_PassCodeEntered {
            get {
                return ResourceManager.GetString("LogMessage_PassCodeEntered", resourceCulture);
            }
        }
        
        public static string LogMessage_PasswordHistoryWasCleared {
            get {
                return ResourceManager.GetString("LogMessage_PasswordHistoryWasCleared", resourceCulture);
            }
        }
        
        public static string LogMessage_PasswordTemplateAdded {
            get {
                return ResourceManager.GetString("LogMessage_PasswordTemplateAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_PasswordTemplateDeleted {
            get {
                return ResourceManager.GetString("LogMessage_PasswordTemplateDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_PasswordTemplateEdited {
            get {
                return ResourceManager.GetString("LogMessage_PasswordTemplateEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_PasswordTemplateSettingsEdited {
            get {
                return ResourceManager.GetString("LogMessage_PasswordTemplateSettingsEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_PasswordWasReadInPowerShell {
            get {
                return ResourceManager.GetString("LogMessage_PasswordWasReadInPowerShell", resourceCulture);
            }
        }
        
        public static string LogMessage_PasswordWasViewed {
            get {
                return ResourceManager.GetString("LogMessage_PasswordWasViewed", resourceCulture);
            }
        }
        
        public static string LogMessage_ReportOpenedX {
            get {
                return ResourceManager.GetString("LogMessage_ReportOpenedX", resourceCulture);
            }
        }
        
        public static string LogMessage_RepositoryAdded {
            get {
                return ResourceManager.GetString("LogMessage_RepositoryAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_RepositoryDeleted {
            get {
                return ResourceManager.GetString("LogMessage_RepositoryDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_RepositoryEdited {
            get {
                return ResourceManager.GetString("LogMessage_RepositoryEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_RepositorySecurityEdited {
            get {
                return ResourceManager.GetString("LogMessage_RepositorySecurityEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_ResetPasswordForUserX {
            get {
                return ResourceManager.GetString("LogMessage_ResetPasswordForUserX", resourceCulture);
            }
        }
        
        public static string LogMessage_RoleAdded {
            get {
                return ResourceManager.GetString("LogMessage_RoleAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_RoleDeleted {
            get {
                return ResourceManager.GetString("LogMessage_RoleDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_RoleEdited {
            get {
                return ResourceManager.GetString("LogMessage_RoleEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_SecurityGroupAdded {
            get {
                return ResourceManager.GetString("LogMessage_SecurityGroupAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_SecurityGroupDeleted {
            get {
                return ResourceManager.GetString("LogMessage_SecurityGroupDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_SecurityGroupEdited {
            get {
                return ResourceManager.GetString("LogMessage_SecurityGroupEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_SuppliedUsernamePasswordToWebLogin {
            get {
                return ResourceManager.GetString("LogMessage_SuppliedUsernamePasswordToWebLogin", resourceCulture);
            }
        }
        
        public static string LogMessage_SyncAddedConnectionX {
            get {
                return ResourceManager.GetString("LogMessage_SyncAddedConnectionX", resourceCulture);
            }
        }
        
        public static string LogMessage_SyncDeletedConnectionX {
            get {
                return ResourceManager.GetString("LogMessage_SyncDeletedConnectionX", resourceCulture);
            }
        }
        
        public static string LogMessage_SyncMovedConnectionXToY {
            get {
                return ResourceManager.GetString("LogMessage_SyncMovedConnectionXToY", resourceCulture);
            }
        }
        
        public static string LogMessage_TerminalScriptExecuted {
            get {
                return ResourceManager.GetString("LogMessage_TerminalScriptExecuted", resourceCulture);
            }
        }
        
        public static string LogMessage_UnlockedUserX {
            get {
                return ResourceManager.GetString("LogMessage_UnlockedUserX", resourceCulture);
            }
        }
        
        public static string LogMessage_UpgradeServer {
            get {
                return ResourceManager.GetString("LogMessage_UpgradeServer", resourceCulture);
            }
        }
        
        public static string LogMessage_UsedByConnectionXDestinationY {
            get {
                return ResourceManager.GetString("LogMessage_UsedByConnectionXDestinationY", resourceCulture);
            }
        }
        
        public static string LogMessage_UsedUsernamePasswordForLogin {
            get {
                return ResourceManager.GetString("LogMessage_UsedUsernamePasswordForLogin", resourceCulture);
            }
        }
        
        public static string LogMessage_UsedUsernamePasswordInWebLogin {
            get {
                return ResourceManager.GetString("LogMessage_UsedUsernamePasswordInWebLogin", resourceCulture);
            }
        }
        
        public static string LogMessage_UserAdded {
            get {
                return ResourceManager.GetString("LogMessage_UserAdded", resourceCulture);
            }
        }
        
        public static string LogMessage_UserDeleted {
            get {
                return ResourceManager.GetString("LogMessage_UserDeleted", resourceCulture);
            }
        }
        
        public static string LogMessage_UserDisinvited {
            get {
                return ResourceManager.GetString("LogMessage_UserDisinvited", resourceCulture);
            }
        }
        
        public static string LogMessage_UserEdited {
            get {
                return ResourceManager.GetString("LogMessage_UserEdited", resourceCulture);
            }
        }
        
        public static string LogMessage_UserInvited {
            get {
                return ResourceManager.GetString("LogMessage_UserInvited", resourceCulture);
            }
        }
        
        public static string LogMessage_UserJoined {
            get {
                return ResourceManager.GetString("LogMessage_UserJoined", resourceCulture);
            }
        }
        
        public static string LogMessage_UserLogin {
            get {
                return ResourceManager.GetString("LogMessage_UserLogin", resourceCulture);
            }
        }
        
        public static string LogMessage_UserLogout {
            get {
                return ResourceManager.GetString("LogMessage_UserLogout", resourceCulture);
            }
        }
        
        public static string LogMessage_UsernameWasReadInPowerShell {
            get {
                return ResourceManager.GetString("LogMessage_UsernameWasReadInPowerShell", resourceCulture);
            }
        }
        
        public static string LogMessage_UserReinvited {
            get {
                return ResourceManager.GetString("LogMessage_UserReinvited", resourceCulture);
            }
        }
        
        public static string LogMessage_ViewedEntry {
            get {
                return ResourceManager.GetString("LogMessage_ViewedEntry", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_Attachment {
            get {
                return ResourceManager.GetString("LogMessageCategory_Attachment", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_BackupJob {
            get {
                return ResourceManager.GetString("LogMessageCategory_BackupJob", resourceCulture);
            }
        }
        
        public static string LogMessageCategory_Crm {
            get {
                return ResourceManager.GetString("LogMessageCategory_Crm", resourceCulture);
            }
        }
    }
}
