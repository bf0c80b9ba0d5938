namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            // Lock-free add: read the backing field, build a new combined delegate, and publish it
            // only if no other thread replaced the field in the meantime; otherwise retry with the
            // value that won.
            add {
                AssignUserToGroupCompletedEventHandler current = eo;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Combine never changes previous; it returns a new invocation list,
                    // so a failed attempt leaves nothing to undo. A null value returns previous
                    // unchanged, and a null field yields just value.
                    AssignUserToGroupCompletedEventHandler combined = (AssignUserToGroupCompletedEventHandler)Delegate.Combine(previous, value);
                    // CompareExchange returns the field's value before the swap, so equality with
                    // previous means this thread's combined delegate was stored.
                    current = System.Threading.Interlocked.CompareExchange(ref eo, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Same retry loop as add, so a concurrent subscribe is never lost by an overwrite from
            // an unsubscribe.
            remove {
                AssignUserToGroupCompletedEventHandler current = eo;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value's invocation list; if
                    // value was never subscribed, previous comes back unchanged and the swap still
                    // succeeds. Removing the only handler leaves the field null.
                    AssignUserToGroupCompletedEventHandler removed = (AssignUserToGroupCompletedEventHandler)Delegate.Remove(previous, value);
                    // Comparison is by reference, not delegate equality, because an equal but
                    // different instance stored by another thread must still force a retry.
                    current = System.Threading.Interlocked.CompareExchange(ref eo, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            // Same lock-free subscribe pattern as AssignUserToGroupCompleted, on its own backing
            // field ep.
            add {
                GetSSHLoginCredentialsCompletedEventHandler current = ep;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsCompletedEventHandler combined = (GetSSHLoginCredentialsCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ep, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on ep; retries until no other thread changed the field between
            // read and swap.
            remove {
                GetSSHLoginCredentialsCompletedEventHandler current = ep;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsCompletedEventHandler removed = (GetSSHLoginCredentialsCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ep, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompleted {
            // Same lock-free subscribe pattern, on backing field eq.
            add {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = eq;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler combined = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref eq, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on eq.
            remove {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = eq;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler removed = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref eq, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event SearchUsersCompletedEventHandler SearchUsersCompleted {
            // Same lock-free subscribe pattern, on backing field er.
            add {
                SearchUsersCompletedEventHandler current = er;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    SearchUsersCompletedEventHandler combined = (SearchUsersCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref er, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on er.
            remove {
                SearchUsersCompletedEventHandler current = er;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    SearchUsersCompletedEventHandler removed = (SearchUsersCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref er, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetUserCompletedEventHandler GetUserCompleted {
            // Same lock-free subscribe pattern, on backing field es.
            add {
                GetUserCompletedEventHandler current = es;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserCompletedEventHandler combined = (GetUserCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref es, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on es.
            remove {
                GetUserCompletedEventHandler current = es;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserCompletedEventHandler removed = (GetUserCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref es, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            // Same lock-free subscribe pattern, on backing field et.
            add {
                UpdateUserCompletedEventHandler current = et;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserCompletedEventHandler combined = (UpdateUserCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref et, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on et.
            remove {
                UpdateUserCompletedEventHandler current = et;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserCompletedEventHandler removed = (UpdateUserCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref et, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompleted {
            // Same lock-free subscribe pattern, on backing field eu.
            add {
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = eu;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretItemHistoryByFieldNameCompletedEventHandler combined = (GetSecretItemHistoryByFieldNameCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref eu, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on eu.
            remove {
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = eu;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretItemHistoryByFieldNameCompletedEventHandler removed = (GetSecretItemHistoryByFieldNameCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref eu, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
    }
}
