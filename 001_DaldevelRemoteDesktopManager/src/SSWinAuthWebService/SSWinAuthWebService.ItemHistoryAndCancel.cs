/*
 * Part of a SOAP client for a secret-server web service: it sends the item-history lookup by field
 * name either synchronously or asynchronously, and turns each finished asynchronous call into a
 * typed completion event. The synchronous call blocks in Invoke and unwraps the first result. The
 * asynchronous path hands the arguments, a cached callback and the caller's state to InvokeAsync,
 * which later calls the matching On...Completed method. A helper decides whether a URL points at a
 * local development server.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous update-user call finishes. If no handler is subscribed it does
        /// nothing; otherwise it copies the results, error, cancel flag and user state into
        /// UpdateUserCompletedEventArgs.
        /// </summary>
        private void OnUpdateUserOperationCompleted(object arg) {
            UpdateUserCompletedEventHandler handler = this.UpdateUserCompletedEvent; 
            if ((handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserCompletedEvent(this, new UpdateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretItemHistoryByFieldName", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SecretItemHistoryResult GetSecretItemHistoryByFieldName(int secretId, string fieldDisplayName) {
            object[] results = this.Invoke("GetSecretItemHistoryByFieldName", new object[] {
                        secretId,
                        fieldDisplayName});
            // The wrapped response carries a single return value, so only the first element is
            // cast.
            return ((SecretItemHistoryResult)(results[0]));
        }
        
        public void GetSecretItemHistoryByFieldNameAsync(int secretId, string fieldDisplayName) {
            this.GetSecretItemHistoryByFieldNameAsync(secretId, fieldDisplayName, null);
        }
        
        public void GetSecretItemHistoryByFieldNameAsync(int secretId, string fieldDisplayName, object userState) {
            // The callback delegate is created on the first asynchronous call and reused
            // afterwards, so every call of this operation reports through the same method.
            if ((this.GetSecretItemHistoryByFieldNameOperationCompleted == null)) {
                this.GetSecretItemHistoryByFieldNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretItemHistoryByFieldNameOperationCompleted);
            }
            this.InvokeAsync("GetSecretItemHistoryByFieldName", new object[] {
                        secretId,
                        fieldDisplayName}, this.GetSecretItemHistoryByFieldNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// The userState carried through lets a caller with several calls in flight match each
        /// completion to its request.
        /// </summary>
        private void OnGetSecretItemHistoryByFieldNameOperationCompleted(object arg) {
            GetSecretItemHistoryByFieldNameCompletedEventHandler handler = this.GetSecretItemHistoryByFieldNameCompletedEvent; 
            if ((handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretItemHistoryByFieldNameCompletedEvent(this, new GetSecretItemHistoryByFieldNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Makes the base cancellation public; userState must be the same object that was passed to
        /// the Async call it should stop.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty address counts as not local instead of throwing.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed address makes the Uri constructor throw UriFormatException,
            // which is not caught here.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
