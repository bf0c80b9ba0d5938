/*
 * Client-side SOAP proxy for a remote secret-management web service, built on
 * SoapHttpClientProtocol. Each remote operation has up to three entry points: a blocking method, a
 * pair of async overloads, and a private completion handler. The blocking method passes the
 * operation name and an ordered argument array to Invoke and casts the first returned element. The
 * async overloads create their SendOrPostCallback once and hand it to InvokeAsync. The completion
 * handler wraps the framework's InvokeCompletedEventArgs into an operation-specific event args
 * type and raises the matching Completed event, if anyone has subscribed.
 */
#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing delegate for the event below. It is null while nobody is subscribed. It is
        /// changed only through the compare-and-swap loops in the add and remove accessors.
        /// </summary>
        private GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompletedEvent;
        
        /// <summary>
        /// Custom accessors make subscribe and unsubscribe lock-free and thread-safe. They do the
        /// same work as the compiler-generated field-like event pattern, without taking a lock.
        /// </summary>
        public event GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompleted {
            // Retries until no other thread has replaced the delegate between the read and the
            // swap. For example, suppose the field holds A and this call adds B. If another thread
            // stores A+C first, CompareExchange returns A+C rather than A. The loop then runs
            // again and stores A+C+B.
            add {
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = this.GetSecretItemHistoryByFieldNameCompletedEvent;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Combine with a null previous value simply returns value, so the
                    // first subscriber becomes the whole invocation list.
                    GetSecretItemHistoryByFieldNameCompletedEventHandler combined = ((GetSecretItemHistoryByFieldNameCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange writes combined only if the field still equals previous. It
                    // always returns what was there before, which the loop condition compares by
                    // reference.
                    current = System.Threading.Interlocked.CompareExchange<GetSecretItemHistoryByFieldNameCompletedEventHandler>(ref this.GetSecretItemHistoryByFieldNameCompletedEvent, combined, previous);
                } while (((object)(current) != (object)(previous)));
            }
            // Mirrors the add accessor. Delegate.Remove drops the last occurrence of value from
            // the list. It returns the list unchanged if value is absent, and null once the last
            // handler is removed.
            remove {
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = this.GetSecretItemHistoryByFieldNameCompletedEvent;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretItemHistoryByFieldNameCompletedEventHandler reduced = ((GetSecretItemHistoryByFieldNameCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSecretItemHistoryByFieldNameCompletedEventHandler>(ref this.GetSecretItemHistoryByFieldNameCompletedEvent, reduced, previous);
                } while (((object)(current) != (object)(previous)));
            }
        }
        
        /// <summary>
        /// The action URI and namespaces must match the service contract. Literal use with the
        /// wrapped parameter style sends the arguments as child elements of one element named after
        /// the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ApproveSecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestApprovalResult ApproveSecretAccessRequest(string approvalId, string hours, bool userOverride) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the proxy method's own name. The array must also list the arguments in the
            // declared parameter order. Faults from the server surface as exceptions thrown here.
            object[] results = this.Invoke("ApproveSecretAccessRequest", new object[] {
                        approvalId,
                        hours,
                        userOverride});
            // Element 0 of the result array is the deserialized return value. The cast throws
            // InvalidCastException if the response maps to another type.
            return ((RequestApprovalResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState. Completion events for
        /// such calls cannot be told apart by their UserState.
        /// </summary>
        public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride) {
            this.ApproveSecretAccessRequestAsync(approvalId, hours, userOverride, null);
        }
        
        /// <summary>
        /// Returns at once. The result arrives later through the completion event, not through a
        /// return value.
        /// </summary>
        public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride, object userState) {
            // The callback delegate is created lazily on first use and then reused for all later
            // calls on this proxy instance.
            if ((this.ApproveSecretAccessRequestOperationCompleted == null)) {
                this.ApproveSecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveSecretAccessRequestOperationCompleted);
            }
            // InvokeAsync posts the completion back through the synchronization context current
            // when the call started. With a UI context, handlers run on the UI thread.
            this.InvokeAsync("ApproveSecretAccessRequest", new object[] {
                        approvalId,
                        hours,
                        userOverride}, this.ApproveSecretAccessRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the framework's InvokeCompletedEventArgs. It carries the raw result array, any
        /// exception, the cancellation flag, and the caller's userState.
        /// </summary>
        private void OnApproveSecretAccessRequestOperationCompleted(object arg) {
            if ((this.ApproveSecretAccessRequestCompleted != null)) {
                // The cast is valid only because InvokeAsync is the sole source of this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. The typed
                // event args class reads the return value from Results.
                this.ApproveSecretAccessRequestCompleted(this, new ApproveSecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the approve operation. Only the action URI differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DenySecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestApprovalResult DenySecretAccessRequest(string approvalId, bool userOverride) {
            // Sends just the approval id and override flag. Unlike the approve call, there is no
            // hours value.
            object[] results = this.Invoke("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride});
            return ((RequestApprovalResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, like the other short async overloads.
        /// </summary>
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride) {
            this.DenySecretAccessRequestAsync(approvalId, userOverride, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as ApproveSecretAccessRequestAsync. The callback field here
        /// is specific to this operation.
        /// </summary>
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride, object userState) {
            if ((this.DenySecretAccessRequestOperationCompleted == null)) {
                this.DenySecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenySecretAccessRequestOperationCompleted);
            }
            this.InvokeAsync("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride}, this.DenySecretAccessRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DenySecretAccessRequestCompleted only when there is at least one subscriber.
        /// Otherwise the result is dropped.
        /// </summary>
        private void OnDenySecretAccessRequestOperationCompleted(object arg) {
            if ((this.DenySecretAccessRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DenySecretAccessRequestCompleted(this, new DenySecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The User argument is serialized as a complex element by XmlSerializer, using that type's
        /// own serialization attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddUser(User newUser) {
            // A one-element argument array. Its single entry lines up with the newUser parameter.
            object[] results = this.Invoke("AddUser", new object[] {
                        newUser});
            return ((WebServiceResult)(results[0]));
        }
        
        public void AddUserAsync(User newUser) {
            this.AddUserAsync(newUser, null);
        }
        
        /// <summary>
        /// The newUser object is held in the argument array until serialization. Changing it before
        /// the request is sent may affect what is transmitted.
        /// </summary>
        public void AddUserAsync(User newUser, object userState) {
            if ((this.AddUserOperationCompleted == null)) {
                this.AddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserOperationCompleted);
            }
            this.InvokeAsync("AddUser", new object[] {
                        newUser}, this.AddUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion arguments into AddUserCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnAddUserOperationCompleted(object arg) {
            if ((this.AddUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCompleted(this, new AddUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two integer identifiers for the parent and type of the new folder. The response is
        /// deserialized as CreateFolderResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderCreate", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateFolderResult FolderCreate(string folderName, int parentFolderId, int folderTypeId) {
            // The argument order folderName, parentFolderId, folderTypeId must stay aligned with
            // the parameter list. Invoke maps the values by position.
            object[] results = this.Invoke("FolderCreate", new object[] {
                        folderName,
                        parentFolderId,
                        folderTypeId});
            return ((CreateFolderResult)(results[0]));
        }
        
        public void FolderCreateAsync(string folderName, int parentFolderId, int folderTypeId) {
            this.FolderCreateAsync(folderName, parentFolderId, folderTypeId, null);
        }
        
        /// <summary>
        /// The ints are boxed into the object array, as with all value-type arguments in this
        /// proxy.
        /// </summary>
        public void FolderCreateAsync(string folderName, int parentFolderId, int folderTypeId, object userState) {
            if ((this.FolderCreateOperationCompleted == null)) {
                this.FolderCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderCreateOperationCompleted);
            }
            this.InvokeAsync("FolderCreate", new object[] {
                        folderName,
                        parentFolderId,
                        folderTypeId}, this.FolderCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// The FolderCreateCompleted subscribers receive the typed args. The userState given to
        /// FolderCreateAsync comes back in UserState.
        /// </summary>
        private void OnFolderCreateOperationCompleted(object arg) {
            if ((this.FolderCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FolderCreateCompleted(this, new FolderCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a secret id. This contrasts with GetSecret below, which has extra options.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecretLegacy(int secretId) {
            // Both GetSecret operations deserialize into the same GetSecretResult type, so callers
            // can switch between them without changing result handling.
            object[] results = this.Invoke("GetSecretLegacy", new object[] {
                        secretId});
            return ((GetSecretResult)(results[0]));
        }
        
        public void GetSecretLegacyAsync(int secretId) {
            this.GetSecretLegacyAsync(secretId, null);
        }
        
        /// <summary>
        /// Completion is routed to GetSecretLegacyCompleted, not GetSecretCompleted, even though
        /// the result type is shared.
        /// </summary>
        public void GetSecretLegacyAsync(int secretId, object userState) {
            if ((this.GetSecretLegacyOperationCompleted == null)) {
                this.GetSecretLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretLegacyOperationCompleted);
            }
            this.InvokeAsync("GetSecretLegacy", new object[] {
                        secretId}, this.GetSecretLegacyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses GetSecretLegacyCompletedEventArgs, a separate event-args type from the one
        /// GetSecret uses.
        /// </summary>
        private void OnGetSecretLegacyOperationCompleted(object arg) {
            if ((this.GetSecretLegacyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretLegacyCompleted(this, new GetSecretLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The IsNullable flag makes XmlSerializer send a null loadSettingsAndPermissions as an
        /// element with xsi:nil="true", rather than omitting it. codeResponses is a plain array
        /// with no such attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecret(int secretId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses) {
            // A null Nullable<bool> is boxed as a null object reference, which the serializer then
            // writes as a nil element.
            object[] results = this.Invoke("GetSecret", new object[] {
                        secretId,
                        loadSettingsAndPermissions,
                        codeResponses});
            return ((GetSecretResult)(results[0]));
        }
        
        /// <summary>
        /// The Nullable parameters here have no XmlElement attributes. Serialization still follows
        /// the attributes on the blocking GetSecret method, which is the one Invoke looks up by
        /// name.
        /// </summary>
        public void GetSecretAsync(int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses) {
            this.GetSecretAsync(secretId, loadSettingsAndPermissions, codeResponses, null);
        }
        
        /// <summary>
        /// Same pattern as the other async starters. The three arguments travel in the same order
        /// as in the blocking call.
        /// </summary>
        public void GetSecretAsync(int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses, object userState) {
            if ((this.GetSecretOperationCompleted == null)) {
                this.GetSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretOperationCompleted);
            }
            this.InvokeAsync("GetSecret", new object[] {
                        secretId,
                        loadSettingsAndPermissions,
                        codeResponses}, this.GetSecretOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSecretCompleted with GetSecretCompletedEventArgs built from the framework's
        /// completion data.
        /// </summary>
        private void OnGetSecretOperationCompleted(object arg) {
            if ((this.GetSecretCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretCompleted(this, new GetSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search by a named field with a showDeleted flag. The result type is
        /// GetSecretsByFieldValueResult, unlike the SearchSecretsResult returned by the other
        /// search operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretsByFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretsByFieldValueResult GetSecretsByFieldValue(string fieldName, string searchTerm, bool showDeleted) {
            // Three arguments in declared order. showDeleted is a plain bool here, so it is always
            // sent with a value.
            object[] results = this.Invoke("GetSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted});
            return ((GetSecretsByFieldValueResult)(results[0]));
        }
        
        public void GetSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted) {
            this.GetSecretsByFieldValueAsync(fieldName, searchTerm, showDeleted, null);
        }
        
        /// <summary>
        /// Stores the callback in GetSecretsByFieldValueOperationCompleted on first use.
        /// </summary>
        public void GetSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, object userState) {
            if ((this.GetSecretsByFieldValueOperationCompleted == null)) {
                this.GetSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretsByFieldValueOperationCompleted);
            }
            this.InvokeAsync("GetSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted}, this.GetSecretsByFieldValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed event args for this operation wrap a GetSecretsByFieldValueResult.
        /// </summary>
        private void OnGetSecretsByFieldValueOperationCompleted(object arg) {
            if ((this.GetSecretsByFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretsByFieldValueCompleted(this, new GetSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like GetSecretsByFieldValue, but adds a showRestricted flag and returns
        /// SearchSecretsResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFieldValue(string fieldName, string searchTerm, bool showDeleted, bool showRestricted) {
            // Four positional arguments. The two bools follow the strings in the same order as the
            // method signature.
            object[] results = this.Invoke("SearchSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted});
            return ((SearchSecretsResult)(results[0]));
        }
        
        public void SearchSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showRestricted) {
            this.SearchSecretsByFieldValueAsync(fieldName, searchTerm, showDeleted, showRestricted, null);
        }
        
        /// <summary>
        /// The userState is returned in the completion event and can match the result to the call
        /// that started it.
        /// </summary>
        public void SearchSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showRestricted, object userState) {
            if ((this.SearchSecretsByFieldValueOperationCompleted == null)) {
                this.SearchSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFieldValueOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted}, this.SearchSecretsByFieldValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchSecretsByFieldValueCompleted. Its args wrap the same SearchSecretsResult
        /// type used by the other SearchSecrets operations.
        /// </summary>
        private void OnSearchSecretsByFieldValueOperationCompleted(object arg) {
            if ((this.SearchSecretsByFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByFieldValueCompleted(this, new SearchSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both flags are nullable and marked IsNullable. Passing null sends explicit nil elements
        /// rather than true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecrets", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecrets(string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeRestricted) {
            // includeDeleted and includeRestricted go in that order after searchTerm. Swapping
            // them would silently change the meaning on the server.
            object[] results = this.Invoke("SearchSecrets", new object[] {
                        searchTerm,
                        includeDeleted,
                        includeRestricted});
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void SearchSecretsAsync(string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted) {
            this.SearchSecretsAsync(searchTerm, includeDeleted, includeRestricted, null);
        }
        
        /// <summary>
        /// Lazily creates SearchSecretsOperationCompleted, then starts the non-blocking call.
        /// </summary>
        public void SearchSecretsAsync(string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted, object userState) {
            if ((this.SearchSecretsOperationCompleted == null)) {
                this.SearchSecretsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsOperationCompleted);
            }
            this.InvokeAsync("SearchSecrets", new object[] {
                        searchTerm,
                        includeDeleted,
                        includeRestricted}, this.SearchSecretsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds SearchSecretsCompletedEventArgs from the framework args and raises
        /// SearchSecretsCompleted.
        /// </summary>
        private void OnSearchSecretsOperationCompleted(object arg) {
            if ((this.SearchSecretsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsCompleted(this, new SearchSecretsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single-argument variant of the search. It returns the same SearchSecretsResult type
        /// as SearchSecrets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsLegacy(string searchTerm) {
            // One-element argument array holding only the search term.
            object[] results = this.Invoke("SearchSecretsLegacy", new object[] {
                        searchTerm});
            return ((SearchSecretsResult)(results[0]));
        }
        
        public void SearchSecretsLegacyAsync(string searchTerm) {
            this.SearchSecretsLegacyAsync(searchTerm, null);
        }
        
        /// <summary>
        /// Uses its own callback field and completion event, separate from the SearchSecrets ones.
        /// </summary>
        public void SearchSecretsLegacyAsync(string searchTerm, object userState) {
            if ((this.SearchSecretsLegacyOperationCompleted == null)) {
                this.SearchSecretsLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsLegacyOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsLegacy", new object[] {
                        searchTerm}, this.SearchSecretsLegacyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchSecretsLegacyCompleted if subscribed. Its args type differs from the
        /// SearchSecrets one even though the payload type is shared.
        /// </summary>
        private void OnSearchSecretsLegacyOperationCompleted(object arg) {
            if ((this.SearchSecretsLegacyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsLegacyCompleted(this, new SearchSecretsLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The folder id is nullable and marked IsNullable, so null is sent as nil.
        /// includeSubFolders is a plain bool and always carries a value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFolder", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFolder(string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> folderId, bool includeSubFolders, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeRestricted) {
            // Five positional arguments. Their order must match the parameter list exactly,
            // because Invoke pairs the values with parameters by index.
            object[] results = this.Invoke("SearchSecretsByFolder", new object[] {
                        searchTerm,
                        folderId,
                        includeSubFolders,
                        includeDeleted,
                        includeRestricted});
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five search arguments plus a null userState.
        /// </summary>
        public void SearchSecretsByFolderAsync(string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted) {
            this.SearchSecretsByFolderAsync(searchTerm, folderId, includeSubFolders, includeDeleted, includeRestricted, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback setup as the other async starters, using
        /// SearchSecretsByFolderOperationCompleted.
        /// </summary>
        public void SearchSecretsByFolderAsync(string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted, object userState) {
            if ((this.SearchSecretsByFolderOperationCompleted == null)) {
                this.SearchSecretsByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFolderOperationCompleted);
            }
            // The callback passed here receives InvokeCompletedEventArgs when the call finishes.
            this.InvokeAsync("SearchSecretsByFolder", new object[] {
                        searchTerm,
                        folderId,
                        includeSubFolders,
                        includeDeleted,
                        includeRestricted}, this.SearchSecretsByFolderOperationCompleted, userState);
        }
    }
}
