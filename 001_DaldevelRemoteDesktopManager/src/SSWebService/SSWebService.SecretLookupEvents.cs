#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetTokenIsValidCompletedEventHandler GetTokenIsValidCompleted;
        
        /// <remarks/>
        public event GetSecretLegacyCompletedEventHandler GetSecretLegacyCompleted;
        
        /// <remarks/>
        public event GetSecretCompletedEventHandler GetSecretCompleted;
        
        /// <remarks/>
        public event GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompleted;
        
        /// <remarks/>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;
        
        /// <remarks/>
        public event GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompleted;
        
        /// <remarks/>
        public event SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompleted;
        
    }
}

#pragma warning restore 1591
