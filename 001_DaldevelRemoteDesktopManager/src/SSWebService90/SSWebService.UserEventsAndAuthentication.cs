/*
 * Client-side SOAP proxy operations for approving or denying secret access requests and for
 * signing in, by plain credentials or with an added RADIUS password, plus completion events for
 * other operations of the same proxy. Each operation has a blocking method, which hands its
 * arguments to Invoke and casts the first returned element, and an async method, which hands the
 * same array to InvokeAsync with a per-operation callback. That callback unpacks the
 * InvokeCompletedEventArgs and raises the matching typed Completed event. The instance holds state
 * that calls share: the event handler fields and the lazily created callback fields.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService90 {
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Custom add/remove accessors keep the delegate field GetSSHLoginCredentialsWithMachineCompletedEvent updated without a lock; delegates
        /// are immutable, so each change builds a new invocation list and swaps it in atomically.
        /// </summary>
        private GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompletedEvent;
        
        /// <summary>
        /// Handlers attached here are kept in the private field above; a null value leaves the list
        /// as it was, because Delegate.Combine and Delegate.Remove return the other operand when
        /// one side is null.
        /// </summary>
        public event GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompleted {
            add {
                // The field is read once before the loop; on a retry, current already holds the
                // value that CompareExchange found, so no second read is needed.
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = this.GetSSHLoginCredentialsWithMachineCompletedEvent;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                // The loop condition casts to object to force a reference comparison; delegate
                // equality compares invocation lists, so an equal but distinct list installed by
                // another thread would wrongly end the loop and drop that thread's change.
                do {
                    previous = current;
                    // With a null previous, Combine returns value itself; otherwise it builds a
                    // new list with value appended last, so handlers run in the order they
                    // subscribed.
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler updated = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange stores updated only if the field still holds previous, and
                    // it returns what the field held either way. Example: thread A reads null and
                    // thread B installs h1; A's exchange then returns h1 and fails, so A retries
                    // and installs h1 followed by h2.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSSHLoginCredentialsWithMachineCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
            // Unsubscribing uses the same compare-and-retry loop; only the list operation changes.
            remove {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = this.GetSSHLoginCredentialsWithMachineCompletedEvent;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value; if value is absent it returns the
                    // list unchanged and the exchange still ends the loop, and removing the sole
                    // handler leaves null.
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler updated = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSSHLoginCredentialsWithMachineCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pattern as above, over the field SearchUsersCompletedEvent; a handler added twice is
        /// invoked twice and must be removed twice.
        /// </summary>
        private SearchUsersCompletedEventHandler SearchUsersCompletedEvent;
        
        /// <summary>
        /// Same combine and exchange loops as the event above, with their own field, so subscribers
        /// to one event never see another's handlers.
        /// </summary>
        public event SearchUsersCompletedEventHandler SearchUsersCompleted {
            add {
                SearchUsersCompletedEventHandler current = this.SearchUsersCompletedEvent;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    SearchUsersCompletedEventHandler updated = (SearchUsersCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A failed exchange here means another subscribe or unsubscribe ran in
                    // between, and the retry is built on that newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchUsersCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SearchUsersCompletedEventHandler current = this.SearchUsersCompletedEvent;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    SearchUsersCompletedEventHandler updated = (SearchUsersCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchUsersCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pattern, over the field GetUserCompletedEvent.
        /// </summary>
        private GetUserCompletedEventHandler GetUserCompletedEvent;
        
        /// <summary>
        /// Same accessor pattern; adding or removing a null handler is a no-op.
        /// </summary>
        public event GetUserCompletedEventHandler GetUserCompleted {
            add {
                GetUserCompletedEventHandler current = this.GetUserCompletedEvent;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserCompletedEventHandler updated = (GetUserCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetUserCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetUserCompletedEventHandler current = this.GetUserCompletedEvent;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserCompletedEventHandler updated = (GetUserCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetUserCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pattern, over the field UpdateUserCompletedEvent.
        /// </summary>
        private UpdateUserCompletedEventHandler UpdateUserCompletedEvent;
        
        /// <summary>
        /// Same accessor pattern over its own field; handlers run in subscription order.
        /// </summary>
        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            add {
                UpdateUserCompletedEventHandler current = this.UpdateUserCompletedEvent;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserCompletedEventHandler updated = (UpdateUserCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateUserCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                UpdateUserCompletedEventHandler current = this.UpdateUserCompletedEvent;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserCompletedEventHandler updated = (UpdateUserCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateUserCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pattern, over the field GetSecretItemHistoryByFieldNameCompletedEvent.
        /// </summary>
        private GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompletedEvent;
        
        /// <summary>
        /// Same accessor pattern; as with the others, removing a handler that was never added
        /// changes nothing.
        /// </summary>
        public event GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompleted {
            add {
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = this.GetSecretItemHistoryByFieldNameCompletedEvent;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretItemHistoryByFieldNameCompletedEventHandler updated = (GetSecretItemHistoryByFieldNameCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretItemHistoryByFieldNameCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = this.GetSecretItemHistoryByFieldNameCompletedEvent;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretItemHistoryByFieldNameCompletedEventHandler updated = (GetSecretItemHistoryByFieldNameCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretItemHistoryByFieldNameCompletedEvent, updated, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Invoke looks up this attribute through the method name it is given, so that string must
        /// match this method's name. Literal with Wrapped sends the arguments as child elements of
        /// one wrapper element in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ApproveSecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestApprovalResult ApproveSecretAccessRequest(string approvalId, string hours, bool userOverride) {
            // The array order must match the parameter list, because the elements are serialized
            // in that order. hours is passed on as a string without being parsed.
            object[] results = this.Invoke("ApproveSecretAccessRequest", new object[] {
                        approvalId,
                        hours,
                        userOverride});
            // A SOAP fault makes Invoke throw a SoapException, so this line runs only after a
            // response was read; element 0 is the operation's return value.
            return ((RequestApprovalResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell overlapping calls of this overload
        /// apart by their state.
        /// </summary>
        public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride) {
            this.ApproveSecretAccessRequestAsync(approvalId, hours, userOverride, null);
        }
        
        /// <summary>
        /// The completion callback is created once on first use and cached in ApproveSecretAccessRequestOperationCompleted, so repeated
        /// async calls reuse the same delegate.
        /// </summary>
        public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride, object userState) {
            // The check makes later calls skip delegate creation; the field is shared by every
            // async approve call on this instance.
            if ((this.ApproveSecretAccessRequestOperationCompleted == null)) {
                this.ApproveSecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveSecretAccessRequestOperationCompleted);
            }
            // InvokeAsync returns at once; userState travels with the operation and comes back in
            // the completion arguments.
            this.InvokeAsync("ApproveSecretAccessRequest", new object[] {
                        approvalId,
                        hours,
                        userOverride}, this.ApproveSecretAccessRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs built for this operation; with no handler attached,
        /// the result is dropped, and any error with it.
        /// </summary>
        private void OnApproveSecretAccessRequestOperationCompleted(object arg) {
            if ((this.ApproveSecretAccessRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so the
                // typed args see exactly what the transport reported.
                this.ApproveSecretAccessRequestCompleted(this, new ApproveSecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As with approve, the method name doubles as the lookup key for this attribute; the deny
        /// request carries no hours value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DenySecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestApprovalResult DenySecretAccessRequest(string approvalId, bool userOverride) {
            // Two elements, in parameter order: approvalId, then userOverride.
            object[] results = this.Invoke("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride});
            // Same shape of result as approve, so callers can handle both outcomes through
            // RequestApprovalResult.
            return ((RequestApprovalResult)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride) {
            this.DenySecretAccessRequestAsync(approvalId, userOverride, null);
        }
        
        /// <summary>
        /// Callback is cached in DenySecretAccessRequestOperationCompleted on first use, like the approve path.
        /// </summary>
        public void DenySecretAccessRequestAsync(string approvalId, bool userOverride, object userState) {
            // Lazily created once and then shared by all deny calls on this instance.
            if ((this.DenySecretAccessRequestOperationCompleted == null)) {
                this.DenySecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenySecretAccessRequestOperationCompleted);
            }
            // The argument array matches the blocking call's, so both paths send the same request
            // body.
            this.InvokeAsync("DenySecretAccessRequest", new object[] {
                        approvalId,
                        userOverride}, this.DenySecretAccessRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the deny completion through DenySecretAccessRequestCompleted only when a handler is attached.
        /// </summary>
        private void OnDenySecretAccessRequestOperationCompleted(object arg) {
            if ((this.DenySecretAccessRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw result array; nothing is read from it here.
                this.DenySecretAccessRequestCompleted(this, new DenySecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sign-in goes through the same Invoke path as the other operations; this attribute's
        /// SOAPAction names it on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/Authenticate", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticateResult Authenticate(string username, string password, string organization, string domain) {
            // The four credential strings go into the request body in this order; nulls are passed
            // straight to the serializer.
            object[] results = this.Invoke("Authenticate", new object[] {
                        username,
                        password,
                        organization,
                        domain});
            // The AuthenticateResult is returned as received, without checking its contents.
            return ((AuthenticateResult)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void AuthenticateAsync(string username, string password, string organization, string domain) {
            this.AuthenticateAsync(username, password, organization, domain, null);
        }
        
        /// <summary>
        /// Callback is cached in AuthenticateOperationCompleted on first use.
        /// </summary>
        public void AuthenticateAsync(string username, string password, string organization, string domain, object userState) {
            // Created once per instance and reused by every later async sign-in.
            if ((this.AuthenticateOperationCompleted == null)) {
                this.AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateOperationCompleted);
            }
            // Same four arguments as the blocking Authenticate, in the same order.
            this.InvokeAsync("Authenticate", new object[] {
                        username,
                        password,
                        organization,
                        domain}, this.AuthenticateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the authenticate completion through AuthenticateCompleted only when a handler is attached.
        /// </summary>
        private void OnAuthenticateOperationCompleted(object arg) {
            // Without a subscriber, the sign-in result, including any error, is discarded.
            if ((this.AuthenticateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled come from the transport; the sign-in outcome itself stays
                // inside Results.
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RADIUS sign-in follows the same pattern as Authenticate, with one extra element in the
        /// wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AuthenticateRADIUS", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AuthenticateResult AuthenticateRADIUS(string username, string password, string organization, string domain, string radiusPassword) {
            // radiusPassword goes fifth, after the four fields that Authenticate also sends.
            object[] results = this.Invoke("AuthenticateRADIUS", new object[] {
                        username,
                        password,
                        organization,
                        domain,
                        radiusPassword});
            // Element 0 is cast to the same result type that the plain sign-in returns.
            return ((AuthenticateResult)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void AuthenticateRADIUSAsync(string username, string password, string organization, string domain, string radiusPassword) {
            this.AuthenticateRADIUSAsync(username, password, organization, domain, radiusPassword, null);
        }
        
        /// <summary>
        /// Callback is cached in AuthenticateRADIUSOperationCompleted on first use.
        /// </summary>
        public void AuthenticateRADIUSAsync(string username, string password, string organization, string domain, string radiusPassword, object userState) {
            // Its own cached callback, kept apart from the plain sign-in's, so each raises only
            // its own event.
            if ((this.AuthenticateRADIUSOperationCompleted == null)) {
                this.AuthenticateRADIUSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateRADIUSOperationCompleted);
            }
            // The five arguments follow the blocking overload's order.
            this.InvokeAsync("AuthenticateRADIUS", new object[] {
                        username,
                        password,
                        organization,
                        domain,
                        radiusPassword}, this.AuthenticateRADIUSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the RADIUS completion through AuthenticateRADIUSCompleted only when a handler is attached, reusing the
        /// AuthenticateResult shape of the plain sign-in.
        /// </summary>
        private void OnAuthenticateRADIUSOperationCompleted(object arg) {
            if ((this.AuthenticateRADIUSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the transport's four values into the RADIUS-specific args unchanged.
                this.AuthenticateRADIUSCompleted(this, new AuthenticateRADIUSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
