namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompleted;
        
        public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted;
        
        public event FolderGetCompletedEventHandler FolderGetCompleted;
        
        public event FolderUpdateCompletedEventHandler FolderUpdateCompleted;
        
        public event FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompleted;
        
        public event SearchFoldersCompletedEventHandler SearchFoldersCompleted;
        
        public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted;
    }
}
