/*
 * Client-side SOAP calls for favorites, adding, reading, updating and deactivating secrets, secret
 * templates, password generation, the service version and folders. Each operation has a blocking
 * method, a pair of Async overloads and a private relay that raises a completed event. Arguments
 * are packed in parameter order into an object array and handed to the Invoke or InvokeAsync
 * method of SoapHttpClientProtocol, and the reply's first element is cast to the result type. Per
 * operation, the class keeps a lazily created SendOrPostCallback field and an event. A handler
 * must be attached to that event before a completion arrives, or the async result is lost.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an async SearchSecretsByFolderLegacy call finishes. InvokeAsync posts it
        /// through the SendOrPostCallback, so it runs on the context captured at the call, not on
        /// the worker thread. If no handler is attached to SearchSecretsByFolderLegacyCompleted, the result is dropped and nothing is
        /// raised.
        /// </summary>
        private void OnSearchSecretsByFolderLegacyOperationCompleted(object arg) {
            // The subscriber check also covers failures: with no handler attached, any exception
            // carried in invokeArgs.Error is dropped along with the result and never surfaces.
            if (this.SearchSecretsByFolderLegacyCompleted != null) {
                // SendOrPostCallback types its state only as object. The cast works because
                // InvokeAsync always passes an InvokeCompletedEventArgs back to the callback it
                // was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. A server fault
                // or transport error shows up in Error instead of being thrown, so handlers should
                // check Error and Cancelled before they read the result.
                this.SearchSecretsByFolderLegacyCompleted(this, new SearchSecretsByFolderLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first string is the SOAP action sent with the request. Wrapped means the parameters
        /// become child elements of one element named after the method, in the request namespace.
        /// Literal means no SOAP encoding type annotations are added. The synchronous methods below
        /// all use this same attribute shape.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetFavorites", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetFavoritesResult GetFavorites(string token, bool includeRestricted) {
            // Invoke finds this method's SOAP metadata by the name string. That string must stay
            // equal to the C# method name, or the call fails when it is made. Invoke blocks the
            // calling thread until a reply arrives or the proxy's Timeout elapses.
            object[] results = this.Invoke("GetFavorites", new object[] {
                        token,
                        includeRestricted});
            // A reply that is a SOAP fault makes Invoke throw a SoapException before this line.
            // The cast therefore runs only on a successful reply, and the return value sits in
            // element zero.
            return ((GetFavoritesResult)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState. Completion is reported only
        /// through the GetFavoritesCompleted event.
        /// </summary>
        public void GetFavoritesAsync(string token, bool includeRestricted) {
            this.GetFavoritesAsync(token, includeRestricted, null);
        }
        
        /// <summary>
        /// Whatever is passed as userState comes back as UserState in the completed event args.
        /// This lets one handler tell apart several GetFavorites calls in flight, and the same
        /// object can be given to CancelAsync to cancel this call.
        /// </summary>
        public void GetFavoritesAsync(string token, bool includeRestricted, object userState) {
            // The delegate is created on the first async call and reused by every later call on
            // this proxy instance. Because it is bound to this instance, completions are always
            // routed through this object's GetFavoritesCompleted event.
            if ((this.GetFavoritesOperationCompleted == null)) {
                this.GetFavoritesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFavoritesOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the server. The array order, token
            // then includeRestricted, must match the parameter order of the synchronous
            // GetFavorites, because that method's signature drives serialization.
            this.InvokeAsync("GetFavorites", new object[] {
                        token,
                        includeRestricted}, this.GetFavoritesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same completion pattern as above. The server's answer reaches callers only through GetFavoritesCompleted,
        /// so with no subscriber the result of the call is lost.
        /// </summary>
        private void OnGetFavoritesOperationCompleted(object arg) {
            if ((this.GetFavoritesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFavoritesCompleted(this, new GetFavoritesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UpdateIsFavorite sends a secret id and a flag. It returns only a WebServiceResult, so no
        /// updated favorites list comes back, and callers that show one must fetch it again.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateIsFavorite", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateIsFavorite(string token, int secretId, bool isFavorite) {
            // The three values are serialized as wrapped child elements in this order. Swapping
            // secretId and isFavorite here would not match the parameters the metadata describes.
            object[] results = this.Invoke("UpdateIsFavorite", new object[] {
                        token,
                        secretId,
                        isFavorite});
            // WebServiceResult is also the return type of UpdateSecret, DeactivateSecret and
            // FolderUpdate, so result handling for these state-changing calls can be shared.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// With a null userState, a handler cannot tell which of several concurrent
        /// UpdateIsFavorite calls finished. Use the four-argument overload when more than one may
        /// be pending.
        /// </summary>
        public void UpdateIsFavoriteAsync(string token, int secretId, bool isFavorite) {
            this.UpdateIsFavoriteAsync(token, secretId, isFavorite, null);
        }
        
        /// <summary>
        /// UpdateIsFavoriteOperationCompleted is cached lazily like the other callbacks. Without it, every call would allocate a
        /// new delegate.
        /// </summary>
        public void UpdateIsFavoriteAsync(string token, int secretId, bool isFavorite, object userState) {
            if ((this.UpdateIsFavoriteOperationCompleted == null)) {
                this.UpdateIsFavoriteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIsFavoriteOperationCompleted);
            }
            // secretId and isFavorite are boxed into the array when this line runs. A later change
            // to the caller's variables does not alter the request that was already queued.
            this.InvokeAsync("UpdateIsFavorite", new object[] {
                        token,
                        secretId,
                        isFavorite}, this.UpdateIsFavoriteOperationCompleted, userState);
        }
        
        private void OnUpdateIsFavoriteOperationCompleted(object arg) {
            // The check runs at completion time, not when the call starts. A handler attached
            // after UpdateIsFavoriteAsync returns but before the reply arrives still receives the
            // result.
            if ((this.UpdateIsFavoriteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIsFavoriteCompleted(this, new UpdateIsFavoriteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The secret's content is sent as two separate arrays, field ids and item values. Nothing
        /// in this proxy checks that they have equal length or are non-null, so they are serialized
        /// exactly as given.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddSecretResult AddSecret(string token, int secretTypeId, string secretName, int[] secretFieldIds, string[] secretItemValues, int folderId) {
            // Six values in declared order: token, secretTypeId, secretName, secretFieldIds,
            // secretItemValues, folderId. The array order must follow the method's parameter list.
            object[] results = this.Invoke("AddSecret", new object[] {
                        token,
                        secretTypeId,
                        secretName,
                        secretFieldIds,
                        secretItemValues,
                        folderId});
            // AddSecretResult is also what AddNewSecret returns, so callers can handle both ways
            // of adding a secret with the same code.
            return ((AddSecretResult)(results[0]));
        }
        
        public void AddSecretAsync(string token, int secretTypeId, string secretName, int[] secretFieldIds, string[] secretItemValues, int folderId) {
            // This forwards a null userState. Completion can only be matched to this call if no
            // other AddSecret call is pending.
            this.AddSecretAsync(token, secretTypeId, secretName, secretFieldIds, secretItemValues, folderId, null);
        }
        
        /// <summary>
        /// The userState comes back unchanged in AddSecretCompletedEventArgs.UserState, and the
        /// event is raised on the context captured when this method is called.
        /// </summary>
        public void AddSecretAsync(string token, int secretTypeId, string secretName, int[] secretFieldIds, string[] secretItemValues, int folderId, object userState) {
            if ((this.AddSecretOperationCompleted == null)) {
                this.AddSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecretOperationCompleted);
            }
            // The array holds references to the caller's secretFieldIds and secretItemValues
            // arrays alongside the boxed ids, in the same order as the synchronous AddSecret.
            this.InvokeAsync("AddSecret", new object[] {
                        token,
                        secretTypeId,
                        secretName,
                        secretFieldIds,
                        secretItemValues,
                        folderId}, this.AddSecretOperationCompleted, userState);
        }
        
        private void OnAddSecretOperationCompleted(object arg) {
            // For this operation the event field is AddSecretCompletedEvent. The relay raises
            // exactly that member, so a handler attached to any other event never sees AddSecret
            // results.
            if ((this.AddSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance. A handler shared by several proxies can use
                // it to tell which client finished.
                this.AddSecretCompletedEvent(this, new AddSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike AddSecret, this operation sends a whole Secret object. XmlSerializer writes its
        /// public members as nested elements inside the wrapper element.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddNewSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddSecretResult AddNewSecret(string token, Secret secret) {
            // The token comes first and the Secret second, matching the parameter order of
            // AddNewSecret.
            object[] results = this.Invoke("AddNewSecret", new object[] {
                        token,
                        secret});
            return ((AddSecretResult)(results[0]));
        }
        
        public void AddNewSecretAsync(string token, Secret secret) {
            // This passes a null userState to the overload below, so the result is reported only
            // through AddNewSecretCompletedEvent.
            this.AddNewSecretAsync(token, secret, null);
        }
        
        public void AddNewSecretAsync(string token, Secret secret, object userState) {
            // The callback is cached lazily like the others, so it is allocated once per proxy
            // instead of once per call.
            if ((this.AddNewSecretOperationCompleted == null)) {
                this.AddNewSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNewSecretOperationCompleted);
            }
            this.InvokeAsync("AddNewSecret", new object[] {
                        token,
                        secret}, this.AddNewSecretOperationCompleted, userState);
        }
        
        private void OnAddNewSecretOperationCompleted(object arg) {
            // With no handler on AddNewSecretCompletedEvent, the AddSecretResult and any error are
            // discarded here.
            if ((this.AddNewSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddNewSecretCompletedEvent(this, new AddNewSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetNewSecret sends a template id and a folder id, but no secret id. The reply is a
        /// GetSecretResult.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetNewSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetNewSecret(string token, int secretTypeId, int folderId) {
            // The order is token, secretTypeId, folderId. Two adjacent int parameters make an
            // ordering mistake compile silently, so keep this array aligned with the signature.
            object[] results = this.Invoke("GetNewSecret", new object[] {
                        token,
                        secretTypeId,
                        folderId});
            // The reply's first element is cast to GetSecretResult. A reply of another type would
            // throw InvalidCastException here.
            return ((GetSecretResult)(results[0]));
        }
        
        public void GetNewSecretAsync(string token, int secretTypeId, int folderId) {
            this.GetNewSecretAsync(token, secretTypeId, folderId, null);
        }
        
        public void GetNewSecretAsync(string token, int secretTypeId, int folderId, object userState) {
            // The callback is created the first time any GetNewSecretAsync overload runs and is
            // reused after that.
            if ((this.GetNewSecretOperationCompleted == null)) {
                this.GetNewSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewSecretOperationCompleted);
            }
            // The same three values as the synchronous call, plus the cached callback and
            // userState, go to InvokeAsync, which returns without waiting.
            this.InvokeAsync("GetNewSecret", new object[] {
                        token,
                        secretTypeId,
                        folderId}, this.GetNewSecretOperationCompleted, userState);
        }
        
        private void OnGetNewSecretOperationCompleted(object arg) {
            // Results go out through GetNewSecretCompletedEvent only. Attach a handler before
            // calling GetNewSecretAsync if the result is needed.
            if ((this.GetNewSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewSecretCompletedEvent(this, new GetNewSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetSecretTemplateFields takes only a token and a template id. The reply is wrapped in
        /// GetSecretTemplateFieldsResult.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretTemplateFields", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretTemplateFieldsResult GetSecretTemplateFields(string token, int secretTypeId) {
            // Two values, token then secretTypeId, matching the parameter list.
            object[] results = this.Invoke("GetSecretTemplateFields", new object[] {
                        token,
                        secretTypeId});
            return ((GetSecretTemplateFieldsResult)(results[0]));
        }
        
        public void GetSecretTemplateFieldsAsync(string token, int secretTypeId) {
            // With a null userState, concurrent calls for different template ids can only be told
            // apart by the contents of their results.
            this.GetSecretTemplateFieldsAsync(token, secretTypeId, null);
        }
        
        public void GetSecretTemplateFieldsAsync(string token, int secretTypeId, object userState) {
            if ((this.GetSecretTemplateFieldsOperationCompleted == null)) {
                this.GetSecretTemplateFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretTemplateFieldsOperationCompleted);
            }
            // The call is queued and returns at once. The completion is later posted through
            // GetSecretTemplateFieldsOperationCompleted.
            this.InvokeAsync("GetSecretTemplateFields", new object[] {
                        token,
                        secretTypeId}, this.GetSecretTemplateFieldsOperationCompleted, userState);
        }
        
        private void OnGetSecretTemplateFieldsOperationCompleted(object arg) {
            // Without a subscriber, both the field list and any error are dropped silently.
            if ((this.GetSecretTemplateFieldsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretTemplateFieldsCompletedEvent(this, new GetSecretTemplateFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UpdateSecret sends the whole Secret, serialized like the one in AddNewSecret. Only a
        /// WebServiceResult comes back, so the caller's Secret object is the only copy of the
        /// edited values on the client.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateSecret(string token, Secret secret) {
            // The token comes first and the Secret second.
            object[] results = this.Invoke("UpdateSecret", new object[] {
                        token,
                        secret});
            return ((WebServiceResult)(results[0]));
        }
        
        public void UpdateSecretAsync(string token, Secret secret) {
            // Passes a null userState.
            this.UpdateSecretAsync(token, secret, null);
        }
        
        public void UpdateSecretAsync(string token, Secret secret, object userState) {
            // The delegate is created once and cached in UpdateSecretOperationCompleted for later
            // calls.
            if ((this.UpdateSecretOperationCompleted == null)) {
                this.UpdateSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSecretOperationCompleted);
            }
            this.InvokeAsync("UpdateSecret", new object[] {
                        token,
                        secret}, this.UpdateSecretOperationCompleted, userState);
        }
        
        private void OnUpdateSecretOperationCompleted(object arg) {
            // Completion is raised through UpdateSecretCompletedEvent. As in the other relays, the
            // sender is this proxy.
            if ((this.UpdateSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSecretCompletedEvent(this, new UpdateSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetSecretTemplates takes only the token, so the request body holds a single child
        /// element inside the wrapper.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretTemplates", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretTemplatesResult GetSecretTemplates(string token) {
            // A one-element array is still needed, because Invoke maps array positions to
            // parameters even when there is only one.
            object[] results = this.Invoke("GetSecretTemplates", new object[] {
                        token});
            // The reply's first element is cast to GetSecretTemplatesResult.
            return ((GetSecretTemplatesResult)(results[0]));
        }
        
        public void GetSecretTemplatesAsync(string token) {
            // Passes a null userState.
            this.GetSecretTemplatesAsync(token, null);
        }
        
        public void GetSecretTemplatesAsync(string token, object userState) {
            // Lazy creation of the cached callback, as in the other async overloads.
            if ((this.GetSecretTemplatesOperationCompleted == null)) {
                this.GetSecretTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretTemplatesOperationCompleted);
            }
            this.InvokeAsync("GetSecretTemplates", new object[] {
                        token}, this.GetSecretTemplatesOperationCompleted, userState);
        }
        
        private void OnGetSecretTemplatesOperationCompleted(object arg) {
            // With no handler on GetSecretTemplatesCompletedEvent, the template list is discarded.
            if ((this.GetSecretTemplatesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretTemplatesCompletedEvent(this, new GetSecretTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GeneratePassword is keyed by a secret field id, not by a secret or template id. The
        /// generated value comes back inside GeneratePasswordResult.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GeneratePassword", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GeneratePasswordResult GeneratePassword(string token, int secretFieldId) {
            // Two values, token then secretFieldId.
            object[] results = this.Invoke("GeneratePassword", new object[] {
                        token,
                        secretFieldId});
            return ((GeneratePasswordResult)(results[0]));
        }
        
        public void GeneratePasswordAsync(string token, int secretFieldId) {
            // Passes a null userState.
            this.GeneratePasswordAsync(token, secretFieldId, null);
        }
        
        public void GeneratePasswordAsync(string token, int secretFieldId, object userState) {
            // The callback is created on first use and kept for later GeneratePassword calls.
            if ((this.GeneratePasswordOperationCompleted == null)) {
                this.GeneratePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratePasswordOperationCompleted);
            }
            // InvokeAsync returns immediately, and the result arrives through
            // GeneratePasswordCompletedEvent.
            this.InvokeAsync("GeneratePassword", new object[] {
                        token,
                        secretFieldId}, this.GeneratePasswordOperationCompleted, userState);
        }
        
        private void OnGeneratePasswordOperationCompleted(object arg) {
            // Without a subscriber, the generated password and any error are dropped.
            if ((this.GeneratePasswordCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratePasswordCompletedEvent(this, new GeneratePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeactivateSecret takes a secret id and returns only a WebServiceResult, so the caller
        /// sees success or failure and no secret data.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DeactivateSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult DeactivateSecret(string token, int secretId) {
            // Two values, token then secretId.
            object[] results = this.Invoke("DeactivateSecret", new object[] {
                        token,
                        secretId});
            return ((WebServiceResult)(results[0]));
        }
        
        public void DeactivateSecretAsync(string token, int secretId) {
            // Passes a null userState.
            this.DeactivateSecretAsync(token, secretId, null);
        }
        
        public void DeactivateSecretAsync(string token, int secretId, object userState) {
            // Lazy, per-instance creation of the completion callback.
            if ((this.DeactivateSecretOperationCompleted == null)) {
                this.DeactivateSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeactivateSecretOperationCompleted);
            }
            this.InvokeAsync("DeactivateSecret", new object[] {
                        token,
                        secretId}, this.DeactivateSecretOperationCompleted, userState);
        }
        
        private void OnDeactivateSecretOperationCompleted(object arg) {
            // Completion goes out through DeactivateSecretCompletedEvent. If no handler is
            // attached, the outcome of the call is not reported anywhere.
            if ((this.DeactivateSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeactivateSecretCompletedEvent(this, new DeactivateSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// VersionGet is the only operation here that sends no token, so it can be called before
        /// any token has been obtained.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/VersionGet", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VersionGetResult VersionGet() {
            // Even with no parameters, Invoke needs an argument array, and its length of zero
            // matches the empty parameter list.
            object[] results = this.Invoke("VersionGet", new object[0]);
            return ((VersionGetResult)(results[0]));
        }
        
        public void VersionGetAsync() {
            // Forwards a null userState.
            this.VersionGetAsync(null);
        }
        
        /// <summary>
        /// The version result is raised through VersionGetCompletedEvent. A new object array is built on each call, so
        /// pending calls never share their argument arrays.
        /// </summary>
        public void VersionGetAsync(object userState) {
            // The cached callback is created on first use, as with the other operations.
            if ((this.VersionGetOperationCompleted == null)) {
                this.VersionGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVersionGetOperationCompleted);
            }
            // An empty argument array, the cached callback and userState go to InvokeAsync, which
            // returns at once.
            this.InvokeAsync("VersionGet", new object[0], this.VersionGetOperationCompleted, userState);
        }
        
        private void OnVersionGetOperationCompleted(object arg) {
            // The version result reaches callers only if VersionGetCompletedEvent has a handler
            // when the reply arrives.
            if ((this.VersionGetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VersionGetCompletedEvent(this, new VersionGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FolderGet fetches one folder by id, and the reply is wrapped in GetFolderResult.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderGet", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetFolderResult FolderGet(string token, int folderId) {
            // Two values, token then folderId.
            object[] results = this.Invoke("FolderGet", new object[] {
                        token,
                        folderId});
            return ((GetFolderResult)(results[0]));
        }
        
        public void FolderGetAsync(string token, int folderId) {
            // Passes a null userState.
            this.FolderGetAsync(token, folderId, null);
        }
        
        public void FolderGetAsync(string token, int folderId, object userState) {
            // Lazy creation of the cached callback for FolderGet.
            if ((this.FolderGetOperationCompleted == null)) {
                this.FolderGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderGetOperationCompleted);
            }
            // The call is queued and returns immediately. The folder arrives through
            // FolderGetCompletedEvent.
            this.InvokeAsync("FolderGet", new object[] {
                        token,
                        folderId}, this.FolderGetOperationCompleted, userState);
        }
        
        private void OnFolderGetOperationCompleted(object arg) {
            // Without a subscriber, the folder and any error are discarded.
            if ((this.FolderGetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FolderGetCompletedEvent(this, new FolderGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FolderUpdate sends a whole Folder object, serialized from its public members, and gets
        /// back only a WebServiceResult.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderUpdate", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult FolderUpdate(string token, Folder modifiedFolder) {
            // The token comes first and the modified Folder second.
            object[] results = this.Invoke("FolderUpdate", new object[] {
                        token,
                        modifiedFolder});
            return ((WebServiceResult)(results[0]));
        }
        
        public void FolderUpdateAsync(string token, Folder modifiedFolder) {
            // Passes a null userState.
            this.FolderUpdateAsync(token, modifiedFolder, null);
        }
        
        public void FolderUpdateAsync(string token, Folder modifiedFolder, object userState) {
            // The callback is created on first use and reused by later FolderUpdate calls.
            if ((this.FolderUpdateOperationCompleted == null)) {
                this.FolderUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderUpdateOperationCompleted);
            }
            // InvokeAsync returns without waiting, and the outcome is reported through
            // FolderUpdateCompletedEvent.
            this.InvokeAsync("FolderUpdate", new object[] {
                        token,
                        modifiedFolder}, this.FolderUpdateOperationCompleted, userState);
        }
        
        private void OnFolderUpdateOperationCompleted(object arg) {
            // If FolderUpdateCompletedEvent has no handler, success or failure of the update is
            // never reported to the caller.
            if ((this.FolderUpdateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FolderUpdateCompletedEvent(this, new FolderUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FolderGetAllChildren is keyed by a parent folder id, and the reply type GetFoldersResult
        /// holds a set of folders rather than one.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderGetAllChildren", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetFoldersResult FolderGetAllChildren(string token, int parentFolderId) {
            // Two values, token then parentFolderId.
            object[] results = this.Invoke("FolderGetAllChildren", new object[] {
                        token,
                        parentFolderId});
            // The reply's first element is cast to GetFoldersResult, and only a successful reply
            // reaches this cast.
            return ((GetFoldersResult)(results[0]));
        }
        
        public void FolderGetAllChildrenAsync(string token, int parentFolderId) {
            // Passes a null userState to the three-argument overload, so completion cannot be
            // matched by state when several calls are pending.
            this.FolderGetAllChildrenAsync(token, parentFolderId, null);
        }
    }
}
