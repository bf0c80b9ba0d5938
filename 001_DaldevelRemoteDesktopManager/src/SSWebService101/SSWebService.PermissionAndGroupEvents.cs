namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompleted;
        
        /// <remarks/>
        public event UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompleted;
        
        /// <remarks/>
        public event CheckInByKeyCompletedEventHandler CheckInByKeyCompleted;
        
        /// <remarks/>
        public event WhoAmICompletedEventHandler WhoAmICompleted;
        
        /// <remarks/>
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted;
        
        /// <remarks/>
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted;
        
        /// <remarks/>
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted;
    }
}
