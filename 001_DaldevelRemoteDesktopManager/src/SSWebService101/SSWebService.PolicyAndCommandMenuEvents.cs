/*
 * Declares seven completion events on this SOAP HTTP client class. Each event is backed by a
 * private delegate field that holds its current invocation list. Every add and remove accessor
 * applies the same lock-free update: it takes a snapshot of the field, builds a combined or
 * reduced delegate from it, and publishes the result with Interlocked.CompareExchange only if no
 * other thread changed the field in the meantime, retrying otherwise. Because the backing fields
 * are private, only members of this partial class can invoke the handlers.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        private SearchSecretPoliciesCompletedEventHandler SearchSecretPoliciesCompletedEvent;
        
        /// <summary>
        /// The backing field is only ever replaced by a whole new delegate and never changed in
        /// place. Delegates are immutable, so code holding an older snapshot still sees a
        /// consistent list.
        /// </summary>
        public event SearchSecretPoliciesCompletedEventHandler SearchSecretPoliciesCompleted {
            add {
                // This first snapshot may already be stale when it is used. The loop tolerates
                // that by checking the field again when it publishes.
                SearchSecretPoliciesCompletedEventHandler current = SearchSecretPoliciesCompletedEvent;
                SearchSecretPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine with a null previous returns value itself, and with a null value
                    // returns previous, so the first subscription needs no special case. Example:
                    // an empty field plus handler A gives A. Adding B then gives A followed by B.
                    // Adding A again gives A, B, A, because duplicates are kept.
                    SearchSecretPoliciesCompletedEventHandler combined = (SearchSecretPoliciesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange stores combined only if the field still refers to previous,
                    // and it always returns what the field held. If another thread swapped in its
                    // own delegate first, current differs from previous, so the loop repeats
                    // against that newer list and neither handler is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref SearchSecretPoliciesCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Removal mirrors the add accessor, using the same snapshot, rebuild and compare loop.
            remove {
                SearchSecretPoliciesCompletedEventHandler current = SearchSecretPoliciesCompletedEvent;
                SearchSecretPoliciesCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value's invocation list. If that list is
                    // absent, or value is null, previous comes back unchanged and the exchange
                    // rewrites the same reference. Example: A, B, A minus A gives A, B, and A
                    // minus A gives null, which leaves no subscribers.
                    SearchSecretPoliciesCompletedEventHandler reduced = (SearchSecretPoliciesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // As in add, a concurrent change makes current differ from previous, and the
                    // removal is recomputed against the newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref SearchSecretPoliciesCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <remarks/>
        private RunActiveDirectorySynchronizationCompletedEventHandler RunActiveDirectorySynchronizationCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free accessor pattern for the RunActiveDirectorySynchronization
        /// completion handlers.
        /// </summary>
        public event RunActiveDirectorySynchronizationCompletedEventHandler RunActiveDirectorySynchronizationCompleted {
            add {
                RunActiveDirectorySynchronizationCompletedEventHandler current = RunActiveDirectorySynchronizationCompletedEvent;
                RunActiveDirectorySynchronizationCompletedEventHandler previous;
                do {
                    previous = current;
                    // Example: two threads add X and Y at the same moment. One exchange wins, and
                    // the other sees a changed field, recombines from it and publishes a list
                    // holding both handlers.
                    RunActiveDirectorySynchronizationCompletedEventHandler combined = (RunActiveDirectorySynchronizationCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref RunActiveDirectorySynchronizationCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                RunActiveDirectorySynchronizationCompletedEventHandler current = RunActiveDirectorySynchronizationCompletedEvent;
                RunActiveDirectorySynchronizationCompletedEventHandler previous;
                do {
                    previous = current;
                    // Unsubscribing a handler that was never added leaves the list as it was, so
                    // repeated or unmatched removals are harmless.
                    RunActiveDirectorySynchronizationCompletedEventHandler reduced = (RunActiveDirectorySynchronizationCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref RunActiveDirectorySynchronizationCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <remarks/>
        private AddGroupToActiveDirectorySynchronizationCompletedEventHandler AddGroupToActiveDirectorySynchronizationCompletedEvent;
        
        /// <summary>
        /// Uses the same snapshot-and-exchange pattern for the
        /// AddGroupToActiveDirectorySynchronization completion handlers.
        /// </summary>
        public event AddGroupToActiveDirectorySynchronizationCompletedEventHandler AddGroupToActiveDirectorySynchronizationCompleted {
            add {
                AddGroupToActiveDirectorySynchronizationCompletedEventHandler current = AddGroupToActiveDirectorySynchronizationCompletedEvent;
                AddGroupToActiveDirectorySynchronizationCompletedEventHandler previous;
                do {
                    previous = current;
                    AddGroupToActiveDirectorySynchronizationCompletedEventHandler combined = (AddGroupToActiveDirectorySynchronizationCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The loop ends only when the exchange saw exactly the snapshot that combined
                    // was built from.
                    current = System.Threading.Interlocked.CompareExchange(ref AddGroupToActiveDirectorySynchronizationCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                AddGroupToActiveDirectorySynchronizationCompletedEventHandler current = AddGroupToActiveDirectorySynchronizationCompletedEvent;
                AddGroupToActiveDirectorySynchronizationCompletedEventHandler previous;
                do {
                    previous = current;
                    AddGroupToActiveDirectorySynchronizationCompletedEventHandler reduced = (AddGroupToActiveDirectorySynchronizationCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // If this removal races with an add, whichever exchange loses retries, so the
                    // final list reflects both operations.
                    current = System.Threading.Interlocked.CompareExchange(ref AddGroupToActiveDirectorySynchronizationCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <remarks/>
        private AddSecretPolicyCompletedEventHandler AddSecretPolicyCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free pattern for the AddSecretPolicy completion handlers.
        /// </summary>
        public event AddSecretPolicyCompletedEventHandler AddSecretPolicyCompleted {
            add {
                AddSecretPolicyCompletedEventHandler current = AddSecretPolicyCompletedEvent;
                AddSecretPolicyCompletedEventHandler previous;
                do {
                    previous = current;
                    AddSecretPolicyCompletedEventHandler combined = (AddSecretPolicyCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Each retry rebuilds combined from the latest list rather than reusing the
                    // rejected one, which would drop the other thread's change.
                    current = System.Threading.Interlocked.CompareExchange(ref AddSecretPolicyCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                AddSecretPolicyCompletedEventHandler current = AddSecretPolicyCompletedEvent;
                AddSecretPolicyCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing one of two identical subscriptions leaves the other in place, so
                    // each add needs its own matching remove.
                    AddSecretPolicyCompletedEventHandler reduced = (AddSecretPolicyCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddSecretPolicyCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <remarks/>
        private GetNewSecretPolicyCompletedEventHandler GetNewSecretPolicyCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free pattern for the GetNewSecretPolicy completion handlers.
        /// </summary>
        public event GetNewSecretPolicyCompletedEventHandler GetNewSecretPolicyCompleted {
            add {
                GetNewSecretPolicyCompletedEventHandler current = GetNewSecretPolicyCompletedEvent;
                GetNewSecretPolicyCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNewSecretPolicyCompletedEventHandler combined = (GetNewSecretPolicyCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The comparison in the loop condition is a reference check, so it detects any
                    // replacement of the field, even one by an equal-looking delegate.
                    current = System.Threading.Interlocked.CompareExchange(ref GetNewSecretPolicyCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetNewSecretPolicyCompletedEventHandler current = GetNewSecretPolicyCompletedEvent;
                GetNewSecretPolicyCompletedEventHandler previous;
                do {
                    previous = current;
                    // Example: a list of A, B, C minus B gives A, C, keeping the order of the
                    // remaining handlers.
                    GetNewSecretPolicyCompletedEventHandler reduced = (GetNewSecretPolicyCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetNewSecretPolicyCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <remarks/>
        private GetSSHCommandMenuCompletedEventHandler GetSSHCommandMenuCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free pattern for the GetSSHCommandMenu completion handlers.
        /// </summary>
        public event GetSSHCommandMenuCompletedEventHandler GetSSHCommandMenuCompleted {
            add {
                GetSSHCommandMenuCompletedEventHandler current = GetSSHCommandMenuCompletedEvent;
                GetSSHCommandMenuCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHCommandMenuCompletedEventHandler combined = (GetSSHCommandMenuCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // When no other thread interferes, this exchange succeeds on the first pass
                    // and the loop runs once.
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHCommandMenuCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetSSHCommandMenuCompletedEventHandler current = GetSSHCommandMenuCompletedEvent;
                GetSSHCommandMenuCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing the only handler sets the field to null, the same state as an event
                    // that was never subscribed.
                    GetSSHCommandMenuCompletedEventHandler reduced = (GetSSHCommandMenuCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHCommandMenuCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <remarks/>
        private SaveSSHCommandMenuCompletedEventHandler SaveSSHCommandMenuCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free pattern for the SaveSSHCommandMenu completion handlers, the last
        /// of the seven events here.
        /// </summary>
        public event SaveSSHCommandMenuCompletedEventHandler SaveSSHCommandMenuCompleted {
            add {
                SaveSSHCommandMenuCompletedEventHandler current = SaveSSHCommandMenuCompletedEvent;
                SaveSSHCommandMenuCompletedEventHandler previous;
                do {
                    previous = current;
                    SaveSSHCommandMenuCompletedEventHandler combined = (SaveSSHCommandMenuCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Subscribing with a null handler leaves the list unchanged, because Combine
                    // returns previous.
                    current = System.Threading.Interlocked.CompareExchange(ref SaveSSHCommandMenuCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SaveSSHCommandMenuCompletedEventHandler current = SaveSSHCommandMenuCompletedEvent;
                SaveSSHCommandMenuCompletedEventHandler previous;
                do {
                    previous = current;
                    SaveSSHCommandMenuCompletedEventHandler reduced = (SaveSSHCommandMenuCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Once this exchange succeeds, later reads of the field see the reduced list.
                    // A snapshot taken earlier still holds the removed handler.
                    current = System.Threading.Interlocked.CompareExchange(ref SaveSSHCommandMenuCompletedEvent, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
