/*
 * Exposes operations of a remote SOAP service as client methods. Each operation has a blocking
 * method that sends its arguments through Invoke and casts the first returned element, and a pair
 * of Async overloads that send the same arguments through InvokeAsync. On the async path, each
 * operation lazily creates one SendOrPostCallback, stores it in a field and reuses it; when a call
 * ends, that callback unpacks InvokeCompletedEventArgs and raises the operation's completion event
 * with typed args. Arguments are matched to operations by name string and by position in each
 * object array, and handlers of the history completion event are added and removed through a
 * lock-free compare-and-swap loop.
 */
#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompletedEvent;
        
        /// <summary>
        /// Custom accessors replace the default event field handling. Subscribe and unsubscribe
        /// each build a new delegate list and publish it atomically into the backing field, so two
        /// threads adding or removing handlers at the same moment cannot overwrite each other's
        /// change.
        /// </summary>
        public event GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompleted {
            add {
                // Takes a snapshot of the current invocation list. If another thread changes the
                // field before the exchange, the loop below retries from the value CompareExchange
                // reports.
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = this.GetSecretItemHistoryByFieldNameCompletedEvent;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Combine returns a new delegate and leaves previous untouched.
                    // Combining with a null previous yields value itself, so the first subscriber
                    // needs no special case.
                    GetSecretItemHistoryByFieldNameCompletedEventHandler combined = ((GetSecretItemHistoryByFieldNameCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange stores combined only if the field still equals previous, and
                    // returns what the field held. Example: threads A and B both read list L; A
                    // stores L+a; B's exchange returns L+a, which differs from L, so B loops and
                    // stores L+a+b instead of dropping a.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretItemHistoryByFieldNameCompletedEvent, combined, previous);
                } while ((current != previous));
            }
            // Removal uses the same retry loop as addition, so a handler added by a racing thread
            // is not lost when another handler is removed.
            remove {
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = this.GetSecretItemHistoryByFieldNameCompletedEvent;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value from the list. If value
                    // is absent, the list comes back unchanged; removing the only handler yields
                    // null, which leaves the event with no subscribers.
                    GetSecretItemHistoryByFieldNameCompletedEventHandler removed = ((GetSecretItemHistoryByFieldNameCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // The new list is recomputed from the fresh snapshot on each pass, so
                    // repeating the removal after a lost race cannot remove a handler twice.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretItemHistoryByFieldNameCompletedEvent, removed, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ApproveSecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestApprovalResult ApproveSecretAccessRequest(string approvalId, string hours, bool userOverride) {
            // Invoke serializes the array elements in order as the wrapped document-literal
            // request named by the attribute, then blocks until the response arrives. A SOAP fault
            // reaches the caller as an exception thrown from this call, not as a return value.
            object[] results = this.Invoke("ApproveSecretAccessRequest", new object[] {
                        approvalId,
                        hours,
                        userOverride});
            // The first element of results holds the deserialized return value. A null element
            // passes the cast and is returned as null.
            return ((RequestApprovalResult)(results[0]));
        }
        
        /// <remarks/>
        public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride) {
            // Delegates to the full overload with a null userState, so the UserState that handlers
            // receive in their event args is null and cannot tell overlapping calls apart.
            this.ApproveSecretAccessRequestAsync(approvalId, hours, userOverride, null);
        }
        
        /// <remarks/>
        public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride, object userState) {
            // The callback is created on first use and cached in this field, so later async calls
            // of this operation reuse the same delegate instance instead of allocating a new one.
            if ((this.ApproveSecretAccessRequestOperationCompleted == null)) {
                this.ApproveSecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveSecretAccessRequestOperationCompleted);
            }
            // InvokeAsync returns at once. When the request finishes, it posts the cached callback
            // with an InvokeCompletedEventArgs through the synchronization context captured at the
            // call, so a call started on a UI thread completes back on that thread.
            this.InvokeAsync("ApproveSecretAccessRequest", new object[] {
                        approvalId,
                        hours,
                        userOverride}, this.ApproveSecretAccessRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async approval call ends, whether it succeeded, failed or was cancelled. If
        /// no handler is attached, the result is dropped without notice.
        /// </summary>
        private void OnApproveSecretAccessRequestOperationCompleted(object arg) {
            if ((this.ApproveSecretAccessRequestCompleted != null)) {
                // The argument comes from InvokeAsync as its completion args, so the cast recovers
                // the results array, any error, the cancel flag and the caller's state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values pass unchanged into the typed args. A failed call therefore
                // still raises the event, and the handler must check Error or Cancelled before it
                // uses the result.
                this.ApproveSecretAccessRequestCompleted(this, new ApproveSecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DenySecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestApprovalResult DenySecretAccessRequest(string approvalId, bool userOverride) {
            // Sends only two values, approvalId and then userOverride. Unlike approval, no hours
            // value is part of this request.
            object[] results = this.Invoke("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride});
            // Returns the same result type as approval, cast from the first response element.
            return ((RequestApprovalResult)(results[0]));
        }
        
        /// <remarks/>
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride) {
            // Forwards with a null userState, as the other short overloads do.
            this.DenySecretAccessRequestAsync(approvalId, userOverride, null);
        }
        
        /// <remarks/>
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride, object userState) {
            // The cached callback is kept per operation, so a deny completion is routed only to
            // the deny handler and never reaches approval subscribers.
            if ((this.DenySecretAccessRequestOperationCompleted == null)) {
                this.DenySecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenySecretAccessRequestOperationCompleted);
            }
            this.InvokeAsync("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride}, this.DenySecretAccessRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the deny completion event only when a handler is attached; otherwise the outcome
        /// of the async call is discarded.
        /// </summary>
        private void OnDenySecretAccessRequestOperationCompleted(object arg) {
            if ((this.DenySecretAccessRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DenySecretAccessRequestCompleted(this, new DenySecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddUser(User newUser) {
            // The whole User object is serialized by XmlSerializer as the single wrapped element
            // of the request. What the server receives is decided by that type's serializable
            // members.
            object[] results = this.Invoke("AddUser", new object[] {
                        newUser});
            // The service's reply is read as a WebServiceResult from the first element of results.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserAsync(User newUser) {
            this.AddUserAsync(newUser, null);
        }
        
        /// <remarks/>
        public void AddUserAsync(User newUser, object userState) {
            // The callback is created lazily and cached, exactly as for the approval operations.
            if ((this.AddUserOperationCompleted == null)) {
                this.AddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserOperationCompleted);
            }
            this.InvokeAsync("AddUser", new object[] {
                        newUser}, this.AddUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion args into AddUserCompletedEventArgs for subscribers. Nothing
        /// is raised when no handler is attached.
        /// </summary>
        private void OnAddUserOperationCompleted(object arg) {
            if ((this.AddUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCompleted(this, new AddUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderCreate", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateFolderResult FolderCreate(string folderName, int parentFolderId, int folderTypeId) {
            // parentFolderId and folderTypeId are plain ints, so a value is always sent for each.
            // Unlike the nullable folderId of SearchSecretsByFolder, a parent cannot be left out
            // through this method.
            object[] results = this.Invoke("FolderCreate", new object[] {
                        folderName,
                        parentFolderId,
                        folderTypeId});
            // The created folder's result comes back as the first response element.
            return ((CreateFolderResult)(results[0]));
        }
        
        /// <remarks/>
        public void FolderCreateAsync(string folderName, int parentFolderId, int folderTypeId) {
            this.FolderCreateAsync(folderName, parentFolderId, folderTypeId, null);
        }
        
        /// <remarks/>
        public void FolderCreateAsync(string folderName, int parentFolderId, int folderTypeId, object userState) {
            // Lazily caches the folder-create callback in its own field.
            if ((this.FolderCreateOperationCompleted == null)) {
                this.FolderCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderCreateOperationCompleted);
            }
            this.InvokeAsync("FolderCreate", new object[] {
                        folderName,
                        parentFolderId,
                        folderTypeId}, this.FolderCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the folder-create completion event with the result, error, cancel flag and state
        /// copied from InvokeCompletedEventArgs.
        /// </summary>
        private void OnFolderCreateOperationCompleted(object arg) {
            if ((this.FolderCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FolderCreateCompleted(this, new FolderCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecretLegacy(int secretId) {
            // Sends only the secret id. GetSecret below returns the same result type but also
            // sends loading options and code responses.
            object[] results = this.Invoke("GetSecretLegacy", new object[] {
                        secretId});
            return ((GetSecretResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecretLegacyAsync(int secretId) {
            this.GetSecretLegacyAsync(secretId, null);
        }
        
        /// <remarks/>
        public void GetSecretLegacyAsync(int secretId, object userState) {
            // The legacy operation has its own cached callback, separate from GetSecret's, so the
            // two completion events stay independent.
            if ((this.GetSecretLegacyOperationCompleted == null)) {
                this.GetSecretLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretLegacyOperationCompleted);
            }
            this.InvokeAsync("GetSecretLegacy", new object[] {
                        secretId}, this.GetSecretLegacyOperationCompleted, userState);
        }
        
        private void OnGetSecretLegacyOperationCompleted(object arg) {
            // Raises through the GetSecretLegacyCompletedEvent delegate, and only when it is
            // non-null.
            if ((this.GetSecretLegacyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretLegacyCompletedEvent(this, new GetSecretLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecret(int secretId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses) {
            // loadSettingsAndPermissions is marked IsNullable, so XmlSerializer writes a null
            // value as an element flagged xsi:nil rather than omitting it. codeResponses follows
            // as the third positional argument.
            object[] results = this.Invoke("GetSecret", new object[] {
                        secretId,
                        loadSettingsAndPermissions,
                        codeResponses});
            // Shares GetSecretResult with the legacy call, cast from the first response element.
            return ((GetSecretResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecretAsync(int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses) {
            // Forwards all three arguments unchanged and adds a null userState.
            this.GetSecretAsync(secretId, loadSettingsAndPermissions, codeResponses, null);
        }
        
        /// <remarks/>
        public void GetSecretAsync(int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses, object userState) {
            if ((this.GetSecretOperationCompleted == null)) {
                this.GetSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretOperationCompleted);
            }
            // Argument order here must match the synchronous call, because the values are bound to
            // parameters by position.
            this.InvokeAsync("GetSecret", new object[] {
                        secretId,
                        loadSettingsAndPermissions,
                        codeResponses}, this.GetSecretOperationCompleted, userState);
        }
        
        private void OnGetSecretOperationCompleted(object arg) {
            // Raises GetSecretCompletedEvent only when something is subscribed; otherwise the
            // completed result is dropped.
            if ((this.GetSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretCompletedEvent(this, new GetSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretsByFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretsByFieldValueResult GetSecretsByFieldValue(string fieldName, string searchTerm, bool showDeleted) {
            // showDeleted is a plain bool, so it is always sent, whereas SearchSecrets takes
            // nullable include flags.
            object[] results = this.Invoke("GetSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted});
            // Returns a result type of its own, while the other search operations in this file
            // share SearchSecretsResult.
            return ((GetSecretsByFieldValueResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted) {
            this.GetSecretsByFieldValueAsync(fieldName, searchTerm, showDeleted, null);
        }
        
        /// <remarks/>
        public void GetSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, object userState) {
            // Caches the field-value lookup callback on first use.
            if ((this.GetSecretsByFieldValueOperationCompleted == null)) {
                this.GetSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretsByFieldValueOperationCompleted);
            }
            this.InvokeAsync("GetSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted}, this.GetSecretsByFieldValueOperationCompleted, userState);
        }
        
        private void OnGetSecretsByFieldValueOperationCompleted(object arg) {
            // Wraps the completion data in GetSecretsByFieldValueCompletedEventArgs before
            // raising, so handlers receive the typed result object.
            if ((this.GetSecretsByFieldValueCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretsByFieldValueCompletedEvent(this, new GetSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFieldValue(string fieldName, string searchTerm, bool showDeleted, bool showRestricted) {
            // Adds showRestricted after showDeleted. Values are bound positionally, so swapping
            // these two array entries would send each flag under the other's name.
            object[] results = this.Invoke("SearchSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted});
            // Returns the shared SearchSecretsResult type, so callers can handle the results of
            // all search variants alike.
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showRestricted) {
            this.SearchSecretsByFieldValueAsync(fieldName, searchTerm, showDeleted, showRestricted, null);
        }
        
        /// <remarks/>
        public void SearchSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showRestricted, object userState) {
            // Lazily creates the callback for this search, separate from the other search
            // operations.
            if ((this.SearchSecretsByFieldValueOperationCompleted == null)) {
                this.SearchSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFieldValueOperationCompleted);
            }
            // Sends the same four values in the same order as the blocking call.
            this.InvokeAsync("SearchSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted}, this.SearchSecretsByFieldValueOperationCompleted, userState);
        }
        
        private void OnSearchSecretsByFieldValueOperationCompleted(object arg) {
            // Notifies subscribers through the field-value search completion delegate when one is
            // set.
            if ((this.SearchSecretsByFieldValueCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByFieldValueCompletedEvent(this, new SearchSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecrets", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecrets(string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeRestricted) {
            // Both include flags are nullable and nil-marked. Passing null sends an explicit
            // xsi:nil, and how that is read is left to the service.
            object[] results = this.Invoke("SearchSecrets", new object[] {
                        searchTerm,
                        includeDeleted,
                        includeRestricted});
            // Returns the first response element as SearchSecretsResult.
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchSecretsAsync(string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted) {
            this.SearchSecretsAsync(searchTerm, includeDeleted, includeRestricted, null);
        }
        
        /// <remarks/>
        public void SearchSecretsAsync(string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted, object userState) {
            // Creates and caches the callback on the first async search.
            if ((this.SearchSecretsOperationCompleted == null)) {
                this.SearchSecretsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsOperationCompleted);
            }
            this.InvokeAsync("SearchSecrets", new object[] {
                        searchTerm,
                        includeDeleted,
                        includeRestricted}, this.SearchSecretsOperationCompleted, userState);
        }
        
        private void OnSearchSecretsOperationCompleted(object arg) {
            // Raises the search completion event with typed args only when a handler exists.
            if ((this.SearchSecretsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsCompletedEvent(this, new SearchSecretsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsLegacy(string searchTerm) {
            // Sends the search term only; no deleted or restricted flags are part of this request.
            object[] results = this.Invoke("SearchSecretsLegacy", new object[] {
                        searchTerm});
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchSecretsLegacyAsync(string searchTerm) {
            this.SearchSecretsLegacyAsync(searchTerm, null);
        }
        
        /// <remarks/>
        public void SearchSecretsLegacyAsync(string searchTerm, object userState) {
            // The legacy search keeps its own cached callback and completion event.
            if ((this.SearchSecretsLegacyOperationCompleted == null)) {
                this.SearchSecretsLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsLegacyOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsLegacy", new object[] {
                        searchTerm}, this.SearchSecretsLegacyOperationCompleted, userState);
        }
        
        private void OnSearchSecretsLegacyOperationCompleted(object arg) {
            // Passes the legacy search outcome to subscribers, including any Error, which handlers
            // must check.
            if ((this.SearchSecretsLegacyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsLegacyCompletedEvent(this, new SearchSecretsLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFolder", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFolder(string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> folderId, bool includeSubFolders, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeRestricted) {
            // Sends five arguments. folderId and both include flags are nullable and nil-marked,
            // while includeSubFolders is a plain bool that is always sent. Example: ("web", null,
            // true, null, false) sends folderId and includeDeleted as nil, includeSubFolders as
            // true and includeRestricted as false.
            object[] results = this.Invoke("SearchSecretsByFolder", new object[] {
                        searchTerm,
                        folderId,
                        includeSubFolders,
                        includeDeleted,
                        includeRestricted});
            // Returns the shared search result type, cast from the first response element.
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchSecretsByFolderAsync(string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted) {
            // Forwards all five filters with a null userState.
            this.SearchSecretsByFolderAsync(searchTerm, folderId, includeSubFolders, includeDeleted, includeRestricted, null);
        }
        
        /// <remarks/>
        public void SearchSecretsByFolderAsync(string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted, object userState) {
            // Caches the folder-search callback the first time an async folder search starts.
            if ((this.SearchSecretsByFolderOperationCompleted == null)) {
                this.SearchSecretsByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFolderOperationCompleted);
            }
            // The array must list the five filters in the same order as the blocking call, or the
            // values reach the wrong parameters.
            this.InvokeAsync("SearchSecretsByFolder", new object[] {
                        searchTerm,
                        folderId,
                        includeSubFolders,
                        includeDeleted,
                        includeRestricted}, this.SearchSecretsByFolderOperationCompleted, userState);
        }
        
        private void OnSearchSecretsByFolderOperationCompleted(object arg) {
            // When a handler is attached, it receives the folder search outcome as
            // SearchSecretsByFolderCompletedEventArgs, carrying error, cancellation and state
            // unchanged.
            if ((this.SearchSecretsByFolderCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByFolderCompletedEvent(this, new SearchSecretsByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
