/*
 * Declares seven public events on this SOAP client class, each backed by a private delegate field
 * of the matching handler type. Subscribing and unsubscribing take no lock. Each accessor reads
 * the field, builds a new combined or reduced delegate, and publishes it with
 * Interlocked.CompareExchange, retrying until no other thread changed the field in between.
 * Delegates are immutable, so a snapshot read from a field keeps its invocation list even while
 * another thread swaps in a new one.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the whole invocation list for GetAllGroupsCompleted. It is null until the first
        /// handler is added and becomes null again once the last one is removed; the accessors
        /// below write it only through CompareExchange.
        /// </summary>
        private GetAllGroupsCompletedEventHandler GetAllGroupsCompletedEvent;
        
        /// <summary>
        /// These custom accessors take the place of the default field-like event, and every event
        /// in this class repeats the same shape with its own field and handler type.
        /// </summary>
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted {
            add {
                // This first read is a plain snapshot; if it is stale, the loop runs again with
                // the fresh value returned by CompareExchange.
                GetAllGroupsCompletedEventHandler current = GetAllGroupsCompletedEvent;
                GetAllGroupsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine with a null previous returns value itself, so the first subscription
                    // stores the handler directly; combining with a null value returns previous
                    // unchanged.
                    GetAllGroupsCompletedEventHandler combined = (GetAllGroupsCompletedEventHandler)Delegate.Combine(previous, value);
                    // CompareExchange stores combined only if the field still equals previous, and
                    // it returns what the field held beforehand. Example: thread A snapshots null,
                    // thread B stores handler H first, and A's exchange returns H. That is not
                    // null, so A loops, combines H with its own handler, and succeeds on the
                    // second pass.
                    current = Interlocked.CompareExchange(ref GetAllGroupsCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            // The remove side mirrors add: snapshot, compute, swap, and retry whenever a
            // concurrent change is seen.
            remove {
                GetAllGroupsCompletedEventHandler current = GetAllGroupsCompletedEvent;
                GetAllGroupsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove takes out the last occurrence of value's invocation list. If value
                    // was never added, the result equals previous, the swap succeeds with no
                    // change, and no exception is raised.
                    GetAllGroupsCompletedEventHandler reduced = (GetAllGroupsCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GetAllGroupsCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Backing list for AssignUserToGroupCompleted, kept by the same compare-and-swap rules as
        /// the first field.
        /// </summary>
        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompletedEvent;
        
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            add {
                AssignUserToGroupCompletedEventHandler current = AssignUserToGroupCompletedEvent;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    AssignUserToGroupCompletedEventHandler combined = (AssignUserToGroupCompletedEventHandler)Delegate.Combine(previous, value);
                    // The loop test after this call casts both sides to object so it checks
                    // reference identity. The delegate equality operator compares invocation lists
                    // by content, so it could mistake a different but equal delegate for the
                    // snapshot.
                    current = Interlocked.CompareExchange(ref AssignUserToGroupCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                AssignUserToGroupCompletedEventHandler current = AssignUserToGroupCompletedEvent;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    // Duplicates are removed one at a time: after H is added twice the list is [H,
                    // H], one removal leaves [H], and a second leaves null.
                    AssignUserToGroupCompletedEventHandler reduced = (AssignUserToGroupCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref AssignUserToGroupCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Backing list for GetSSHLoginCredentialsCompleted; a reader of this field sees either the
        /// list before a swap or the one after, never a partly built one.
        /// </summary>
        private GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompletedEvent;
        
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            add {
                GetSSHLoginCredentialsCompletedEventHandler current = GetSSHLoginCredentialsCompletedEvent;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    // The same handler added twice is stored twice, as [H, H], and is called twice
                    // when the list is invoked.
                    GetSSHLoginCredentialsCompletedEventHandler combined = (GetSSHLoginCredentialsCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GetSSHLoginCredentialsCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetSSHLoginCredentialsCompletedEventHandler current = GetSSHLoginCredentialsCompletedEvent;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing the only handler makes reduced null, which returns the field to its
                    // no-subscriber state.
                    GetSSHLoginCredentialsCompletedEventHandler reduced = (GetSSHLoginCredentialsCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GetSSHLoginCredentialsCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Backing list for GetSSHLoginCredentialsWithMachineCompleted.
        /// </summary>
        private GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompletedEvent;
        
        public event GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompleted {
            add {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = GetSSHLoginCredentialsWithMachineCompletedEvent;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                do {
                    previous = current;
                    // Each attempt builds a new delegate and never changes previous in place, so a
                    // failed attempt just drops its combined value.
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler combined = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GetSSHLoginCredentialsWithMachineCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler current = GetSSHLoginCredentialsWithMachineCompletedEvent;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler previous;
                do {
                    previous = current;
                    // The cast back holds because Remove returns a delegate of its operands' type,
                    // or null, which casts to any delegate type.
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler reduced = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GetSSHLoginCredentialsWithMachineCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Backing list for SearchUsersCompleted.
        /// </summary>
        private SearchUsersCompletedEventHandler SearchUsersCompletedEvent;
        
        public event SearchUsersCompletedEventHandler SearchUsersCompleted {
            add {
                SearchUsersCompletedEventHandler current = SearchUsersCompletedEvent;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    // Handlers added in the order H1 then H2 are stored as [H1, H2], so invoking
                    // the list calls H1 before H2.
                    SearchUsersCompletedEventHandler combined = (SearchUsersCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref SearchUsersCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SearchUsersCompletedEventHandler current = SearchUsersCompletedEvent;
                SearchUsersCompletedEventHandler previous;
                do {
                    previous = current;
                    // A multicast value is removed only as a contiguous run. Removing [H1, H2]
                    // from [H1, H2, H3] leaves [H3], while from [H1, H3, H2] nothing matches and
                    // the list is unchanged.
                    SearchUsersCompletedEventHandler reduced = (SearchUsersCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref SearchUsersCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Backing list for GetUserCompleted, following the same null-means-empty rule.
        /// </summary>
        private GetUserCompletedEventHandler GetUserCompletedEvent;
        
        public event GetUserCompletedEventHandler GetUserCompleted {
            add {
                GetUserCompletedEventHandler current = GetUserCompletedEvent;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetUserCompletedEventHandler combined = (GetUserCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GetUserCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetUserCompletedEventHandler current = GetUserCompletedEvent;
                GetUserCompletedEventHandler previous;
                do {
                    previous = current;
                    // When two threads remove different handlers at once, one swap fails and
                    // retries on the other's result, so both removals take effect.
                    GetUserCompletedEventHandler reduced = (GetUserCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GetUserCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Backing list for UpdateUserCompleted, the last of the seven events.
        /// </summary>
        private UpdateUserCompletedEventHandler UpdateUserCompletedEvent;
        
        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            add {
                UpdateUserCompletedEventHandler current = UpdateUserCompletedEvent;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateUserCompletedEventHandler combined = (UpdateUserCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref UpdateUserCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                UpdateUserCompletedEventHandler current = UpdateUserCompletedEvent;
                UpdateUserCompletedEventHandler previous;
                do {
                    previous = current;
                    // A remove that loses a race recomputes from the newer list, so a handler
                    // added concurrently by another thread is kept.
                    UpdateUserCompletedEventHandler reduced = (UpdateUserCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref UpdateUserCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
