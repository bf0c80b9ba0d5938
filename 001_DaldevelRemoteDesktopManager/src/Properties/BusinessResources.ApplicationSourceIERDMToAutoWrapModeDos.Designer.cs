namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string ApplicationSource_IERDMExtension {
            get {
                return ResourceManager.GetString("ApplicationSource_IERDMExtension", resourceCulture);
            }
        }
        
        public static string ApplicationSource_Powershell {
            get {
                return ResourceManager.GetString("ApplicationSource_Powershell", resourceCulture);
            }
        }
        
        public static string ApplicationSource_PVM {
            get {
                return ResourceManager.GetString("ApplicationSource_PVM", resourceCulture);
            }
        }
        
        public static string ApplicationSource_RDM {
            get {
                return ResourceManager.GetString("ApplicationSource_RDM", resourceCulture);
            }
        }
        
        public static string ApplicationSource_SafariPVMExtension {
            get {
                return ResourceManager.GetString("ApplicationSource_SafariPVMExtension", resourceCulture);
            }
        }
        
        public static string ApplicationSource_SafariRDMExtension {
            get {
                return ResourceManager.GetString("ApplicationSource_SafariRDMExtension", resourceCulture);
            }
        }
        
        public static string ApplicationSource_Scripting {
            get {
                return ResourceManager.GetString("ApplicationSource_Scripting", resourceCulture);
            }
        }
        
        public static string ApplicationSource_Web {
            get {
                return ResourceManager.GetString("ApplicationSource_Web", resourceCulture);
            }
        }
        
        public static string ApplicationSource_WebLogin {
            get {
                return ResourceManager.GetString("ApplicationSource_WebLogin", resourceCulture);
            }
        }
        
        public static string ARDSessionSelectRequestType_AskToShare {
            get {
                return ResourceManager.GetString("ARDSessionSelectRequestType_AskToShare", resourceCulture);
            }
        }
        
        public static string ARDSessionSelectRequestType_Share {
            get {
                return ResourceManager.GetString("ARDSessionSelectRequestType_Share", resourceCulture);
            }
        }
        
        public static string ARDSessionSelectRequestType_Virtual {
            get {
                return ResourceManager.GetString("ARDSessionSelectRequestType_Virtual", resourceCulture);
            }
        }
        
        public static string AssetDatabaseSize_Default {
            get {
                return ResourceManager.GetString("AssetDatabaseSize_Default", resourceCulture);
            }
        }
        
        public static string AssetDatabaseSize_Large {
            get {
                return ResourceManager.GetString("AssetDatabaseSize_Large", resourceCulture);
            }
        }
        
        public static string AssetHistoryAction_Delete {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Delete", resourceCulture);
            }
        }
        
        public static string AssetHistoryAction_Insert {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Insert", resourceCulture);
            }
        }
        
        public static string AssetHistoryAction_Restore {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Restore", resourceCulture);
            }
        }
        
        public static string AssetHistoryAction_Unknown {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Unknown", resourceCulture);
            }
        }
        
        public static string AssetHistoryAction_Update {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Update", resourceCulture);
            }
        }
        
        public static string AssetInvitationState_Accepted {
            get {
                return ResourceManager.GetString("AssetInvitationState_Accepted", resourceCulture);
            }
        }
        
        public static string AssetInvitationState_Default {
            get {
                return ResourceManager.GetString("AssetInvitationState_Default", resourceCulture);
            }
        }
        
        public static string AssetInvitationState_InviteRequested {
            get {
                return ResourceManager.GetString("AssetInvitationState_InviteRequested", resourceCulture);
            }
        }
        
        public static string AssetInvitationState_Sent {
            get {
                return ResourceManager.GetString("AssetInvitationState_Sent", resourceCulture);
            }
        }
        
        public static string AssetInvitationState_Unsent {
            get {
                return ResourceManager.GetString("AssetInvitationState_Unsent", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_AttachmentAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentAdded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_AttachmentDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentDeleted", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_AttachmentEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentEdited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_AttachmentOpened {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentOpened", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_AttachmentUploaded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentUploaded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_CredentialsResolved {
            get {
                return ResourceManager.GetString("AssetLogMessageType_CredentialsResolved", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_DataSourceSecurityChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DataSourceSecurityChanged", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_DefinitionAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DefinitionAdded", resourceCulture);
            }
        }

        public static string AssetLogMessageType_DefinitionDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DefinitionDeleted", resourceCulture);
            }
        }

        public static string AssetLogMessageType_DefinitionEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DefinitionEdited", resourceCulture);
            }
        }

        public static string AssetLogMessageType_DocumentOpened {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DocumentOpened", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_DocumentUploaded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DocumentUploaded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_ElementSecurityChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_ElementSecurityChanged", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_EntryAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_EntryAdded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_EntryDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_EntryDeleted", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_EntryEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_EntryEdited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_EntryMoved {
            get {
                return ResourceManager.GetString("AssetLogMessageType_EntryMoved", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_FolderAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_FolderAdded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_FolderDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_FolderDeleted", resourceCulture);
            }
        }

        public static string AssetLogMessageType_FolderEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_FolderEdited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_FolderMoved {
            get {
                return ResourceManager.GetString("AssetLogMessageType_FolderMoved", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_HandbookFileAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookFileAdded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_HandbookFileDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookFileDeleted", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_HandbookFileEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookFileEdited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_HandbookPageAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookPageAdded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_HandbookPageDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookPageDeleted", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_HandbookPageEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookPageEdited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_PasswordChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordChanged", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_PasswordHistoryCleared {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordHistoryCleared", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_PasswordRevealed {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordRevealed", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_PasswordTemplateAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordTemplateAdded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_PasswordTemplateDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordTemplateDeleted", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_PasswordTemplateEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordTemplateEdited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_PasswordTemplateSettingsChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordTemplateSettingsChanged", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_RepositoryAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RepositoryAdded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_RepositoryDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RepositoryDeleted", resourceCulture);
            }
        }

        public static string AssetLogMessageType_RepositoryEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RepositoryEdited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_RepositorySecurityChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RepositorySecurityChanged", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_RoleAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RoleAdded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_RoleDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RoleDeleted", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_RoleEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RoleEdited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_UserAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserAdded", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_UserDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserDeleted", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_UserDisinvited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserDisinvited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_UserEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserEdited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_UserInvited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserInvited", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_UserJoined {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserJoined", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_UserLogin {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserLogin", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_UserLogout {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserLogout", resourceCulture);
            }
        }
        
        public static string AssetLogMessageType_UserReinvited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserReinvited", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_DataSource {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_DataSource", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_Default {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_Default", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_Error {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_Error", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_Inherited {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_Inherited", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_None {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_None", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_Warning {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_Warning", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateSelection_Custom {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_Custom", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateSelection_DataSource {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_DataSource", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateSelection_Default {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_Default", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateSelection_Inherited {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_Inherited", resourceCulture);
            }
        }
        
        public static string AssetPasswordTemplateSelection_None {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_None", resourceCulture);
            }
        }
        
        public static string AssetSecurityCategory_Attachments {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Attachments", resourceCulture);
            }
        }
        
        public static string AssetSecurityCategory_Auditing {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Auditing", resourceCulture);
            }
        }
        
        public static string AssetSecurityCategory_Definitions {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Definitions", resourceCulture);
            }
        }
        
        public static string AssetSecurityCategory_General {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_General", resourceCulture);
            }
        }
        
        public static string AssetSecurityCategory_Handbooks {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Handbooks", resourceCulture);
            }
        }
        
        public static string AssetSecurityCategory_Security {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Security", resourceCulture);
            }
        }
        
        public static string AuthAnvilPasswordServerListMode_All {
            get {
                return ResourceManager.GetString("AuthAnvilPasswordServerListMode_All", resourceCulture);
            }
        }
        
        public static string AuthAnvilPasswordServerListMode_Private {
            get {
                return ResourceManager.GetString("AuthAnvilPasswordServerListMode_Private", resourceCulture);
            }
        }
        
        public static string AuthAnvilPasswordServerListMode_Public {
            get {
                return ResourceManager.GetString("AuthAnvilPasswordServerListMode_Public", resourceCulture);
            }
        }
        
        public static string AuthentificationLevel_ConnectDontWarnMe {
            get {
                return ResourceManager.GetString("AuthentificationLevel_ConnectDontWarnMe", resourceCulture);
            }
        }
        
        public static string AuthentificationLevel_DontConnect {
            get {
                return ResourceManager.GetString("AuthentificationLevel_DontConnect", resourceCulture);
            }
        }
        
        public static string AuthentificationLevel_WarnMe {
            get {
                return ResourceManager.GetString("AuthentificationLevel_WarnMe", resourceCulture);
            }
        }
        
        public static string AutoUpdateType_All {
            get {
                return ResourceManager.GetString("AutoUpdateType_All", resourceCulture);
            }
        }
        
        public static string AutoUpdateType_Beta {
            get {
                return ResourceManager.GetString("AutoUpdateType_Beta", resourceCulture);
            }
        }
        
        public static string AutoUpdateType_Default {
            get {
                return ResourceManager.GetString("AutoUpdateType_Default", resourceCulture);
            }
        }
        
        public static string AutoUpdateType_MajorOnly {
            get {
                return ResourceManager.GetString("AutoUpdateType_MajorOnly", resourceCulture);
            }
        }
        
        public static string AutoWrapMode_Dos {
            get {
                return ResourceManager.GetString("AutoWrapMode_Dos", resourceCulture);
            }
        }
    }
}
