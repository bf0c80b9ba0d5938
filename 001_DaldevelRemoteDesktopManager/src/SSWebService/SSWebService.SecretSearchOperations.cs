/*
 * Acts as a client for a set of remote SOAP operations: validating a token, reading a secret and
 * its check-out status, changing a password, adding a user, and several secret searches. Each
 * operation follows one pattern. A blocking method sends the request through Invoke and casts the
 * first reply slot. An Async pair starts the same request in the background, with the shorter
 * overload passing a null user state. A private handler turns the finished call into the
 * operation's Completed event. The per-operation callback fields are created on first use and then
 * reused by every later asynchronous call on the same proxy instance.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService {
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation in the given namespace, holding one child element per parameter in declaration
        /// order. The SOAPAction header carries the first string. Invoke finds this attribute by
        /// the C# method name, so the method name and the string passed to Invoke must stay
        /// identical.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetTokenIsValid", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TokenIsValidResult GetTokenIsValid(string token) {
            // The object array must list the arguments in the same order and number as the
            // method's parameters, because the serializer maps them by position. Invoke blocks the
            // calling thread until the reply arrives. A SOAP fault from the server comes back as
            // an exception from Invoke, not as a result.
            object[] results = this.Invoke("GetTokenIsValid", new object[] {
                        token});
            // results[0] holds the deserialized return value. Later slots would carry out or ref
            // parameters, which this signature has none of. A reply of another type would fail
            // here with an InvalidCastException.
            return ((TokenIsValidResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTokenIsValidAsync(string token) {
            // Forwarding null as the user state means the completion event cannot tell apart two
            // GetTokenIsValid calls started this way.
            this.GetTokenIsValidAsync(token, null);
        }
        
        /// <remarks/>
        public void GetTokenIsValidAsync(string token, object userState) {
            // The SendOrPostCallback is built only once per proxy and cached in the field, so
            // repeated async calls do not allocate a new delegate each time.
            if ((this.GetTokenIsValidOperationCompleted == null)) {
                // The cached delegate points at the private handler below, which is the only link
                // between InvokeAsync finishing and the public GetTokenIsValidCompleted event.
                this.GetTokenIsValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTokenIsValidOperationCompleted);
            }
            // InvokeAsync returns at once. The outcome, including any error or cancellation, is
            // delivered later to the callback, posted through the synchronization context that was
            // current when this method was called, rather than being thrown here.
            this.InvokeAsync("GetTokenIsValid", new object[] {
                        token}, this.GetTokenIsValidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background GetTokenIsValid call finishes. If nothing is held in GetTokenIsValidCompleted, the
        /// result, error or cancellation is dropped without notice.
        /// </summary>
        private void OnGetTokenIsValidOperationCompleted(object arg) {
            // Subscribers are checked at completion time, not when the call started, so a handler
            // attached after GetTokenIsValidAsync but before the reply arrives still receives it.
            if ((this.GetTokenIsValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, Error, Cancelled flag and caller's userState are copied
                // unchanged into the typed event args. For example, a call started with userState
                // "a" arrives with UserState "a".
                this.GetTokenIsValidCompleted(this, new GetTokenIsValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecretLegacy(string token, int secretId) {
            // The secret id travels as an int element next to the token, in the order given here.
            object[] results = this.Invoke("GetSecretLegacy", new object[] {
                        token,
                        secretId});
            // The reply is cast to GetSecretResult, the same result type that GetSecret returns,
            // so callers can handle both operations' replies with one code path.
            return ((GetSecretResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecretLegacyAsync(string token, int secretId) {
            // With no user state, overlapping GetSecretLegacyAsync calls all report a null
            // UserState in their completion events.
            this.GetSecretLegacyAsync(token, secretId, null);
        }
        
        /// <remarks/>
        public void GetSecretLegacyAsync(string token, int secretId, object userState) {
            // The callback is created lazily on the first asynchronous GetSecretLegacy request and
            // shared by every later one on this proxy.
            if ((this.GetSecretLegacyOperationCompleted == null)) {
                this.GetSecretLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretLegacyOperationCompleted);
            }
            // Errors from the background request are not thrown here; they reach
            // GetSecretLegacyCompleted through the event args' Error.
            this.InvokeAsync("GetSecretLegacy", new object[] {
                        token,
                        secretId}, this.GetSecretLegacyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background GetSecretLegacy call finishes. The completion is raised only when
        /// GetSecretLegacyCompleted holds a handler.
        /// </summary>
        private void OnGetSecretLegacyOperationCompleted(object arg) {
            // If nobody subscribes to GetSecretLegacyCompleted, the returned secret is discarded
            // once the request finishes.
            if ((this.GetSecretLegacyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretLegacyCompleted(this, new GetSecretLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecret(string token, int secretId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses) {
            // loadSettingsAndPermissions is marked IsNullable, so a null value is sent as an
            // element flagged xsi:nil rather than being left out, while true or false is sent as
            // the literal text. codeResponses is a plain array and is serialized in the fourth
            // position.
            object[] results = this.Invoke("GetSecret", new object[] {
                        token,
                        secretId,
                        loadSettingsAndPermissions,
                        codeResponses});
            // The first slot is cast to GetSecretResult. A server reply of another shape surfaces
            // here as an InvalidCastException, not as a SOAP fault.
            return ((GetSecretResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecretAsync(string token, int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses) {
            // The four operation arguments are passed through unchanged; only a null user state is
            // added.
            this.GetSecretAsync(token, secretId, loadSettingsAndPermissions, codeResponses, null);
        }
        
        /// <remarks/>
        public void GetSecretAsync(string token, int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses, object userState) {
            // The same lazily built delegate serves every GetSecret call made asynchronously on
            // this instance.
            if ((this.GetSecretOperationCompleted == null)) {
                this.GetSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretOperationCompleted);
            }
            // The argument array must match the blocking GetSecret's parameter order exactly,
            // because both calls resolve to the same operation description by name.
            this.InvokeAsync("GetSecret", new object[] {
                        token,
                        secretId,
                        loadSettingsAndPermissions,
                        codeResponses}, this.GetSecretOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background GetSecret call finishes. The completion is raised only when GetSecretCompleted
        /// holds a handler.
        /// </summary>
        private void OnGetSecretOperationCompleted(object arg) {
            // The typed GetSecretCompletedEventArgs is only constructed when a subscriber exists,
            // so an unsubscribed call does no unwrapping.
            if ((this.GetSecretCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretCompleted(this, new GetSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetCheckOutStatus", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCheckOutStatusResult GetCheckOutStatus(string token, int secretId) {
            // GetCheckOutStatus sends just the token and the secret id, in that order.
            object[] results = this.Invoke("GetCheckOutStatus", new object[] {
                        token,
                        secretId});
            // The reply slot is cast to GetCheckOutStatusResult; nothing else from the response is
            // read.
            return ((GetCheckOutStatusResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetCheckOutStatusAsync(string token, int secretId) {
            this.GetCheckOutStatusAsync(token, secretId, null);
        }
        
        /// <remarks/>
        public void GetCheckOutStatusAsync(string token, int secretId, object userState) {
            // The callback field is created on the first asynchronous GetCheckOutStatus call and
            // reused afterwards.
            if ((this.GetCheckOutStatusOperationCompleted == null)) {
                this.GetCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckOutStatusOperationCompleted);
            }
            // The request is queued and the method returns immediately; the status arrives only
            // through GetCheckOutStatusCompleted.
            this.InvokeAsync("GetCheckOutStatus", new object[] {
                        token,
                        secretId}, this.GetCheckOutStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background GetCheckOutStatus call finishes. The completion is raised only
        /// when GetCheckOutStatusCompleted holds a handler.
        /// </summary>
        private void OnGetCheckOutStatusOperationCompleted(object arg) {
            if ((this.GetCheckOutStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckOutStatusCompleted(this, new GetCheckOutStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ChangePassword", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ChangePassword(string token, string currentPassword, string newPassword) {
            // Both passwords travel as plain string parameters inside the SOAP body, after the
            // token.
            object[] results = this.Invoke("ChangePassword", new object[] {
                        token,
                        currentPassword,
                        newPassword});
            // The outcome comes back as a general WebServiceResult, the same type AddUser returns.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(string token, string currentPassword, string newPassword) {
            // The null user state added here leaves concurrent password changes indistinguishable
            // in the completion event.
            this.ChangePasswordAsync(token, currentPassword, newPassword, null);
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(string token, string currentPassword, string newPassword, object userState) {
            // The completion delegate is created only once per proxy, on the first asynchronous
            // password change.
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            // Argument order is token, current password, then new password; swapping the last two
            // would send them to the wrong elements.
            this.InvokeAsync("ChangePassword", new object[] {
                        token,
                        currentPassword,
                        newPassword}, this.ChangePasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background ChangePassword call finishes. The completion is raised only when
        /// ChangePasswordCompleted holds a handler.
        /// </summary>
        private void OnChangePasswordOperationCompleted(object arg) {
            // A failed password change reported asynchronously is silently lost when
            // ChangePasswordCompleted has no handler.
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretsByFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretsByFieldValueResult GetSecretsByFieldValue(string token, string fieldName, string searchTerm, bool showDeleted) {
            // showDeleted is a non-nullable bool, so it is always serialized as true or false,
            // unlike the nullable flags on SearchSecrets.
            object[] results = this.Invoke("GetSecretsByFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted});
            // The result type here is GetSecretsByFieldValueResult, not the SearchSecretsResult
            // that the other search operations return.
            return ((GetSecretsByFieldValueResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecretsByFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted) {
            this.GetSecretsByFieldValueAsync(token, fieldName, searchTerm, showDeleted, null);
        }
        
        /// <remarks/>
        public void GetSecretsByFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, object userState) {
            // The delegate for this search is built once and then shared by all asynchronous
            // field-value lookups.
            if ((this.GetSecretsByFieldValueOperationCompleted == null)) {
                this.GetSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretsByFieldValueOperationCompleted);
            }
            // The argument array mirrors the blocking method: token, field name, search term,
            // showDeleted.
            this.InvokeAsync("GetSecretsByFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted}, this.GetSecretsByFieldValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background GetSecretsByFieldValue call finishes. The completion is raised
        /// only when GetSecretsByFieldValueCompleted holds a handler.
        /// </summary>
        private void OnGetSecretsByFieldValueOperationCompleted(object arg) {
            // The results reach callers only through GetSecretsByFieldValueCompleted, and only if
            // a handler is attached when the reply arrives.
            if ((this.GetSecretsByFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretsByFieldValueCompleted(this, new GetSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFieldValue(string token, string fieldName, string searchTerm, bool showDeleted, bool showRestricted) {
            // This variant adds showRestricted as a fifth, always-present boolean after
            // showDeleted.
            object[] results = this.Invoke("SearchSecretsByFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted});
            // The reply is read as a SearchSecretsResult, which all the secret search operations
            // below share.
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchSecretsByFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, bool showRestricted) {
            this.SearchSecretsByFieldValueAsync(token, fieldName, searchTerm, showDeleted, showRestricted, null);
        }
        
        /// <remarks/>
        public void SearchSecretsByFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, bool showRestricted, object userState) {
            // The callback field is initialized on first use and reused afterwards.
            if ((this.SearchSecretsByFieldValueOperationCompleted == null)) {
                this.SearchSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFieldValueOperationCompleted);
            }
            // Both boolean flags are boxed into the array in positions four and five, matching the
            // blocking overload.
            this.InvokeAsync("SearchSecretsByFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted}, this.SearchSecretsByFieldValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background SearchSecretsByFieldValue call finishes. The completion is raised
        /// only when SearchSecretsByFieldValueCompleted holds a handler.
        /// </summary>
        private void OnSearchSecretsByFieldValueOperationCompleted(object arg) {
            // Errors and cancellation travel inside the event args rather than being raised as
            // exceptions on this path.
            if ((this.SearchSecretsByFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByFieldValueCompleted(this, new SearchSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddUser(string token, User newUser) {
            // newUser is a complex object that XmlSerializer writes as a nested element under the
            // wrapped AddUser request.
            object[] results = this.Invoke("AddUser", new object[] {
                        token,
                        newUser});
            // Like ChangePassword, the outcome is a generic WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserAsync(string token, User newUser) {
            this.AddUserAsync(token, newUser, null);
        }
        
        /// <remarks/>
        public void AddUserAsync(string token, User newUser, object userState) {
            // The callback is created once and cached for all later asynchronous AddUser calls.
            if ((this.AddUserOperationCompleted == null)) {
                this.AddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserOperationCompleted);
            }
            // The user object is only referenced in the argument array, not copied, until the
            // background request serializes it.
            this.InvokeAsync("AddUser", new object[] {
                        token,
                        newUser}, this.AddUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background AddUser call finishes. The completion is raised only when AddUserCompleted
        /// holds a handler.
        /// </summary>
        private void OnAddUserOperationCompleted(object arg) {
            // Without a subscriber on AddUserCompleted, the result of adding the user is never
            // seen by the caller.
            if ((this.AddUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCompleted(this, new AddUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecrets", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecrets(string token, string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeRestricted) {
            // includeDeleted and includeRestricted are nullable and marked IsNullable, so null is
            // sent as an xsi:nil element. For example, (null, true) sends one nil element and one
            // "true".
            object[] results = this.Invoke("SearchSecrets", new object[] {
                        token,
                        searchTerm,
                        includeDeleted,
                        includeRestricted});
            // The cast takes the single return slot as a SearchSecretsResult.
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchSecretsAsync(string token, string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted) {
            this.SearchSecretsAsync(token, searchTerm, includeDeleted, includeRestricted, null);
        }
        
        /// <remarks/>
        public void SearchSecretsAsync(string token, string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted, object userState) {
            // The SearchSecrets callback delegate is built lazily and shared across calls on this
            // proxy.
            if ((this.SearchSecretsOperationCompleted == null)) {
                this.SearchSecretsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsOperationCompleted);
            }
            // The nullable flags are passed boxed as they are; a null stays null in the array and
            // becomes a nil element during serialization.
            this.InvokeAsync("SearchSecrets", new object[] {
                        token,
                        searchTerm,
                        includeDeleted,
                        includeRestricted}, this.SearchSecretsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background SearchSecrets call finishes. The completion is raised only when
        /// SearchSecretsCompleted holds a handler.
        /// </summary>
        private void OnSearchSecretsOperationCompleted(object arg) {
            // Results, Error, Cancelled and UserState are forwarded only when
            // SearchSecretsCompleted has a handler.
            if ((this.SearchSecretsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsCompleted(this, new SearchSecretsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsLegacy(string token, string searchTerm) {
            // The legacy search takes only the token and the search term, with no deleted or
            // restricted flags.
            object[] results = this.Invoke("SearchSecretsLegacy", new object[] {
                        token,
                        searchTerm});
            // Its reply type matches SearchSecrets, so callers can handle both results the same
            // way.
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchSecretsLegacyAsync(string token, string searchTerm) {
            this.SearchSecretsLegacyAsync(token, searchTerm, null);
        }
        
        /// <remarks/>
        public void SearchSecretsLegacyAsync(string token, string searchTerm, object userState) {
            // The callback field is filled on the first asynchronous legacy search and reused.
            if ((this.SearchSecretsLegacyOperationCompleted == null)) {
                this.SearchSecretsLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsLegacyOperationCompleted);
            }
            // Completion is posted back later through the delegate; this call itself never returns
            // search results.
            this.InvokeAsync("SearchSecretsLegacy", new object[] {
                        token,
                        searchTerm}, this.SearchSecretsLegacyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background SearchSecretsLegacy call finishes. The completion is raised only
        /// when SearchSecretsLegacyCompleted holds a handler.
        /// </summary>
        private void OnSearchSecretsLegacyOperationCompleted(object arg) {
            // An unsubscribed SearchSecretsLegacyCompleted event means the search results are
            // dropped.
            if ((this.SearchSecretsLegacyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsLegacyCompleted(this, new SearchSecretsLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFolder", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFolder(string token, string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> folderId, bool includeSubFolders, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeRestricted) {
            // folderId is a nullable int marked IsNullable, so a null folder is sent as xsi:nil
            // and 5 as "5". includeSubFolders is a plain bool, always sent as true or false.
            object[] results = this.Invoke("SearchSecretsByFolder", new object[] {
                        token,
                        searchTerm,
                        folderId,
                        includeSubFolders,
                        includeDeleted,
                        includeRestricted});
            // The reply is cast to the shared SearchSecretsResult type.
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchSecretsByFolderAsync(string token, string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted) {
            this.SearchSecretsByFolderAsync(token, searchTerm, folderId, includeSubFolders, includeDeleted, includeRestricted, null);
        }
        
        /// <remarks/>
        public void SearchSecretsByFolderAsync(string token, string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted, object userState) {
            // The delegate for folder searches is created once per proxy and reused.
            if ((this.SearchSecretsByFolderOperationCompleted == null)) {
                this.SearchSecretsByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFolderOperationCompleted);
            }
            // Six arguments are sent in the order token, search term, folder id, subfolder flag,
            // deleted flag, restricted flag.
            this.InvokeAsync("SearchSecretsByFolder", new object[] {
                        token,
                        searchTerm,
                        folderId,
                        includeSubFolders,
                        includeDeleted,
                        includeRestricted}, this.SearchSecretsByFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a background SearchSecretsByFolder call finishes. The completion is raised
        /// only when SearchSecretsByFolderCompleted holds a handler.
        /// </summary>
        private void OnSearchSecretsByFolderOperationCompleted(object arg) {
            // Only a subscribed SearchSecretsByFolderCompleted receives the folder search outcome.
            if ((this.SearchSecretsByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByFolderCompleted(this, new SearchSecretsByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFolderLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFolderLegacy(string token, string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> folderId, bool includeSubFolders) {
            // The legacy folder search sends the folder id and subfolder flag but no deleted or
            // restricted flags.
            object[] results = this.Invoke("SearchSecretsByFolderLegacy", new object[] {
                        token,
                        searchTerm,
                        folderId,
                        includeSubFolders});
            // Like the other searches, the first reply slot is cast to SearchSecretsResult.
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchSecretsByFolderLegacyAsync(string token, string searchTerm, System.Nullable<int> folderId, bool includeSubFolders) {
            this.SearchSecretsByFolderLegacyAsync(token, searchTerm, folderId, includeSubFolders, null);
        }
        
        /// <remarks/>
        public void SearchSecretsByFolderLegacyAsync(string token, string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, object userState) {
            // The callback is cached in SearchSecretsByFolderLegacyOperationCompleted on its first
            // use.
            if ((this.SearchSecretsByFolderLegacyOperationCompleted == null)) {
                this.SearchSecretsByFolderLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFolderLegacyOperationCompleted);
            }
            // The request is queued in the background, and its completion goes to
            // OnSearchSecretsByFolderLegacyOperationCompleted through the cached delegate.
            this.InvokeAsync("SearchSecretsByFolderLegacy", new object[] {
                        token,
                        searchTerm,
                        folderId,
                        includeSubFolders}, this.SearchSecretsByFolderLegacyOperationCompleted, userState);
        }

        /// <summary>
        /// Turns a finished AuthenticateRADIUS call into the AuthenticateRADIUSCompleted event, in the same pattern as the
        /// other completion handlers.
        /// </summary>
        private void OnAuthenticateRADIUSOperationCompleted(object arg) {
            // With no handler in AuthenticateRADIUSCompleted, the completion is dropped.
            if ((this.AuthenticateRADIUSCompleted != null)) {
                // The arg posted by InvokeAsync is always an InvokeCompletedEventArgs, which is
                // why the cast is made without a type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The untyped Results array is passed as-is to
                // AuthenticateRADIUSCompletedEventArgs, along with the error, the cancellation
                // flag and the caller's userState.
                this.AuthenticateRADIUSCompleted(this, new AuthenticateRADIUSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
