/*
 * Declares seven events on a partial SOAP client proxy derived from SoapHttpClientProtocol, one
 * each for adding, fetching, updating and deactivating secrets, listing templates and their
 * fields, and generating passwords, each typed by its own handler delegate.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Field-like events stay null until a handler is attached, so raising one needs a null
        /// check first.
        /// </summary>
        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted;
        
        public event GetNewSecretCompletedEventHandler GetNewSecretCompleted;
        
        public event GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompleted;
        
        public event UpdateSecretCompletedEventHandler UpdateSecretCompleted;
        
        public event GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompleted;
        
        public event GeneratePasswordCompletedEventHandler GeneratePasswordCompleted;
        
        public event DeactivateSecretCompletedEventHandler DeactivateSecretCompleted;
    }
}
