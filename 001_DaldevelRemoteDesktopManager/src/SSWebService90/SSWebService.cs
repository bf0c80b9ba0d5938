/*
 * Declares seven public events on a partial SOAP HTTP client class, named for token, secret,
 * check-out, password and field-value search operations; each event's delegate type sets the
 * signature its handlers must have.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService90 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event GetTokenIsValidCompletedEventHandler GetTokenIsValidCompleted;
        
        /// <summary>
        /// This is a separate event from GetSecretCompleted, so a handler subscribed to one is not
        /// attached to the other.
        /// </summary>
        public event GetSecretLegacyCompletedEventHandler GetSecretLegacyCompleted;
        
        public event GetSecretCompletedEventHandler GetSecretCompleted;

        public event GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompleted;

        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;

        public event GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompleted;

        public event SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompleted;
    }
}
