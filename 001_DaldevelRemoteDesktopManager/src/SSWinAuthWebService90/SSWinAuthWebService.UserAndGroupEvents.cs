/*
 * Declares seven subscribable events on the SOAP client proxy class, each backed by a private
 * delegate field that holds its handler list. Every add and remove accessor uses the same
 * lock-free retry loop: it reads the field, builds a new delegate with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange only if no other thread
 * changed the field in the meantime. Because delegates are immutable, a reader that copies a field
 * always sees a complete handler list. The seven events share no state, so subscribing to one
 * never affects another.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private GetAllGroupsCompletedEventHandler GetAllGroupsCompletedEvent;
        
        /// <summary>
        /// Handlers can be attached and detached from any thread without a lock, and attaching the
        /// same handler twice puts it in the list twice.
        /// </summary>
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted {
            // Subscribing a null value leaves the list as it was, because Combine with a null
            // second argument returns the first.
            add {
                GetAllGroupsCompletedEventHandler previous;
                // A snapshot of the field; the loop below retries from the latest snapshot
                // whenever another thread has replaced it.
                GetAllGroupsCompletedEventHandler current = GetAllGroupsCompletedEvent;
                while (true) {
                    previous = current;
                    // Combine builds a new list and leaves previous untouched, so a thread already
                    // invoking the old list still sees it whole; if previous is null, the result
                    // is value itself.
                    GetAllGroupsCompletedEventHandler combined = (GetAllGroupsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The new list is stored only if the field still holds previous, and the call
                    // returns whatever the field held beforehand.
                    current = System.Threading.Interlocked.CompareExchange(ref GetAllGroupsCompletedEvent, combined, previous);
                    // The casts to object force a reference comparison rather than the delegate
                    // equality operator, which compares invocation lists; only the exact instance
                    // proves the swap happened. For example, if the field held A and another
                    // thread stored A+C first, current comes back as A+C, and the next pass builds
                    // A+C+B.
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            // Removing a handler that is not subscribed changes nothing and throws nothing: Remove
            // returns previous, and the swap writes the same reference back.
            remove {
                GetAllGroupsCompletedEventHandler previous;
                GetAllGroupsCompletedEventHandler current = GetAllGroupsCompletedEvent;
                while (true) {
                    previous = current;
                    // Remove takes out the last occurrence of value's invocation list, so a
                    // handler attached twice must be removed twice; removing the only handler
                    // yields null.
                    GetAllGroupsCompletedEventHandler removed = (GetAllGroupsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetAllGroupsCompletedEvent, removed, previous);
                    // As in add, a mismatch means another thread changed the list, so the removal
                    // is redone against the newer list rather than overwriting that change.
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }
        
        /// <remarks/>
        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompletedEvent;
        
        /// <summary>
        /// Same lock-free add and remove loop as GetAllGroupsCompleted, applied to this event's own
        /// field.
        /// </summary>
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            add {
                AssignUserToGroupCompletedEventHandler previous;
                AssignUserToGroupCompletedEventHandler current = AssignUserToGroupCompletedEvent;
                while (true) {
                    previous = current;
                    AssignUserToGroupCompletedEventHandler combined = (AssignUserToGroupCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssignUserToGroupCompletedEvent, combined, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            remove {
                AssignUserToGroupCompletedEventHandler previous;
                AssignUserToGroupCompletedEventHandler current = AssignUserToGroupCompletedEvent;
                while (true) {
                    previous = current;
                    AssignUserToGroupCompletedEventHandler removed = (AssignUserToGroupCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AssignUserToGroupCompletedEvent, removed, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }

        /// <remarks/>
        private GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompletedEvent;
        
        /// <summary>
        /// Same lock-free add and remove loop as GetAllGroupsCompleted, applied to this event's own
        /// field.
        /// </summary>
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            add {
                GetSSHLoginCredentialsCompletedEventHandler previous;
                GetSSHLoginCredentialsCompletedEventHandler current = GetSSHLoginCredentialsCompletedEvent;
                while (true) {
                    previous = current;
                    GetSSHLoginCredentialsCompletedEventHandler combined = (GetSSHLoginCredentialsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsCompletedEvent, combined, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            remove {
                GetSSHLoginCredentialsCompletedEventHandler previous;
                GetSSHLoginCredentialsCompletedEventHandler current = GetSSHLoginCredentialsCompletedEvent;
                while (true) {
                    previous = current;
                    GetSSHLoginCredentialsCompletedEventHandler removed = (GetSSHLoginCredentialsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsCompletedEvent, removed, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }

        /// <remarks/>
        private GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompletedEvent;
        
        /// <summary>
        /// Same lock-free add and remove loop as GetAllGroupsCompleted, applied to this event's own
        /// field.
        /// </summary>
        public event GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompleted {
            add {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = GetSSHLoginCredentialsWithMachineCompletedEvent;
                while (true) {
                    previous = current;
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler combined = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsWithMachineCompletedEvent, combined, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            remove {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = GetSSHLoginCredentialsWithMachineCompletedEvent;
                while (true) {
                    previous = current;
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler removed = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsWithMachineCompletedEvent, removed, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }

        /// <remarks/>
        private SearchUsersCompletedEventHandler SearchUsersCompletedEvent;
        
        /// <summary>
        /// Same lock-free add and remove loop as GetAllGroupsCompleted, applied to this event's own
        /// field.
        /// </summary>
        public event SearchUsersCompletedEventHandler SearchUsersCompleted {
            add {
                SearchUsersCompletedEventHandler previous;
                SearchUsersCompletedEventHandler current = SearchUsersCompletedEvent;
                while (true) {
                    previous = current;
                    SearchUsersCompletedEventHandler combined = (SearchUsersCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SearchUsersCompletedEvent, combined, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            remove {
                SearchUsersCompletedEventHandler previous;
                SearchUsersCompletedEventHandler current = SearchUsersCompletedEvent;
                while (true) {
                    previous = current;
                    SearchUsersCompletedEventHandler removed = (SearchUsersCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SearchUsersCompletedEvent, removed, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }
        
        /// <remarks/>
        private GetUserCompletedEventHandler GetUserCompletedEvent;
        
        /// <summary>
        /// Same lock-free add and remove loop as GetAllGroupsCompleted, applied to this event's own
        /// field.
        /// </summary>
        public event GetUserCompletedEventHandler GetUserCompleted {
            add {
                GetUserCompletedEventHandler previous;
                GetUserCompletedEventHandler current = GetUserCompletedEvent;
                while (true) {
                    previous = current;
                    GetUserCompletedEventHandler combined = (GetUserCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetUserCompletedEvent, combined, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            remove {
                GetUserCompletedEventHandler previous;
                GetUserCompletedEventHandler current = GetUserCompletedEvent;
                while (true) {
                    previous = current;
                    GetUserCompletedEventHandler removed = (GetUserCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetUserCompletedEvent, removed, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }
        
        /// <remarks/>
        private UpdateUserCompletedEventHandler UpdateUserCompletedEvent;
        
        /// <summary>
        /// Same lock-free add and remove loop as the other events; each loop ends only after its
        /// own swap succeeds, so a failed attempt always means another thread's change went in
        /// first.
        /// </summary>
        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            add {
                UpdateUserCompletedEventHandler previous;
                UpdateUserCompletedEventHandler current = UpdateUserCompletedEvent;
                while (true) {
                    previous = current;
                    UpdateUserCompletedEventHandler combined = (UpdateUserCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateUserCompletedEvent, combined, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            remove {
                UpdateUserCompletedEventHandler previous;
                UpdateUserCompletedEventHandler current = UpdateUserCompletedEvent;
                while (true) {
                    previous = current;
                    UpdateUserCompletedEventHandler removed = (UpdateUserCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateUserCompletedEvent, removed, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }
    }
}
