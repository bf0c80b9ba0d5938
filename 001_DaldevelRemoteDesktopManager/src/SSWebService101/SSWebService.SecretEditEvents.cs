namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetNewSecretCompletedEventHandler GetNewSecretCompleted;
        
        
        /// <remarks/>
        public event GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompleted;
        
        
        /// <remarks/>
        public event UpdateSecretCompletedEventHandler UpdateSecretCompleted;
        
        
        /// <remarks/>
        public event GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompleted;
        
        
        /// <remarks/>
        public event GeneratePasswordCompletedEventHandler GeneratePasswordCompleted;
        
        
        /// <remarks/>
        public event DeactivateSecretCompletedEventHandler DeactivateSecretCompleted;
        
        
        /// <remarks/>
        public event VersionGetCompletedEventHandler VersionGetCompleted;
    }
}
