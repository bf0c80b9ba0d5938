/*
 * Client-side SOAP proxy members built on SoapHttpClientProtocol. Each remote operation here has a
 * blocking method that sends its arguments through Invoke and casts the first returned element,
 * and two Async overloads that send the same argument array through InvokeAsync. When an async
 * call ends, the framework calls the matching On...OperationCompleted callback, which wraps the
 * InvokeCompletedEventArgs in an operation-specific args type and raises that operation's
 * completed event. Each callback delegate is created on first async use and kept in a field for
 * later calls. The two-factor and script completed events use lock-free add and remove accessors,
 * so handlers can be attached or detached from several threads at once.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private ValidateTwoFactorCompletedEventHandler ValidateTwoFactorCompletedEvent;
        
        /// <summary>
        /// Custom accessors replace a field-like event so that subscribing is a compare-and-swap
        /// loop on the backing field rather than a plain read-modify-write.
        /// </summary>
        public event ValidateTwoFactorCompletedEventHandler ValidateTwoFactorCompleted {
            add {
                // Snapshot of the handler list that the loop tries to replace; it is refreshed on
                // every failed attempt.
                ValidateTwoFactorCompletedEventHandler current = this.ValidateTwoFactorCompletedEvent;
                ValidateTwoFactorCompletedEventHandler original;
                do {
                    original = current;
                    // Delegate.Combine with a null original returns value alone, so the first
                    // subscriber needs no special case; a null value leaves the list unchanged.
                    ValidateTwoFactorCompletedEventHandler combined = (ValidateTwoFactorCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The field is written only if it still holds original, and CompareExchange
                    // returns what it found. If another thread subscribed in between, the returned
                    // list differs, and the loop retries on that newer list so neither handler is
                    // lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ValidateTwoFactorCompletedEvent, combined, original);
                } while (current != original);
            }
            // Removal uses the same retry loop as add, so a concurrent add or remove is never
            // overwritten.
            remove {
                ValidateTwoFactorCompletedEventHandler current = this.ValidateTwoFactorCompletedEvent;
                ValidateTwoFactorCompletedEventHandler original;
                do {
                    original = current;
                    // Delegate.Remove drops the last occurrence of value: a handler added twice
                    // and removed once stays subscribed once. Removing a handler that is not
                    // present returns original unchanged, and removing the only handler leaves
                    // null.
                    ValidateTwoFactorCompletedEventHandler reduced = (ValidateTwoFactorCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.ValidateTwoFactorCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        /// <remarks/>
        private AddScriptCompletedEventHandler AddScriptCompletedEvent;
        
        /// <summary>
        /// Same compare-and-swap pattern as ValidateTwoFactorCompleted, on its own backing field,
        /// so changing this event never touches another event's handlers.
        /// </summary>
        public event AddScriptCompletedEventHandler AddScriptCompleted {
            add {
                AddScriptCompletedEventHandler current = this.AddScriptCompletedEvent;
                AddScriptCompletedEventHandler original;
                do {
                    original = current;
                    AddScriptCompletedEventHandler combined = (AddScriptCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Retries until no other thread has changed AddScriptCompletedEvent between
                    // the read and the write.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddScriptCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                AddScriptCompletedEventHandler current = this.AddScriptCompletedEvent;
                AddScriptCompletedEventHandler original;
                do {
                    original = current;
                    AddScriptCompletedEventHandler reduced = (AddScriptCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddScriptCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        /// <remarks/>
        private GetAllScriptsCompletedEventHandler GetAllScriptsCompletedEvent;
        
        /// <summary>
        /// Same lock-free subscribe and unsubscribe pattern, on the GetAllScriptsCompletedEvent
        /// field.
        /// </summary>
        public event GetAllScriptsCompletedEventHandler GetAllScriptsCompleted {
            add {
                GetAllScriptsCompletedEventHandler current = this.GetAllScriptsCompletedEvent;
                GetAllScriptsCompletedEventHandler original;
                do {
                    original = current;
                    GetAllScriptsCompletedEventHandler combined = (GetAllScriptsCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAllScriptsCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                GetAllScriptsCompletedEventHandler current = this.GetAllScriptsCompletedEvent;
                GetAllScriptsCompletedEventHandler original;
                do {
                    original = current;
                    GetAllScriptsCompletedEventHandler reduced = (GetAllScriptsCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAllScriptsCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        /// <remarks/>
        private GetScriptCompletedEventHandler GetScriptCompletedEvent;
        
        /// <summary>
        /// Same lock-free pattern, on the GetScriptCompletedEvent field.
        /// </summary>
        public event GetScriptCompletedEventHandler GetScriptCompleted {
            add {
                GetScriptCompletedEventHandler current = this.GetScriptCompletedEvent;
                GetScriptCompletedEventHandler original;
                do {
                    original = current;
                    GetScriptCompletedEventHandler combined = (GetScriptCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetScriptCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                GetScriptCompletedEventHandler current = this.GetScriptCompletedEvent;
                GetScriptCompletedEventHandler original;
                do {
                    original = current;
                    GetScriptCompletedEventHandler reduced = (GetScriptCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetScriptCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        /// <remarks/>
        private UpdateScriptCompletedEventHandler UpdateScriptCompletedEvent;
        
        /// <summary>
        /// Same lock-free pattern, on the UpdateScriptCompletedEvent field.
        /// </summary>
        public event UpdateScriptCompletedEventHandler UpdateScriptCompleted {
            add {
                UpdateScriptCompletedEventHandler current = this.UpdateScriptCompletedEvent;
                UpdateScriptCompletedEventHandler original;
                do {
                    original = current;
                    UpdateScriptCompletedEventHandler combined = (UpdateScriptCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateScriptCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                UpdateScriptCompletedEventHandler current = this.UpdateScriptCompletedEvent;
                UpdateScriptCompletedEventHandler original;
                do {
                    original = current;
                    UpdateScriptCompletedEventHandler reduced = (UpdateScriptCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateScriptCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ApproveSecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApproveSecretAccessRequestResult")]
        public RequestApprovalResult ApproveSecretAccessRequest(string approvalId, string hours, bool userOverride) {
            // Invoke blocks until the response arrives and maps array positions to the parameters
            // of the method named here. The order must stay approvalId, hours, userOverride; for
            // example ("id", "4", false) sends hours as the text "4", not a number. A SOAP fault
            // surfaces as a SoapException thrown from this call.
            object[] results = this.Invoke("ApproveSecretAccessRequest", new object[] {
                        approvalId,
                        hours,
                        userOverride});
            // Element 0 is the deserialized ApproveSecretAccessRequestResult element named by the
            // return attribute.
            return ((RequestApprovalResult)(results[0]));
        }
        
        /// <remarks/>
        public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride) {
            // Delegates with a null userState, so the completed event cannot tell this call apart
            // from others by state.
            this.ApproveSecretAccessRequestAsync(approvalId, hours, userOverride, null);
        }
        
        /// <remarks/>
        public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride, object userState) {
            // The callback delegate is built once and reused, so repeated async calls do not
            // allocate a new one each time.
            if ((this.ApproveSecretAccessRequestOperationCompleted == null)) {
                this.ApproveSecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveSecretAccessRequestOperationCompleted);
            }
            // Returns at once. The outcome, including any error or cancellation, reaches the
            // caller only through OnApproveSecretAccessRequestOperationCompleted.
            this.InvokeAsync("ApproveSecretAccessRequest", new object[] {
                        approvalId,
                        hours,
                        userOverride}, this.ApproveSecretAccessRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback that InvokeAsync runs when the request ends, turning the generic completion
        /// data into the operation's own event args.
        /// </summary>
        private void OnApproveSecretAccessRequestOperationCompleted(object arg) {
            // If this.ApproveSecretAccessRequestCompleted is null, the result, including any error, is dropped without notice.
            if ((this.ApproveSecretAccessRequestCompleted != null)) {
                // The cast holds because InvokeAsync passes its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and the caller's UserState are forwarded unchanged, so
                // a failed call still raises the event with Error set.
                this.ApproveSecretAccessRequestCompleted(this, new ApproveSecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DenySecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DenySecretAccessRequestResult")]
        public RequestApprovalResult DenySecretAccessRequest(string approvalId, bool userOverride) {
            // Same positional packing as approval, without hours: approvalId then userOverride.
            object[] results = this.Invoke("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride});
            // Element 0 is the DenySecretAccessRequestResult element, cast to the same
            // RequestApprovalResult type that approval returns.
            return ((RequestApprovalResult)(results[0]));
        }
        
        /// <remarks/>
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride) {
            // Convenience overload passing a null userState.
            this.DenySecretAccessRequestAsync(approvalId, userOverride, null);
        }
        
        /// <remarks/>
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride, object userState) {
            // Lazily creates the deny callback on the first async deny.
            if ((this.DenySecretAccessRequestOperationCompleted == null)) {
                this.DenySecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenySecretAccessRequestOperationCompleted);
            }
            // Non-blocking; the result comes back through
            // OnDenySecretAccessRequestOperationCompleted.
            this.InvokeAsync("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride}, this.DenySecretAccessRequestOperationCompleted, userState);
        }
        
        private void OnDenySecretAccessRequestOperationCompleted(object arg) {
            // With no subscriber on this.DenySecretAccessRequestCompleted, completion is silent.
            if ((this.DenySecretAccessRequestCompleted != null)) {
                // The cast relies on InvokeAsync having supplied InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DenySecretAccessRequestCompleted(this, new DenySecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddUserResult")]
        public WebServiceResult AddUser(User newUser) {
            // The User object is serialized as the single newUser part of the request.
            object[] results = this.Invoke("AddUser", new object[] {
                        newUser});
            // The response element AddUserResult is cast to WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserAsync(User newUser) {
            // Overload with no caller state; null is passed on.
            this.AddUserAsync(newUser, null);
        }
        
        /// <remarks/>
        public void AddUserAsync(User newUser, object userState) {
            // The add-user callback is created once and reused afterwards.
            if ((this.AddUserOperationCompleted == null)) {
                this.AddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserOperationCompleted);
            }
            // Starts the request and returns; OnAddUserOperationCompleted receives the outcome.
            this.InvokeAsync("AddUser", new object[] {
                        newUser}, this.AddUserOperationCompleted, userState);
        }
        
        private void OnAddUserOperationCompleted(object arg) {
            // A completion is reported only when this.AddUserCompleted has a handler.
            if ((this.AddUserCompleted != null)) {
                // Completion data from InvokeAsync, cast before being wrapped.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with the full Results array together with Error, Cancelled and UserState.
                this.AddUserCompleted(this, new AddUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderCreate", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FolderCreateResult")]
        public CreateFolderResult FolderCreate(string folderName, int parentFolderId, int folderTypeId) {
            // The two ints are sent by position after the name: parentFolderId second,
            // folderTypeId third, so swapping them in the array would swap their meaning on the
            // server.
            object[] results = this.Invoke("FolderCreate", new object[] {
                        folderName,
                        parentFolderId,
                        folderTypeId});
            // FolderCreateResult is read from element 0 of the response.
            return ((CreateFolderResult)(results[0]));
        }
        
        /// <remarks/>
        public void FolderCreateAsync(string folderName, int parentFolderId, int folderTypeId) {
            // Passes a null userState to the full overload.
            this.FolderCreateAsync(folderName, parentFolderId, folderTypeId, null);
        }
        
        /// <remarks/>
        public void FolderCreateAsync(string folderName, int parentFolderId, int folderTypeId, object userState) {
            // The folder-create callback delegate is cached after the first async call.
            if ((this.FolderCreateOperationCompleted == null)) {
                this.FolderCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderCreateOperationCompleted);
            }
            // Non-blocking; the result arrives in OnFolderCreateOperationCompleted.
            this.InvokeAsync("FolderCreate", new object[] {
                        folderName,
                        parentFolderId,
                        folderTypeId}, this.FolderCreateOperationCompleted, userState);
        }
        
        private void OnFolderCreateOperationCompleted(object arg) {
            // A completion is reported only when this.FolderCreateCompletedEvent has a handler. Otherwise the created
            // folder's result is not seen by the caller.
            if ((this.FolderCreateCompletedEvent != null)) {
                // The arg is the InvokeCompletedEventArgs produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler stored in FolderCreateCompletedEvent is invoked directly with the
                // wrapped results, error, cancellation flag and user state.
                this.FolderCreateCompletedEvent(this, new FolderCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
