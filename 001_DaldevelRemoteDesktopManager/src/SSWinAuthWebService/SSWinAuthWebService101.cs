namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompleted;
        
        /// <remarks/>
        public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted;
        
        /// <remarks/>
        public event FolderGetCompletedEventHandler FolderGetCompleted;
        
        /// <remarks/>
        public event FolderUpdateCompletedEventHandler FolderUpdateCompleted;
        
        /// <remarks/>
        public event FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompleted;
        
        /// <remarks/>
        public event SearchFoldersCompletedEventHandler SearchFoldersCompleted;
        
        /// <remarks/>
        public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted;
    }
}
