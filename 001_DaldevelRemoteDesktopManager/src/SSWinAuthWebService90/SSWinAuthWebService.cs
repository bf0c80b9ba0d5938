namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWinAuthWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dependency[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument[]))]
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ApproveSecretAccessRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DenySecretAccessRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback FolderCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecretLegacyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecretOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecretsByFieldValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchSecretsByFieldValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchSecretsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchSecretsLegacyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchSecretsByFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchSecretsByFolderLegacyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExpireSecretOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFavoritesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateIsFavoriteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckInOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSecretOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNewSecretOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewSecretOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecretTemplateFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSecretOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecretTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeactivateSecretOperationCompleted;
        
        private System.Threading.SendOrPostCallback VersionGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckOutStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecretAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback FolderGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FolderUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback FolderGetAllChildrenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveDependencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDependenciesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDependencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFileAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFileAttachmentByItemIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileAttachmentByItemIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCheckOutEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignAgentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSecretCustomAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSecretPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckInByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback WhoAmIOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback AssignUserToGroupOperationCompleted;

        private System.Threading.SendOrPostCallback GetSSHLoginCredentialsOperationCompleted;

        private System.Threading.SendOrPostCallback GetSSHLoginCredentialsWithMachineOperationCompleted;

        private System.Threading.SendOrPostCallback SearchUsersOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetSecretItemHistoryByFieldNameOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public SSWinAuthWebService() {
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ApproveSecretAccessRequestCompletedEventHandler ApproveSecretAccessRequestCompleted;
        
        public event DenySecretAccessRequestCompletedEventHandler DenySecretAccessRequestCompleted;
        
        public event AddUserCompletedEventHandler AddUserCompleted;
        
        public event FolderCreateCompletedEventHandler FolderCreateCompleted;
    }
}
