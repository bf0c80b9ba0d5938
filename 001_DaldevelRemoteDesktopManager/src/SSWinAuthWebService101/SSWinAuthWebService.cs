using System.Diagnostics;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101
{
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWinAuthWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedResultBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserScript[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument2[]))]
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        private SendOrPostCallback ApproveSecretAccessRequestOperationCompleted;
        private SendOrPostCallback DenySecretAccessRequestOperationCompleted;
        private SendOrPostCallback AddUserOperationCompleted;
        private SendOrPostCallback FolderCreateOperationCompleted;
        private SendOrPostCallback FolderExtendedCreateOperationCompleted;
        private SendOrPostCallback FolderExtendedGetOperationCompleted;
        private SendOrPostCallback FolderExtendedUpdateOperationCompleted;
        private SendOrPostCallback FolderExtendedGetNewOperationCompleted;
        private SendOrPostCallback GetSecretLegacyOperationCompleted;
        private SendOrPostCallback GetSecretOperationCompleted;
        private SendOrPostCallback GetSecretsByFieldValueOperationCompleted;
        private SendOrPostCallback SearchSecretsByFieldValueOperationCompleted;
        private SendOrPostCallback GetSecretsByExposedFieldValueOperationCompleted;
        private SendOrPostCallback SearchSecretsByExposedFieldValueOperationCompleted;
        private SendOrPostCallback SearchSecretsByExposedValuesOperationCompleted;
        private SendOrPostCallback SearchSecretsOperationCompleted;
        private SendOrPostCallback SearchSecretsLegacyOperationCompleted;
        private SendOrPostCallback SearchSecretsByFolderOperationCompleted;
        private SendOrPostCallback SearchSecretsByFolderLegacyOperationCompleted;
        private SendOrPostCallback ExpireSecretOperationCompleted;
        private SendOrPostCallback GetFavoritesOperationCompleted;
        private SendOrPostCallback UpdateIsFavoriteOperationCompleted;
        private SendOrPostCallback CheckInOperationCompleted;
        private SendOrPostCallback AddSecretOperationCompleted;
        private SendOrPostCallback AddNewSecretOperationCompleted;
        private SendOrPostCallback GetNewSecretOperationCompleted;
        private SendOrPostCallback GetSecretTemplateFieldsOperationCompleted;
        private SendOrPostCallback UpdateSecretOperationCompleted;
        private SendOrPostCallback GetSecretTemplatesOperationCompleted;
        private SendOrPostCallback GeneratePasswordOperationCompleted;
        private SendOrPostCallback DeactivateSecretOperationCompleted;
        private SendOrPostCallback VersionGetOperationCompleted;
        private SendOrPostCallback GetCheckOutStatusOperationCompleted;
        private SendOrPostCallback GetSecretAuditOperationCompleted;
        private SendOrPostCallback FolderGetOperationCompleted;
        private SendOrPostCallback FolderUpdateOperationCompleted;
        private SendOrPostCallback FolderGetAllChildrenOperationCompleted;
        private SendOrPostCallback SearchFoldersOperationCompleted;
        private SendOrPostCallback RemoveDependencyOperationCompleted;
        private SendOrPostCallback GetDependenciesOperationCompleted;
        private SendOrPostCallback AddDependencyOperationCompleted;
        private SendOrPostCallback CreateDependencyGroupForSecretOperationCompleted;
        private SendOrPostCallback GetDependencyGroupsForSecretOperationCompleted;
        private SendOrPostCallback UpdateDependencyGroupForSecretOperationCompleted;
        private SendOrPostCallback RemoveDependencyGroupForSecretOperationCompleted;
        private SendOrPostCallback DownloadFileAttachmentOperationCompleted;
        private SendOrPostCallback DownloadFileAttachmentByItemIdOperationCompleted;
        private SendOrPostCallback UploadFileAttachmentOperationCompleted;
        private SendOrPostCallback UploadFileAttachmentByItemIdOperationCompleted;
        private SendOrPostCallback ImportXMLOperationCompleted;
        private SendOrPostCallback SetCheckOutEnabledOperationCompleted;
        private SendOrPostCallback GetDistributedEnginesOperationCompleted;
        private SendOrPostCallback GetTicketSystemsOperationCompleted;
        private SendOrPostCallback AssignSiteOperationCompleted;
        private SendOrPostCallback AddSecretCustomAuditOperationCompleted;
        private SendOrPostCallback UpdateSecretPermissionOperationCompleted;
        private SendOrPostCallback CheckInByKeyOperationCompleted;
        private SendOrPostCallback WhoAmIOperationCompleted;
        private SendOrPostCallback GetAllGroupsOperationCompleted;
        private SendOrPostCallback AssignUserToGroupOperationCompleted;
        private SendOrPostCallback GetSSHLoginCredentialsOperationCompleted;
        private SendOrPostCallback GetSSHLoginCredentialsWithMachineOperationCompleted;
        private SendOrPostCallback SearchUsersOperationCompleted;
        private SendOrPostCallback GetUserOperationCompleted;
        private SendOrPostCallback UpdateUserOperationCompleted;
        private SendOrPostCallback GetSecretItemHistoryByFieldNameOperationCompleted;
        private SendOrPostCallback GetSecretPolicyForSecretOperationCompleted;
        private SendOrPostCallback AssignSecretPolicyForSecretOperationCompleted;
        private SendOrPostCallback SearchSecretPoliciesOperationCompleted;
        private SendOrPostCallback RunActiveDirectorySynchronizationOperationCompleted;
        private SendOrPostCallback AddGroupToActiveDirectorySynchronizationOperationCompleted;
        private SendOrPostCallback AddSecretPolicyOperationCompleted;
        private SendOrPostCallback GetNewSecretPolicyOperationCompleted;
        private SendOrPostCallback GetSSHCommandMenuOperationCompleted;
        private SendOrPostCallback SaveSSHCommandMenuOperationCompleted;
        private SendOrPostCallback GetAllSSHCommandMenusOperationCompleted;
        private SendOrPostCallback DeleteSSHCommandMenuOperationCompleted;
        private SendOrPostCallback RestoreSSHCommandMenuOperationCompleted;
        private SendOrPostCallback ValidateTwoFactorOperationCompleted;
        private SendOrPostCallback AddScriptOperationCompleted;
        private SendOrPostCallback GetAllScriptsOperationCompleted;
        private SendOrPostCallback GetScriptOperationCompleted;
        private SendOrPostCallback UpdateScriptOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public SSWinAuthWebService()
        {
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (this.IsLocalFileSystemWebService(base.Url)
                    && !this.useDefaultCredentialsSetExplicitly
                    && !this.IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event ApproveSecretAccessRequestCompletedEventHandler ApproveSecretAccessRequestCompleted;

        public event DenySecretAccessRequestCompletedEventHandler DenySecretAccessRequestCompleted;

        public event AddUserCompletedEventHandler AddUserCompleted;
    }
}
