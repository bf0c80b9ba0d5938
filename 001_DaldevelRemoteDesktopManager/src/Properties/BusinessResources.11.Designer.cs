namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string LoginAttemptFailType_UserName {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_UserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LoginAttemptFailType_UserNamePassword {
            get {
                return ResourceManager.GetString("LoginAttemptFailType_UserNamePassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_AttachmentAdded {
            get {
                return ResourceManager.GetString("LogMessage_AttachmentAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_AttachmentDeleted {
            get {
                return ResourceManager.GetString("LogMessage_AttachmentDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_AttachmentDocumentUpdated {
            get {
                return ResourceManager.GetString("LogMessage_AttachmentDocumentUpdated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_AttachmentEdited {
            get {
                return ResourceManager.GetString("LogMessage_AttachmentEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_CloseVPN {
            get {
                return ResourceManager.GetString("LogMessage_CloseVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_Connecting {
            get {
                return ResourceManager.GetString("LogMessage_Connecting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_ConnectionString {
            get {
                return ResourceManager.GetString("LogMessage_ConnectionString", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_CopiedDomainToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedDomainToClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_CopiedPasswordToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedPasswordToClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_CopiedSerialToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedSerialToClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_CopiedUsernameToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedUsernameToClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_CopiedXToClipboard {
            get {
                return ResourceManager.GetString("LogMessage_CopiedXToClipboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_CredentialsSentToPlugin {
            get {
                return ResourceManager.GetString("LogMessage_CredentialsSentToPlugin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_DataSourceSecurityEdited {
            get {
                return ResourceManager.GetString("LogMessage_DataSourceSecurityEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_DefinitionAdded {
            get {
                return ResourceManager.GetString("LogMessage_DefinitionAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_DefinitionDeleted {
            get {
                return ResourceManager.GetString("LogMessage_DefinitionDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_DefinitionEdited {
            get {
                return ResourceManager.GetString("LogMessage_DefinitionEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_DisabledUserX {
            get {
                return ResourceManager.GetString("LogMessage_DisabledUserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_Disconnected {
            get {
                return ResourceManager.GetString("LogMessage_Disconnected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_DocumentUpdated {
            get {
                return ResourceManager.GetString("LogMessage_DocumentUpdated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_DomainWasReadInPowerShell {
            get {
                return ResourceManager.GetString("LogMessage_DomainWasReadInPowerShell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_ElementSecurityEdited {
            get {
                return ResourceManager.GetString("LogMessage_ElementSecurityEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EmailCreatedForX {
            get {
                return ResourceManager.GetString("LogMessage_EmailCreatedForX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EnabledUserX {
            get {
                return ResourceManager.GetString("LogMessage_EnabledUserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EncryptionKeysExported {
            get {
                return ResourceManager.GetString("LogMessage_EncryptionKeysExported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryAdded {
            get {
                return ResourceManager.GetString("LogMessage_EntryAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryCheckedIn {
            get {
                return ResourceManager.GetString("LogMessage_EntryCheckedIn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryCheckedOut {
            get {
                return ResourceManager.GetString("LogMessage_EntryCheckedOut", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryDeleted {
            get {
                return ResourceManager.GetString("LogMessage_EntryDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryEdited {
            get {
                return ResourceManager.GetString("LogMessage_EntryEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryPasswordChanged {
            get {
                return ResourceManager.GetString("LogMessage_EntryPasswordChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryPasswordHistoryCleared {
            get {
                return ResourceManager.GetString("LogMessage_EntryPasswordHistoryCleared", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryPermissionsChanged {
            get {
                return ResourceManager.GetString("LogMessage_EntryPermissionsChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryPropertiesViewed {
            get {
                return ResourceManager.GetString("LogMessage_EntryPropertiesViewed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryShortcutAdded {
            get {
                return ResourceManager.GetString("LogMessage_EntryShortcutAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_EntryShortcutDeleted {
            get {
                return ResourceManager.GetString("LogMessage_EntryShortcutDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_ExecutedTypingMacro {
            get {
                return ResourceManager.GetString("LogMessage_ExecutedTypingMacro", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_ExportedAllDocuments {
            get {
                return ResourceManager.GetString("LogMessage_ExportedAllDocuments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_ExportedEntry {
            get {
                return ResourceManager.GetString("LogMessage_ExportedEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_FileOpened {
            get {
                return ResourceManager.GetString("LogMessage_FileOpened", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_FileUploaded {
            get {
                return ResourceManager.GetString("LogMessage_FileUploaded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_FolderAdded {
            get {
                return ResourceManager.GetString("LogMessage_FolderAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_FolderDeleted {
            get {
                return ResourceManager.GetString("LogMessage_FolderDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_FolderEdited {
            get {
                return ResourceManager.GetString("LogMessage_FolderEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_FolderPasswordChanged {
            get {
                return ResourceManager.GetString("LogMessage_FolderPasswordChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_HandbookFileAdded {
            get {
                return ResourceManager.GetString("LogMessage_HandbookFileAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_HandbookFileDeleted {
            get {
                return ResourceManager.GetString("LogMessage_HandbookFileDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_HandbookFileEdited {
            get {
                return ResourceManager.GetString("LogMessage_HandbookFileEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_HandbookPageAdded {
            get {
                return ResourceManager.GetString("LogMessage_HandbookPageAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_HandbookPageDeleted {
            get {
                return ResourceManager.GetString("LogMessage_HandbookPageDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_HandbookPageEdited {
            get {
                return ResourceManager.GetString("LogMessage_HandbookPageEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_Info {
            get {
                return ResourceManager.GetString("LogMessage_Info", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_IsPrivateConnection {
            get {
                return ResourceManager.GetString("LogMessage_IsPrivateConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_MacroScriptTool {
            get {
                return ResourceManager.GetString("LogMessage_MacroScriptTool", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_MacroScriptToolXExecuted {
            get {
                return ResourceManager.GetString("LogMessage_MacroScriptToolXExecuted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_MacroScriptToolXExecutedViaRDMAgent {
            get {
                return ResourceManager.GetString("LogMessage_MacroScriptToolXExecutedViaRDMAgent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_OpenVPN {
            get {
                return ResourceManager.GetString("LogMessage_OpenVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_PassCodeEntered {
            get {
                return ResourceManager.GetString("LogMessage_PassCodeEntered", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_PasswordHistoryWasCleared {
            get {
                return ResourceManager.GetString("LogMessage_PasswordHistoryWasCleared", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_PasswordTemplateAdded {
            get {
                return ResourceManager.GetString("LogMessage_PasswordTemplateAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_PasswordTemplateDeleted {
            get {
                return ResourceManager.GetString("LogMessage_PasswordTemplateDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_PasswordTemplateEdited {
            get {
                return ResourceManager.GetString("LogMessage_PasswordTemplateEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_PasswordTemplateSettingsEdited {
            get {
                return ResourceManager.GetString("LogMessage_PasswordTemplateSettingsEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_PasswordWasReadInPowerShell {
            get {
                return ResourceManager.GetString("LogMessage_PasswordWasReadInPowerShell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_PasswordWasViewed {
            get {
                return ResourceManager.GetString("LogMessage_PasswordWasViewed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_ReportOpenedX {
            get {
                return ResourceManager.GetString("LogMessage_ReportOpenedX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_RepositoryAdded {
            get {
                return ResourceManager.GetString("LogMessage_RepositoryAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_RepositoryDeleted {
            get {
                return ResourceManager.GetString("LogMessage_RepositoryDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_RepositoryEdited {
            get {
                return ResourceManager.GetString("LogMessage_RepositoryEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_RepositorySecurityEdited {
            get {
                return ResourceManager.GetString("LogMessage_RepositorySecurityEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_ResetPasswordForUserX {
            get {
                return ResourceManager.GetString("LogMessage_ResetPasswordForUserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_RoleAdded {
            get {
                return ResourceManager.GetString("LogMessage_RoleAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_RoleDeleted {
            get {
                return ResourceManager.GetString("LogMessage_RoleDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_RoleEdited {
            get {
                return ResourceManager.GetString("LogMessage_RoleEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_SecurityGroupAdded {
            get {
                return ResourceManager.GetString("LogMessage_SecurityGroupAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_SecurityGroupDeleted {
            get {
                return ResourceManager.GetString("LogMessage_SecurityGroupDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_SecurityGroupEdited {
            get {
                return ResourceManager.GetString("LogMessage_SecurityGroupEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_SuppliedUsernamePasswordToWebLogin {
            get {
                return ResourceManager.GetString("LogMessage_SuppliedUsernamePasswordToWebLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_SyncAddedConnectionX {
            get {
                return ResourceManager.GetString("LogMessage_SyncAddedConnectionX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_SyncDeletedConnectionX {
            get {
                return ResourceManager.GetString("LogMessage_SyncDeletedConnectionX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_SyncMovedConnectionXToY {
            get {
                return ResourceManager.GetString("LogMessage_SyncMovedConnectionXToY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_TerminalScriptExecuted {
            get {
                return ResourceManager.GetString("LogMessage_TerminalScriptExecuted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UnlockedUserX {
            get {
                return ResourceManager.GetString("LogMessage_UnlockedUserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UpgradeServer {
            get {
                return ResourceManager.GetString("LogMessage_UpgradeServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UsedByConnectionXDestinationY {
            get {
                return ResourceManager.GetString("LogMessage_UsedByConnectionXDestinationY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UsedUsernamePasswordForLogin {
            get {
                return ResourceManager.GetString("LogMessage_UsedUsernamePasswordForLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UsedUsernamePasswordInWebLogin {
            get {
                return ResourceManager.GetString("LogMessage_UsedUsernamePasswordInWebLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UserAdded {
            get {
                return ResourceManager.GetString("LogMessage_UserAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UserDeleted {
            get {
                return ResourceManager.GetString("LogMessage_UserDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UserDisinvited {
            get {
                return ResourceManager.GetString("LogMessage_UserDisinvited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UserEdited {
            get {
                return ResourceManager.GetString("LogMessage_UserEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UserInvited {
            get {
                return ResourceManager.GetString("LogMessage_UserInvited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UserJoined {
            get {
                return ResourceManager.GetString("LogMessage_UserJoined", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UserLogin {
            get {
                return ResourceManager.GetString("LogMessage_UserLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UserLogout {
            get {
                return ResourceManager.GetString("LogMessage_UserLogout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UsernameWasReadInPowerShell {
            get {
                return ResourceManager.GetString("LogMessage_UsernameWasReadInPowerShell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_UserReinvited {
            get {
                return ResourceManager.GetString("LogMessage_UserReinvited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessage_ViewedEntry {
            get {
                return ResourceManager.GetString("LogMessage_ViewedEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_Attachment {
            get {
                return ResourceManager.GetString("LogMessageCategory_Attachment", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_BackupJob {
            get {
                return ResourceManager.GetString("LogMessageCategory_BackupJob", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string LogMessageCategory_Crm {
            get {
                return ResourceManager.GetString("LogMessageCategory_Crm", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
