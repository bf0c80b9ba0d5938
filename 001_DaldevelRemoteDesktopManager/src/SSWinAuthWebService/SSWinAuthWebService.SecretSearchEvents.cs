/*
 * Declares completion events on a partial SOAP HTTP client class for its secret lookup and search
 * operations, with one event and delegate type per operation.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompleted;
        
        /// <summary>
        /// Legacy and non-legacy operations have separate events, so a handler on one is not
        /// invoked through the other.
        /// </summary>
        public event GetSecretLegacyCompletedEventHandler GetSecretLegacyCompleted;
        
        public event GetSecretCompletedEventHandler GetSecretCompleted;
        
        public event GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompleted;
        
        /// <summary>
        /// Distinct from GetSecretsByFieldValueCompleted, with its own delegate type.
        /// </summary>
        public event SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompleted;
        
        public event SearchSecretsCompletedEventHandler SearchSecretsCompleted;
        
        public event SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompleted;
    }
}
