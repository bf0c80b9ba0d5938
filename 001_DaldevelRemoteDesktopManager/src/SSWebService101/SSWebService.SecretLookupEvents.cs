/*
 * Declares the completion events of a SOAP HTTP client proxy class, one event per service
 * operation named in it, so callers can attach handlers for those operations' results.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService101
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here is a field-like event: its backing delegate is null until a handler
        /// subscribes, and += or -= add or remove handlers.
        /// </summary>
        public event ImpersonateUserCompletedEventHandler ImpersonateUserCompleted;
        
        public event AuthenticateRADIUSCompletedEventHandler AuthenticateRADIUSCompleted;
        
        public event GetTokenIsValidCompletedEventHandler GetTokenIsValidCompleted;
        
        /// <summary>
        /// The legacy and current secret lookups have separate events, so a handler attached to one
        /// is not invoked for the other.
        /// </summary>
        public event GetSecretLegacyCompletedEventHandler GetSecretLegacyCompleted;
        
        public event GetSecretCompletedEventHandler GetSecretCompleted;
        
        public event GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompleted;
        
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;
        
        public event GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompleted;
        
        /// <summary>
        /// The Get and Search variants likewise each have their own event.
        /// </summary>
        public event SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompleted;
        
        public event GetSecretsByExposedFieldValueCompletedEventHandler GetSecretsByExposedFieldValueCompleted;
        
        public event SearchSecretsByExposedFieldValueCompletedEventHandler SearchSecretsByExposedFieldValueCompleted;
        
        public event SearchSecretsByExposedValuesCompletedEventHandler SearchSecretsByExposedValuesCompleted;
        
        public event AddUserCompletedEventHandler AddUserCompleted;
        
        public event SearchSecretsCompletedEventHandler SearchSecretsCompleted;
    }
}
