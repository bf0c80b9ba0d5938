/*
 * Keeps the subscriber lists for seven completion events on a SOAP HTTP client proxy. Each event
 * has a private delegate field and a public event whose add and remove accessors update that field
 * without locks. Each accessor reads the field, builds a new delegate with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange. It loops until the swap
 * lands on the value it read. Because delegates are immutable, a thread that copies a field gets a
 * whole list, never a half-updated one. The seven pairs share no state, so calls to them need no
 * order.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompletedEvent;
        
        /// <summary>
        /// The custom accessors replace the default ones, so every change to the
        /// AssignUserToGroupCompletedEvent field goes through a compare-and-swap loop.
        /// </summary>
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            add {
                // A snapshot taken before any change; the loop treats it as its guess of what the
                // field still holds.
                AssignUserToGroupCompletedEventHandler current = AssignUserToGroupCompletedEvent;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    // On a retry, previous takes the value that beat this thread, so the new list
                    // is rebuilt from the latest one and no concurrent subscription is lost.
                    previous = current;
                    // Combine returns a new delegate and leaves previous untouched: null plus h
                    // gives h, and [h1] plus h2 gives [h1, h2]. Adding the same handler twice puts
                    // it in the list twice. A null value yields previous itself.
                    AssignUserToGroupCompletedEventHandler combined = (AssignUserToGroupCompletedEventHandler)Delegate.Combine(previous, value);
                    // CompareExchange writes combined only if the field still equals previous, and
                    // it returns what the field held. Example: this thread reads [h1], and another
                    // thread stores [h1, h2] first. The call returns [h1, h2], which differs from
                    // previous, so the loop runs again and builds [h1, h2, h3] instead of
                    // overwriting the field with [h1, h3].
                    current = System.Threading.Interlocked.CompareExchange(ref AssignUserToGroupCompletedEvent, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Unsubscribing mirrors add, so removing a handler while another thread subscribes
            // cannot undo that subscription.
            remove {
                AssignUserToGroupCompletedEventHandler current = AssignUserToGroupCompletedEvent;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value: [h1, h2, h1] minus h1 gives [h1,
                    // h2]. If value is not subscribed, previous comes back unchanged. Removing the
                    // only handler gives null, leaving the event empty.
                    AssignUserToGroupCompletedEventHandler removed = (AssignUserToGroupCompletedEventHandler)Delegate.Remove(previous, value);
                    // When value was absent and no thread raced, the swap stores the same
                    // reference it read and the loop ends after one pass.
                    current = System.Threading.Interlocked.CompareExchange(ref AssignUserToGroupCompletedEvent, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        private GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompletedEvent;
        
        /// <summary>
        /// The backing field starts null, so the first add combines null with the handler and
        /// stores the handler alone.
        /// </summary>
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            // Same lock-free subscribe pattern as AssignUserToGroupCompleted, on its own backing
            // field GetSSHLoginCredentialsCompletedEvent.
            add {
                GetSSHLoginCredentialsCompletedEventHandler current = GetSSHLoginCredentialsCompletedEvent;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsCompletedEventHandler combined = (GetSSHLoginCredentialsCompletedEventHandler)Delegate.Combine(previous, value);
                    // A stored result is visible to the next thread that reads the field, because
                    // Interlocked operations act as full memory barriers.
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsCompletedEvent, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on GetSSHLoginCredentialsCompletedEvent; retries until no other thread changed the field between
            // read and swap.
            remove {
                GetSSHLoginCredentialsCompletedEventHandler current = GetSSHLoginCredentialsCompletedEvent;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Unsubscribing a handler that was never added leaves the list as it was,
                    // since Remove hands back previous.
                    GetSSHLoginCredentialsCompletedEventHandler removed = (GetSSHLoginCredentialsCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsCompletedEvent, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        private GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompletedEvent;
        
        /// <summary>
        /// Its handler list is separate from GetSSHLoginCredentialsCompleted's; subscribing to one
        /// does not subscribe to the other.
        /// </summary>
        public event GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompleted {
            // Same lock-free subscribe pattern, on backing field GetSSHLoginCredentialsWithMachineCompletedEvent.
            add {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = GetSSHLoginCredentialsWithMachineCompletedEvent;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                do {
                    previous = current;
                    // The cast is needed because Combine is declared to return the base Delegate
                    // type. It cannot fail, since both operands have this handler type.
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler combined = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsWithMachineCompletedEvent, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on GetSSHLoginCredentialsWithMachineCompletedEvent.
            remove {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = GetSSHLoginCredentialsWithMachineCompletedEvent;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove also returns Delegate, hence the cast; a null result casts to null
                    // without error.
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler removed = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsWithMachineCompletedEvent, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        private SearchUsersCompletedEventHandler SearchUsersCompletedEvent;
        
        /// <summary>
        /// Handlers accumulate in subscription order, which is the order a multicast delegate
        /// invokes them in.
        /// </summary>
        public event SearchUsersCompletedEventHandler SearchUsersCompleted {
            // Same lock-free subscribe pattern, on backing field SearchUsersCompletedEvent.
            add {
                SearchUsersCompletedEventHandler current = SearchUsersCompletedEvent;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    SearchUsersCompletedEventHandler combined = (SearchUsersCompletedEventHandler)Delegate.Combine(previous, value);
                    // The loop condition compares identities, not invocation lists. A field
                    // swapped for a new delegate with an equal list still forces a retry.
                    current = System.Threading.Interlocked.CompareExchange(ref SearchUsersCompletedEvent, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on SearchUsersCompletedEvent.
            remove {
                SearchUsersCompletedEventHandler current = SearchUsersCompletedEvent;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removal matches entries by target and method, so a fresh delegate built from
                    // the same object and method removes an earlier subscription.
                    SearchUsersCompletedEventHandler removed = (SearchUsersCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SearchUsersCompletedEvent, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        private GetUserCompletedEventHandler GetUserCompletedEvent;
        
        /// <summary>
        /// Like the events above, GetUserCompleted has its own backing field and retry loop,
        /// untouched by the other events.
        /// </summary>
        public event GetUserCompletedEventHandler GetUserCompleted {
            // Same lock-free subscribe pattern, on backing field GetUserCompletedEvent.
            add {
                GetUserCompletedEventHandler current = GetUserCompletedEvent;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    // Under contention the loop may run several times. Each pass does one read,
                    // one Combine and one swap, and it ends once a swap succeeds.
                    GetUserCompletedEventHandler combined = (GetUserCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetUserCompletedEvent, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on GetUserCompletedEvent.
            remove {
                GetUserCompletedEventHandler current = GetUserCompletedEvent;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    // A multi-handler value is removed only as a contiguous run: [h1, h2, h3]
                    // minus [h1, h2] gives [h3], while [h1, h3, h2] stays unchanged.
                    GetUserCompletedEventHandler removed = (GetUserCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetUserCompletedEvent, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        private UpdateUserCompletedEventHandler UpdateUserCompletedEvent;
        
        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            // Same lock-free subscribe pattern, on backing field UpdateUserCompletedEvent.
            add {
                UpdateUserCompletedEventHandler current = UpdateUserCompletedEvent;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    // No lock is taken, so a handler that subscribes from inside a notification
                    // cannot deadlock with another thread changing this event.
                    UpdateUserCompletedEventHandler combined = (UpdateUserCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateUserCompletedEvent, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on UpdateUserCompletedEvent.
            remove {
                UpdateUserCompletedEventHandler current = UpdateUserCompletedEvent;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    // A failed swap leaves the field as the other thread wrote it; only the
                    // successful pass changes it.
                    UpdateUserCompletedEventHandler removed = (UpdateUserCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateUserCompletedEvent, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        private GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompletedEvent;
        
        /// <summary>
        /// The last of the seven event pairs; its field changes only through these two accessors.
        /// </summary>
        public event GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompleted {
            // Same lock-free subscribe pattern, on backing field GetSecretItemHistoryByFieldNameCompletedEvent.
            add {
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = GetSecretItemHistoryByFieldNameCompletedEvent;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    // If the combined delegate never gets stored because another thread kept
                    // winning, it is simply dropped and rebuilt on the next pass.
                    GetSecretItemHistoryByFieldNameCompletedEventHandler combined = (GetSecretItemHistoryByFieldNameCompletedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSecretItemHistoryByFieldNameCompletedEvent, combined, previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Lock-free unsubscribe on GetSecretItemHistoryByFieldNameCompletedEvent.
            remove {
                GetSecretItemHistoryByFieldNameCompletedEventHandler current = GetSecretItemHistoryByFieldNameCompletedEvent;
                GetSecretItemHistoryByFieldNameCompletedEventHandler previous;
                do {
                    previous = current;
                    // The removed list is published only if the field still holds previous;
                    // otherwise the subtraction is redone against the newer list.
                    GetSecretItemHistoryByFieldNameCompletedEventHandler removed = (GetSecretItemHistoryByFieldNameCompletedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSecretItemHistoryByFieldNameCompletedEvent, removed, previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
    }
}
