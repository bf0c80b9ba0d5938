namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string ApplicationSource_IERDMExtension {
            get {
                return ResourceManager.GetString("ApplicationSource_IERDMExtension", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ApplicationSource_Powershell {
            get {
                return ResourceManager.GetString("ApplicationSource_Powershell", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ApplicationSource_PVM {
            get {
                return ResourceManager.GetString("ApplicationSource_PVM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ApplicationSource_RDM {
            get {
                return ResourceManager.GetString("ApplicationSource_RDM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ApplicationSource_SafariPVMExtension {
            get {
                return ResourceManager.GetString("ApplicationSource_SafariPVMExtension", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ApplicationSource_SafariRDMExtension {
            get {
                return ResourceManager.GetString("ApplicationSource_SafariRDMExtension", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ApplicationSource_Scripting {
            get {
                return ResourceManager.GetString("ApplicationSource_Scripting", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ApplicationSource_Web {
            get {
                return ResourceManager.GetString("ApplicationSource_Web", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ApplicationSource_WebLogin {
            get {
                return ResourceManager.GetString("ApplicationSource_WebLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ARDSessionSelectRequestType_AskToShare {
            get {
                return ResourceManager.GetString("ARDSessionSelectRequestType_AskToShare", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ARDSessionSelectRequestType_Share {
            get {
                return ResourceManager.GetString("ARDSessionSelectRequestType_Share", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ARDSessionSelectRequestType_Virtual {
            get {
                return ResourceManager.GetString("ARDSessionSelectRequestType_Virtual", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetDatabaseSize_Default {
            get {
                return ResourceManager.GetString("AssetDatabaseSize_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetDatabaseSize_Large {
            get {
                return ResourceManager.GetString("AssetDatabaseSize_Large", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetHistoryAction_Delete {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Delete", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetHistoryAction_Insert {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Insert", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetHistoryAction_Restore {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Restore", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetHistoryAction_Unknown {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Unknown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetHistoryAction_Update {
            get {
                return ResourceManager.GetString("AssetHistoryAction_Update", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetInvitationState_Accepted {
            get {
                return ResourceManager.GetString("AssetInvitationState_Accepted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetInvitationState_Default {
            get {
                return ResourceManager.GetString("AssetInvitationState_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetInvitationState_InviteRequested {
            get {
                return ResourceManager.GetString("AssetInvitationState_InviteRequested", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetInvitationState_Sent {
            get {
                return ResourceManager.GetString("AssetInvitationState_Sent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetInvitationState_Unsent {
            get {
                return ResourceManager.GetString("AssetInvitationState_Unsent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_AttachmentAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_AttachmentDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_AttachmentEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_AttachmentOpened {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentOpened", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_AttachmentUploaded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_AttachmentUploaded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_CredentialsResolved {
            get {
                return ResourceManager.GetString("AssetLogMessageType_CredentialsResolved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_DataSourceSecurityChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DataSourceSecurityChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_DefinitionAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DefinitionAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AssetLogMessageType_DefinitionDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DefinitionDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AssetLogMessageType_DefinitionEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DefinitionEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AssetLogMessageType_DocumentOpened {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DocumentOpened", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_DocumentUploaded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_DocumentUploaded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_ElementSecurityChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_ElementSecurityChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_EntryAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_EntryAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_EntryDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_EntryDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_EntryEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_EntryEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_EntryMoved {
            get {
                return ResourceManager.GetString("AssetLogMessageType_EntryMoved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_FolderAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_FolderAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_FolderDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_FolderDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AssetLogMessageType_FolderEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_FolderEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_FolderMoved {
            get {
                return ResourceManager.GetString("AssetLogMessageType_FolderMoved", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_HandbookFileAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookFileAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_HandbookFileDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookFileDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_HandbookFileEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookFileEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_HandbookPageAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookPageAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_HandbookPageDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookPageDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_HandbookPageEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_HandbookPageEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_PasswordChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_PasswordHistoryCleared {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordHistoryCleared", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_PasswordRevealed {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordRevealed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_PasswordTemplateAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordTemplateAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_PasswordTemplateDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordTemplateDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_PasswordTemplateEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordTemplateEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_PasswordTemplateSettingsChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_PasswordTemplateSettingsChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_RepositoryAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RepositoryAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_RepositoryDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RepositoryDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string AssetLogMessageType_RepositoryEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RepositoryEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_RepositorySecurityChanged {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RepositorySecurityChanged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_RoleAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RoleAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_RoleDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RoleDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_RoleEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_RoleEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_UserAdded {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserAdded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_UserDeleted {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserDeleted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_UserDisinvited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserDisinvited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_UserEdited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserEdited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_UserInvited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserInvited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_UserJoined {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserJoined", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_UserLogin {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_UserLogout {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserLogout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetLogMessageType_UserReinvited {
            get {
                return ResourceManager.GetString("AssetLogMessageType_UserReinvited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_DataSource {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_DataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_Default {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_Error {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_Error", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_Inherited {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_Inherited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_None {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateEnforcement_Warning {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateEnforcement_Warning", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateSelection_Custom {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_Custom", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateSelection_DataSource {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_DataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateSelection_Default {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateSelection_Inherited {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_Inherited", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetPasswordTemplateSelection_None {
            get {
                return ResourceManager.GetString("AssetPasswordTemplateSelection_None", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetSecurityCategory_Attachments {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Attachments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetSecurityCategory_Auditing {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Auditing", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetSecurityCategory_Definitions {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Definitions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetSecurityCategory_General {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_General", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetSecurityCategory_Handbooks {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Handbooks", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AssetSecurityCategory_Security {
            get {
                return ResourceManager.GetString("AssetSecurityCategory_Security", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AuthAnvilPasswordServerListMode_All {
            get {
                return ResourceManager.GetString("AuthAnvilPasswordServerListMode_All", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AuthAnvilPasswordServerListMode_Private {
            get {
                return ResourceManager.GetString("AuthAnvilPasswordServerListMode_Private", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AuthAnvilPasswordServerListMode_Public {
            get {
                return ResourceManager.GetString("AuthAnvilPasswordServerListMode_Public", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AuthentificationLevel_ConnectDontWarnMe {
            get {
                return ResourceManager.GetString("AuthentificationLevel_ConnectDontWarnMe", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AuthentificationLevel_DontConnect {
            get {
                return ResourceManager.GetString("AuthentificationLevel_DontConnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AuthentificationLevel_WarnMe {
            get {
                return ResourceManager.GetString("AuthentificationLevel_WarnMe", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AutoUpdateType_All {
            get {
                return ResourceManager.GetString("AutoUpdateType_All", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AutoUpdateType_Beta {
            get {
                return ResourceManager.GetString("AutoUpdateType_Beta", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AutoUpdateType_Default {
            get {
                return ResourceManager.GetString("AutoUpdateType_Default", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AutoUpdateType_MajorOnly {
            get {
                return ResourceManager.GetString("AutoUpdateType_MajorOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string AutoWrapMode_Dos {
            get {
                return ResourceManager.GetString("AutoWrapMode_Dos", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
