namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each accessor pair updates its event's backing field without a lock. Handlers can be
        /// added or removed from any thread, including while a completion is being raised.
        /// </summary>
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted {
            add {
                // The field is read only once here. Each retry starts from the value
                // CompareExchange returned rather than a fresh read.
                GetAllGroupsCompletedEventHandler current = cx;
                GetAllGroupsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegates are immutable, so Combine returns a new list and leaves the
                    // snapshot intact for a retry. With no handlers yet, previous is null and the
                    // result is value alone. A null value leaves the list as it was.
                    GetAllGroupsCompletedEventHandler combined = (GetAllGroupsCompletedEventHandler)Delegate.Combine(previous, value);
                    // CompareExchange stores the new list only if the field still holds the
                    // snapshot, and it returns what it found. A mismatch means another thread
                    // changed the handlers in the meantime. The loop then rebuilds from that newer
                    // list instead of overwriting it and losing the other change. The exit test
                    // casts to object so it compares references, as CompareExchange does. The
                    // delegate == operator compares invocation lists by value, so it could end the
                    // loop even though the store did not happen.
                    current = Interlocked.CompareExchange(ref cx, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetAllGroupsCompletedEventHandler current = cx;
                GetAllGroupsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value. If value is not subscribed, the
                    // list comes back unchanged and the exchange still succeeds. Removing the only
                    // handler leaves the field null.
                    GetAllGroupsCompletedEventHandler reduced = (GetAllGroupsCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref cx, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove as GetAllGroupsCompleted, on this event's own backing
        /// field.
        /// </summary>
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            add {
                AssignUserToGroupCompletedEventHandler current = cy;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    AssignUserToGroupCompletedEventHandler combined = (AssignUserToGroupCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref cy, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                AssignUserToGroupCompletedEventHandler current = cy;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    AssignUserToGroupCompletedEventHandler reduced = (AssignUserToGroupCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref cy, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern, on this event's own backing field.
        /// </summary>
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            add {
                GetSSHLoginCredentialsCompletedEventHandler current = cz;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsCompletedEventHandler combined = (GetSSHLoginCredentialsCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref cz, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetSSHLoginCredentialsCompletedEventHandler current = cz;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsCompletedEventHandler reduced = (GetSSHLoginCredentialsCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref cz, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern, on this event's own backing field.
        /// </summary>
        public event GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompleted {
            add {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = da;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler combined = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref da, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = da;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler reduced = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref da, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern, on this event's own backing field.
        /// </summary>
        public event SearchUsersCompletedEventHandler SearchUsersCompleted {
            add {
                SearchUsersCompletedEventHandler current = db;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    SearchUsersCompletedEventHandler combined = (SearchUsersCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref db, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SearchUsersCompletedEventHandler current = db;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    SearchUsersCompletedEventHandler reduced = (SearchUsersCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref db, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern, on this event's own backing field.
        /// </summary>
        public event GetUserCompletedEventHandler GetUserCompleted {
            add {
                GetUserCompletedEventHandler current = dc;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserCompletedEventHandler combined = (GetUserCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref dc, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetUserCompletedEventHandler current = dc;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserCompletedEventHandler reduced = (GetUserCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref dc, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern, on this event's own backing field.
        /// </summary>
        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            add {
                UpdateUserCompletedEventHandler current = dd;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserCompletedEventHandler combined = (UpdateUserCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref dd, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                UpdateUserCompletedEventHandler current = dd;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserCompletedEventHandler reduced = (UpdateUserCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref dd, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
