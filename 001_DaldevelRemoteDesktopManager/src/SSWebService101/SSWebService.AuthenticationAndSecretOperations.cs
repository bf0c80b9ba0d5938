namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedResultBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument2[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserScript[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call and returns at once. The outcome arrives only through
        /// ApproveSecretAccessRequestCompleted. hours travels as a string, so the caller formats
        /// any number before calling.
        /// </summary>
        public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride, object userState) {
            // The callback is built on first use and kept on the proxy, so later calls reuse one
            // delegate instead of allocating a new one.
            if ((this.ApproveSecretAccessRequestOperationCompleted == null)) {
                this.ApproveSecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveSecretAccessRequestOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion
            // callback runs there, for example on the UI thread that started the call.
            this.InvokeAsync("ApproveSecretAccessRequest", new object[] {
                        approvalId,
                        hours,
                        userOverride}, this.ApproveSecretAccessRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call. With no subscriber the outcome, including any error, is
        /// dropped silently.
        /// </summary>
        private void OnApproveSecretAccessRequestOperationCompleted(object arg) {
            if ((this.ApproveSecretAccessRequestCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs boxed as object, so
                // this cast holds for calls started above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged. Handlers should
                // check Error before using the result, and UserState is what tells overlapping
                // calls apart.
                this.ApproveSecretAccessRequestCompleted(this, new ApproveSecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI and the request and response namespaces must match the service contract.
        /// With Wrapped and Literal, the body is one element named after the operation, with each
        /// parameter as a child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DenySecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestApprovalResult DenySecretAccessRequest(string approvalId, bool userOverride) {
            // Invoke finds this method by the name given here to read its SOAP attributes, so the
            // string must equal the C# method name. The array values bind to parameters by
            // position, so their order must follow the signature.
            object[] results = this.Invoke("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride});
            // The return value is always results[0]. Later elements would hold out parameters, and
            // none are declared here.
            return ((RequestApprovalResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completed event carries null in UserState and concurrent
        /// calls through this overload cannot be told apart by it.
        /// </summary>
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride) {
            this.DenySecretAccessRequestAsync(approvalId, userOverride, null);
        }
        
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride, object userState) {
            if ((this.DenySecretAccessRequestOperationCompleted == null)) {
                this.DenySecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenySecretAccessRequestOperationCompleted);
            }
            this.InvokeAsync("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride}, this.DenySecretAccessRequestOperationCompleted, userState);
        }

        private void OnDenySecretAccessRequestOperationCompleted(object arg) {
            if ((this.DenySecretAccessRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DenySecretAccessRequestCompleted(this, new DenySecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the async form, this call blocks the calling thread until the response is read. A
        /// SOAP fault surfaces as a SoapException and a transport failure as a WebException, and
        /// neither is caught here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/Authenticate", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticateResult Authenticate(string username, string password, string organization, string domain) {
            // username, password, organization, domain: all four are strings, so swapped arguments
            // still compile. Keep this order in both the array and the signature.
            object[] results = this.Invoke("Authenticate", new object[] {
                        username,
                        password,
                        organization,
                        domain});
            return ((AuthenticateResult)(results[0]));
        }
        
        public void AuthenticateAsync(string username, string password, string organization, string domain) {
            this.AuthenticateAsync(username, password, organization, domain, null);
        }

        /// <summary>
        /// Failures do not throw from here. They arrive later in the Error property of the
        /// completed event args.
        /// </summary>
        public void AuthenticateAsync(string username, string password, string organization, string domain, object userState) {
            if ((this.AuthenticateOperationCompleted == null)) {
                this.AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateOperationCompleted);
            }
            this.InvokeAsync("Authenticate", new object[] {
                        username,
                        password,
                        organization,
                        domain}, this.AuthenticateOperationCompleted, userState);
        }
        
        private void OnAuthenticateOperationCompleted(object arg) {
            if ((this.AuthenticateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is a token rather than a password. The reply is an ImpersonateResult,
        /// not the AuthenticateResult that the login calls return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ImpersonateUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ImpersonateResult ImpersonateUser(string token, string username, string organization, string domain) {
            object[] results = this.Invoke("ImpersonateUser", new object[] {
                        token,
                        username,
                        organization,
                        domain});
            return ((ImpersonateResult)(results[0]));
        }
        
        public void ImpersonateUserAsync(string token, string username, string organization, string domain) {
            this.ImpersonateUserAsync(token, username, organization, domain, null);
        }
        
        public void ImpersonateUserAsync(string token, string username, string organization, string domain, object userState) {
            if ((this.ImpersonateUserOperationCompleted == null)) {
                this.ImpersonateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImpersonateUserOperationCompleted);
            }
            this.InvokeAsync("ImpersonateUser", new object[] {
                        token,
                        username,
                        organization,
                        domain}, this.ImpersonateUserOperationCompleted, userState);
        }
        
        private void OnImpersonateUserOperationCompleted(object arg) {
            if ((this.ImpersonateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImpersonateUserCompleted(this, new ImpersonateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as Authenticate with radiusPassword added fifth. It must stay last in both the
        /// array and the signature for the values to bind to the right elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AuthenticateRADIUS", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticateResult AuthenticateRADIUS(string username, string password, string organization, string domain, string radiusPassword) {
            object[] results = this.Invoke("AuthenticateRADIUS", new object[] {
                        username,
                        password,
                        organization,
                        domain,
                        radiusPassword});
            return ((AuthenticateResult)(results[0]));
        }
        
        public void AuthenticateRADIUSAsync(string username, string password, string organization, string domain, string radiusPassword) {
            this.AuthenticateRADIUSAsync(username, password, organization, domain, radiusPassword, null);
        }
        
        /// <summary>
        /// Reuses the lazy callback pattern. Its callback field is separate from Authenticate's, so
        /// the two completions never cross.
        /// </summary>
        public void AuthenticateRADIUSAsync(string username, string password, string organization, string domain, string radiusPassword, object userState) {
            if ((this.AuthenticateRADIUSOperationCompleted == null)) {
                this.AuthenticateRADIUSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateRADIUSOperationCompleted);
            }
            this.InvokeAsync("AuthenticateRADIUS", new object[] {
                        username,
                        password,
                        organization,
                        domain,
                        radiusPassword}, this.AuthenticateRADIUSOperationCompleted, userState);
        }
        
        private void OnAuthenticateRADIUSOperationCompleted(object arg) {
            if ((this.AuthenticateRADIUSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateRADIUSCompleted(this, new AuthenticateRADIUSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the token. The answer comes back in a TokenIsValidResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetTokenIsValid", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TokenIsValidResult GetTokenIsValid(string token) {
            object[] results = this.Invoke("GetTokenIsValid", new object[] {
                        token});
            return ((TokenIsValidResult)(results[0]));
        }
        
        public void GetTokenIsValidAsync(string token) {
            this.GetTokenIsValidAsync(token, null);
        }
        
        public void GetTokenIsValidAsync(string token, object userState) {
            if ((this.GetTokenIsValidOperationCompleted == null)) {
                this.GetTokenIsValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTokenIsValidOperationCompleted);
            }
            this.InvokeAsync("GetTokenIsValid", new object[] {
                        token}, this.GetTokenIsValidOperationCompleted, userState);
        }
        
        private void OnGetTokenIsValidOperationCompleted(object arg) {
            if ((this.GetTokenIsValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTokenIsValidCompleted(this, new GetTokenIsValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares GetSecretResult with GetSecret but sends only token and secretId, without the
        /// settings flag or code responses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecretLegacy(string token, int secretId) {
            object[] results = this.Invoke("GetSecretLegacy", new object[] {
                        token,
                        secretId});
            return ((GetSecretResult)(results[0]));
        }

        public void GetSecretLegacyAsync(string token, int secretId) {
            this.GetSecretLegacyAsync(token, secretId, null);
        }
        
        public void GetSecretLegacyAsync(string token, int secretId, object userState) {
            if ((this.GetSecretLegacyOperationCompleted == null)) {
                this.GetSecretLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretLegacyOperationCompleted);
            }
            this.InvokeAsync("GetSecretLegacy", new object[] {
                        token,
                        secretId}, this.GetSecretLegacyOperationCompleted, userState);
        }
        
        private void OnGetSecretLegacyOperationCompleted(object arg) {
            if ((this.GetSecretLegacyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretLegacyCompleted(this, new GetSecretLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecret(string token, int secretId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses) {
            // The nullable flag is boxed into the array as it is, so null reaches the serializer
            // and is written as nil.
            object[] results = this.Invoke("GetSecret", new object[] {
                        token,
                        secretId,
                        loadSettingsAndPermissions,
                        codeResponses});
            return ((GetSecretResult)(results[0]));
        }
        
        public void GetSecretAsync(string token, int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses) {
            this.GetSecretAsync(token, secretId, loadSettingsAndPermissions, codeResponses, null);
        }
        
        /// <summary>
        /// Both the flag and the codeResponses array are passed on exactly as given, with no
        /// defaults filled in.
        /// </summary>
        public void GetSecretAsync(string token, int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses, object userState) {
            if ((this.GetSecretOperationCompleted == null)) {
                this.GetSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretOperationCompleted);
            }
            this.InvokeAsync("GetSecret", new object[] {
                        token,
                        secretId,
                        loadSettingsAndPermissions,
                        codeResponses}, this.GetSecretOperationCompleted, userState);
        }
        
        private void OnGetSecretOperationCompleted(object arg) {
            if ((this.GetSecretCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretCompleted(this, new GetSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same token and secretId pair as GetSecretLegacy, but the result is a
        /// GetCheckOutStatusResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetCheckOutStatus", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCheckOutStatusResult GetCheckOutStatus(string token, int secretId) {
            object[] results = this.Invoke("GetCheckOutStatus", new object[] {
                        token,
                        secretId});
            return ((GetCheckOutStatusResult)(results[0]));
        }

        public void GetCheckOutStatusAsync(string token, int secretId) {
            this.GetCheckOutStatusAsync(token, secretId, null);
        }
        
        public void GetCheckOutStatusAsync(string token, int secretId, object userState) {
            if ((this.GetCheckOutStatusOperationCompleted == null)) {
                this.GetCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckOutStatusOperationCompleted);
            }
            this.InvokeAsync("GetCheckOutStatus", new object[] {
                        token,
                        secretId}, this.GetCheckOutStatusOperationCompleted, userState);
        }
        
        private void OnGetCheckOutStatusOperationCompleted(object arg) {
            if ((this.GetCheckOutStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckOutStatusCompleted(this, new GetCheckOutStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the base WebServiceResult, so no operation-specific fields are available to the
        /// caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ChangePassword", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ChangePassword(string token, string currentPassword, string newPassword) {
            // currentPassword and newPassword are adjacent strings, so swapping them compiles.
            // Their order here must match the signature.
            object[] results = this.Invoke("ChangePassword", new object[] {
                        token,
                        currentPassword,
                        newPassword});
            return ((WebServiceResult)(results[0]));
        }
        
        public void ChangePasswordAsync(string token, string currentPassword, string newPassword) {
            this.ChangePasswordAsync(token, currentPassword, newPassword, null);
        }
        
        public void ChangePasswordAsync(string token, string currentPassword, string newPassword, object userState) {
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        token,
                        currentPassword,
                        newPassword}, this.ChangePasswordOperationCompleted, userState);
        }
        
        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns GetSecretsByFieldValueResult. SearchSecretsByFieldValue takes the same first
        /// four values but answers with a SearchSecretsResult, so the casts are not
        /// interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretsByFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretsByFieldValueResult GetSecretsByFieldValue(string token, string fieldName, string searchTerm, bool showDeleted) {
            object[] results = this.Invoke("GetSecretsByFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted});
            return ((GetSecretsByFieldValueResult)(results[0]));
        }

        public void GetSecretsByFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted) {
            this.GetSecretsByFieldValueAsync(token, fieldName, searchTerm, showDeleted, null);
        }
        
        public void GetSecretsByFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, object userState) {
            if ((this.GetSecretsByFieldValueOperationCompleted == null)) {
                this.GetSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretsByFieldValueOperationCompleted);
            }
            this.InvokeAsync("GetSecretsByFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted}, this.GetSecretsByFieldValueOperationCompleted, userState);
        }
        
        private void OnGetSecretsByFieldValueOperationCompleted(object arg) {
            if ((this.GetSecretsByFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretsByFieldValueCompleted(this, new GetSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// showRestricted is the fifth value here. The cast must match the declared return type,
        /// because results[0] is built from this method's signature, and a mismatch throws
        /// InvalidCastException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFieldValue(string token, string fieldName, string searchTerm, bool showDeleted, bool showRestricted) {
            object[] results = this.Invoke("SearchSecretsByFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted});
            return ((SearchSecretsResult)(results[0]));
        }
        
        public void SearchSecretsByFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, bool showRestricted) {
            this.SearchSecretsByFieldValueAsync(token, fieldName, searchTerm, showDeleted, showRestricted, null);
        }
        
        public void SearchSecretsByFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, bool showRestricted, object userState) {
            if ((this.SearchSecretsByFieldValueOperationCompleted == null)) {
                this.SearchSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFieldValueOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsByFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted}, this.SearchSecretsByFieldValueOperationCompleted, userState);
        }
        
        private void OnSearchSecretsByFieldValueOperationCompleted(object arg) {
            if ((this.SearchSecretsByFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByFieldValueCompleted(this, new SearchSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// showDeleted and showPartialMatches are both bool, so swapped arguments still compile.
        /// Keep their order in the array matching the signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretsByExposedFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretsByFieldValueResult GetSecretsByExposedFieldValue(string token, string fieldName, string searchTerm, bool showDeleted, bool showPartialMatches) {
            // The exposed-field search shares its result type with GetSecretsByFieldValue despite
            // taking one more parameter.
            object[] results = this.Invoke("GetSecretsByExposedFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showPartialMatches});
            return ((GetSecretsByFieldValueResult)(results[0]));
        }
        
        public void GetSecretsByExposedFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, bool showPartialMatches) {
            this.GetSecretsByExposedFieldValueAsync(token, fieldName, searchTerm, showDeleted, showPartialMatches, null);
        }
        
        /// <summary>
        /// The callback field is per operation, so results from this search never reach the
        /// GetSecretsByFieldValue handlers.
        /// </summary>
        public void GetSecretsByExposedFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, bool showPartialMatches, object userState) {
            if ((this.GetSecretsByExposedFieldValueOperationCompleted == null)) {
                this.GetSecretsByExposedFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretsByExposedFieldValueOperationCompleted);
            }
            this.InvokeAsync("GetSecretsByExposedFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showPartialMatches}, this.GetSecretsByExposedFieldValueOperationCompleted, userState);
        }
        
    }
}
