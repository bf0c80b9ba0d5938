#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompleted;
        
        /// <remarks/>
        public event ExpireSecretCompletedEventHandler ExpireSecretCompleted;
        
        /// <remarks/>
        public event GetFavoritesCompletedEventHandler GetFavoritesCompleted;
        
        /// <remarks/>
        public event UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompleted;
        
        /// <remarks/>
        public event CheckInCompletedEventHandler CheckInCompleted;
        
        /// <remarks/>
        public event AddSecretCompletedEventHandler AddSecretCompleted;
        
        /// <remarks/>
        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted;
    }
}

#pragma warning restore 1591
