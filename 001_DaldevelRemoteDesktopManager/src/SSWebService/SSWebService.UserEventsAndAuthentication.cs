/*
 * Client-side SOAP proxy members for a remote credential service: change-notification events, plus
 * blocking and non-blocking wrappers for approving or denying access requests and for
 * authenticating. Each blocking method packs its arguments into an object array in parameter
 * order, calls the base class Invoke, and casts the first element of the returned array. Each
 * non-blocking call forwards to an overload that takes a userState, creates one SendOrPostCallback
 * per operation on first use, and hands both to InvokeAsync. That callback later unwraps
 * InvokeCompletedEventArgs and raises the matching Completed event if it has subscribers. Event
 * add and remove accessors update their backing delegate fields with a compare-and-swap loop, so
 * concurrent subscriptions don't overwrite each other.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Daldevel.RemoteDesktopManager.SSWebService {

public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Backing multicast delegate for the event below; null means no handler is subscribed.
    /// </summary>
    private GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompletedEvent;
    
    /// <summary>
    /// Custom accessors replace the field-like event's default locking with a lock-free retry loop;
    /// the same pattern repeats for every event in this file.
    /// </summary>
    public event GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompleted {
        add {
            // Snapshot the current delegate; delegates are immutable, so this reference never
            // changes under us, only the field can.
            GetSSHLoginCredentialsWithMachineCompletedEventHandler current = this.GetSSHLoginCredentialsWithMachineCompletedEvent;
            GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
            do {
                previous = current;
                // Combine builds a new invocation list with value appended; if previous is null
                // the result is just value, so the first subscriber needs no special case.
                GetSSHLoginCredentialsWithMachineCompletedEventHandler combined = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)System.Delegate.Combine(previous, value);
                // CompareExchange stores combined only if the field still holds previous, and
                // returns whatever it actually found. Example: thread A reads H1 while thread B
                // stores H1+H2; A's exchange finds H1+H2, not H1, so it returns H1+H2, the loop
                // repeats, and A combines onto H1+H2 instead of discarding B's handler.
                current = System.Threading.Interlocked.CompareExchange(ref this.GetSSHLoginCredentialsWithMachineCompletedEvent, combined, previous);
            } while ((object)current != (object)previous);
        }
        // Remove mirrors add: it retries the swap until no other thread changed the field between
        // the read and the write.
        remove {
            GetSSHLoginCredentialsWithMachineCompletedEventHandler current = this.GetSSHLoginCredentialsWithMachineCompletedEvent;
            GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
            do {
                previous = current;
                // Remove drops the last occurrence of value; if value was never added the list
                // comes back unchanged, and removing the only handler yields null.
                GetSSHLoginCredentialsWithMachineCompletedEventHandler remaining = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)System.Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.GetSSHLoginCredentialsWithMachineCompletedEvent, remaining, previous);
            } while ((object)current != (object)previous);
        }
    }
    
    /// <summary>
    /// Backing delegate for SearchUsersCompleted, null until the first subscription.
    /// </summary>
    private SearchUsersCompletedEventHandler SearchUsersCompletedEvent;
    
    /// <summary>
    /// Uses the same compare-and-swap add and remove loop as
    /// GetSSHLoginCredentialsWithMachineCompleted.
    /// </summary>
    public event SearchUsersCompletedEventHandler SearchUsersCompleted {
        add {
            SearchUsersCompletedEventHandler current = this.SearchUsersCompletedEvent;
            SearchUsersCompletedEventHandler previous;
            do {
                previous = current;
                SearchUsersCompletedEventHandler combined = (SearchUsersCompletedEventHandler)System.Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.SearchUsersCompletedEvent, combined, previous);
            } while ((object)current != (object)previous);
        }
        remove {
            SearchUsersCompletedEventHandler current = this.SearchUsersCompletedEvent;
            SearchUsersCompletedEventHandler previous;
            do {
                previous = current;
                SearchUsersCompletedEventHandler remaining = (SearchUsersCompletedEventHandler)System.Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.SearchUsersCompletedEvent, remaining, previous);
            } while ((object)current != (object)previous);
        }
    }
    
    /// <summary>
    /// Backing delegate for GetUserCompleted, null until the first subscription.
    /// </summary>
    private GetUserCompletedEventHandler GetUserCompletedEvent;
    
    /// <summary>
    /// Same lock-free subscription loop as the events above.
    /// </summary>
    public event GetUserCompletedEventHandler GetUserCompleted {
        add {
            GetUserCompletedEventHandler current = this.GetUserCompletedEvent;
            GetUserCompletedEventHandler previous;
            do {
                previous = current;
                GetUserCompletedEventHandler combined = (GetUserCompletedEventHandler)System.Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.GetUserCompletedEvent, combined, previous);
            } while ((object)current != (object)previous);
        }
        remove {
            GetUserCompletedEventHandler current = this.GetUserCompletedEvent;
            GetUserCompletedEventHandler previous;
            do {
                previous = current;
                GetUserCompletedEventHandler remaining = (GetUserCompletedEventHandler)System.Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.GetUserCompletedEvent, remaining, previous);
            } while ((object)current != (object)previous);
        }
    }
    
    /// <summary>
    /// Backing delegate for UpdateUserCompleted, null until the first subscription.
    /// </summary>
    private UpdateUserCompletedEventHandler UpdateUserCompletedEvent;
    
    /// <summary>
    /// Same lock-free subscription loop as the events above.
    /// </summary>
    public event UpdateUserCompletedEventHandler UpdateUserCompleted {
        add {
            UpdateUserCompletedEventHandler current = this.UpdateUserCompletedEvent;
            UpdateUserCompletedEventHandler previous;
            do {
                previous = current;
                UpdateUserCompletedEventHandler combined = (UpdateUserCompletedEventHandler)System.Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.UpdateUserCompletedEvent, combined, previous);
            } while ((object)current != (object)previous);
        }
        remove {
            UpdateUserCompletedEventHandler current = this.UpdateUserCompletedEvent;
            UpdateUserCompletedEventHandler previous;
            do {
                previous = current;
                UpdateUserCompletedEventHandler remaining = (UpdateUserCompletedEventHandler)System.Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.UpdateUserCompletedEvent, remaining, previous);
            } while ((object)current != (object)previous);
        }
    }
    
    /// <summary>
    /// Backing delegate for GetSecretItemHistoryByFieldNameCompleted, null until the first
    /// subscription.
    /// </summary>
    private GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompletedEvent;
    
    /// <summary>
    /// Same lock-free subscription loop as the events above.
    /// </summary>
    public event GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompleted {
        add {
            GetSecretItemHistoryByFieldNameCompletedEventHandler current = this.GetSecretItemHistoryByFieldNameCompletedEvent;
            GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
            do {
                previous = current;
                GetSecretItemHistoryByFieldNameCompletedEventHandler combined = (GetSecretItemHistoryByFieldNameCompletedEventHandler)System.Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretItemHistoryByFieldNameCompletedEvent, combined, previous);
            } while ((object)current != (object)previous);
        }
        remove {
            GetSecretItemHistoryByFieldNameCompletedEventHandler current = this.GetSecretItemHistoryByFieldNameCompletedEvent;
            GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
            do {
                previous = current;
                GetSecretItemHistoryByFieldNameCompletedEventHandler remaining = (GetSecretItemHistoryByFieldNameCompletedEventHandler)System.Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretItemHistoryByFieldNameCompletedEvent, remaining, previous);
            } while ((object)current != (object)previous);
        }
    }
    
    /// <summary>
    /// The attribute fixes the SOAPAction header and the request and response namespaces; wrapped
    /// literal style puts the arguments inside an element named after the operation, with parameter
    /// names as child element names, so renaming a parameter changes the message on the wire.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ApproveSecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public RequestApprovalResult ApproveSecretAccessRequest(string approvalId, string hours, bool userOverride) {
        // Invoke blocks until the response arrives and raises a SoapException if the server
        // returns a fault; the array order must match this method's parameter order, because
        // serialization reads it from this method's signature.
        object[] results = this.Invoke("ApproveSecretAccessRequest", new object[] {
                    approvalId,
                    hours,
                    userOverride});
        // Element 0 holds the operation's return value.
        return ((RequestApprovalResult)(results[0]));
    }
    
    /// <summary>
    /// Convenience overload that passes a null userState, so completion handlers can't distinguish
    /// this call from others.
    /// </summary>
    public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride) {
        this.ApproveSecretAccessRequestAsync(approvalId, hours, userOverride, null);
    }
    
    /// <summary>
    /// userState comes back unchanged in the completed event args, which lets one handler match
    /// results to concurrent calls.
    /// </summary>
    public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride, object userState) {
        // The callback delegate is created once per proxy instance and reused for every later call
        // of this operation.
        if ((this.ApproveSecretAccessRequestOperationCompleted == null)) {
            this.ApproveSecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveSecretAccessRequestOperationCompleted);
        }
        // InvokeAsync returns at once; the callback is posted through the synchronization context
        // captured here, so in a UI app the completed event fires on the calling thread.
        this.InvokeAsync("ApproveSecretAccessRequest", new object[] {
                    approvalId,
                    hours,
                    userOverride}, this.ApproveSecretAccessRequestOperationCompleted, userState);
    }
    
    /// <summary>
    /// arg is the InvokeCompletedEventArgs supplied by the base class; if nobody subscribed, the
    /// result and any error are dropped without notice.
    /// </summary>
    private void OnApproveSecretAccessRequestOperationCompleted(object arg) {
        if ((this.ApproveSecretAccessRequestCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState are copied into the operation-specific args;
            // handlers should check Error and Cancelled before reading the result.
            this.ApproveSecretAccessRequestCompleted(this, new ApproveSecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same wrapped literal binding as the approve call, but without the hours argument.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DenySecretAccessRequest", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public RequestApprovalResult DenySecretAccessRequest(string approvalId, bool userOverride) {
        // Arguments are serialized in this order: approvalId, then userOverride.
        object[] results = this.Invoke("DenySecretAccessRequest", new object[] {
                    approvalId,
                    userOverride});
        return ((RequestApprovalResult)(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState, as in the approve overload.
    /// </summary>
    public void DenySecretAccessRequestAsync(string approvalId, bool userOverride) {
        this.DenySecretAccessRequestAsync(approvalId, userOverride, null);
    }
    
    public void DenySecretAccessRequestAsync(string approvalId, bool userOverride, object userState) {
        // Created lazily and reused, like the approve callback.
        if ((this.DenySecretAccessRequestOperationCompleted == null)) {
            this.DenySecretAccessRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDenySecretAccessRequestOperationCompleted);
        }
        // Completion returns through OnDenySecretAccessRequestOperationCompleted on the captured
        // context.
        this.InvokeAsync("DenySecretAccessRequest", new object[] {
                    approvalId,
                    userOverride}, this.DenySecretAccessRequestOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises DenySecretAccessRequestCompleted only when it has at least one subscriber.
    /// </summary>
    private void OnDenySecretAccessRequestOperationCompleted(object arg) {
        if ((this.DenySecretAccessRequestCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DenySecretAccessRequestCompleted(this, new DenySecretAccessRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Credentials travel as plain string elements in the SOAP body, so transport protection
    /// depends on the endpoint URL the proxy is pointed at.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/Authenticate", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public AuthenticateResult Authenticate(string username, string password, string organization, string domain) {
        // Argument order matters: username, password, organization, domain.
        object[] results = this.Invoke("Authenticate", new object[] {
                    username,
                    password,
                    organization,
                    domain});
        // The service's answer comes back as an AuthenticateResult even when the login is
        // rejected; transport errors and faults surface as exceptions from Invoke.
        return ((AuthenticateResult)(results[0]));
    }
    
    /// <summary>
    /// Null userState variant of the overload below.
    /// </summary>
    public void AuthenticateAsync(string username, string password, string organization, string domain) {
        this.AuthenticateAsync(username, password, organization, domain, null);
    }
    
    public void AuthenticateAsync(string username, string password, string organization, string domain, object userState) {
        // The callback is built on the first asynchronous authenticate call and kept for later
        // ones.
        if ((this.AuthenticateOperationCompleted == null)) {
            this.AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateOperationCompleted);
        }
        // Completion arrives through OnAuthenticateOperationCompleted, posted to the captured
        // synchronization context.
        this.InvokeAsync("Authenticate", new object[] {
                    username,
                    password,
                    organization,
                    domain}, this.AuthenticateOperationCompleted, userState);
    }
    
    /// <summary>
    /// Skips raising AuthenticateCompleted when it has no handler, so failures go unreported in
    /// that case.
    /// </summary>
    private void OnAuthenticateOperationCompleted(object arg) {
        if ((this.AuthenticateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same four arguments as Authenticate, with radiusPassword appended as the fifth element of
    /// the wrapped request.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AuthenticateRADIUS", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public AuthenticateResult AuthenticateRADIUS(string username, string password, string organization, string domain, string radiusPassword) {
        // radiusPassword must stay last so the array still matches the parameter order.
        object[] results = this.Invoke("AuthenticateRADIUS", new object[] {
                    username,
                    password,
                    organization,
                    domain,
                    radiusPassword});
        // Returns the same result type as the password-only login.
        return ((AuthenticateResult)(results[0]));
    }
    
    /// <summary>
    /// Null userState variant of the overload below.
    /// </summary>
    public void AuthenticateRADIUSAsync(string username, string password, string organization, string domain, string radiusPassword) {
        this.AuthenticateRADIUSAsync(username, password, organization, domain, radiusPassword, null);
    }
    
    public void AuthenticateRADIUSAsync(string username, string password, string organization, string domain, string radiusPassword, object userState) {
        // The callback is created lazily and reused for every asynchronous RADIUS login on this
        // instance.
        if ((this.AuthenticateRADIUSOperationCompleted == null)) {
            this.AuthenticateRADIUSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateRADIUSOperationCompleted);
        }
        // InvokeAsync returns immediately and reports through the AuthenticateRADIUS callback
        // field with the supplied userState.
        this.InvokeAsync("AuthenticateRADIUS", new object[] {
                    username,
                    password,
                    organization,
                    domain,
                    radiusPassword}, this.AuthenticateRADIUSOperationCompleted, userState);
    }
}
}
