/*
 * Provides lock-free subscription for seven completion events of the SOAP client class
 * SSWebService. Each event pairs a private delegate field holding its current invocation list with
 * custom add and remove accessors. Each accessor reads the field and builds a new list with
 * Delegate.Combine or Delegate.Remove. It then publishes that list with
 * Interlocked.CompareExchange, retrying until no other thread changed the field between the read
 * and the write. No lock is taken, concurrent subscribers and unsubscribers on one event do not
 * overwrite each other's changes, and the seven fields share no state.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the invocation list for AddSecretCustomAuditCompleted and is null while nothing is
        /// subscribed. The accessors below only ever replace it whole through CompareExchange, and
        /// delegates are immutable, so code that copies the field gets a list that cannot change
        /// underneath it.
        /// </summary>
        private AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompletedEvent;
        
        /// <summary>
        /// Subscribing with += runs add and unsubscribing with -= runs remove; both retry until
        /// their change lands on the exact list they started from.
        /// </summary>
        public event AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompleted {
            add {
                AddSecretCustomAuditCompletedEventHandler previous;
                // This is only the first snapshot; later passes take current from
                // CompareExchange's return value rather than rereading the field, so each retry
                // starts from what the failed exchange actually found.
                AddSecretCustomAuditCompletedEventHandler current = this.AddSecretCustomAuditCompletedEvent;
                // Worked example: the field holds A and two threads add B and C at once. Both
                // snapshot A, and the first stores A+B. The second's exchange finds A+B instead of
                // A and returns it, so its loop combines again to A+B+C and neither subscription
                // is lost.
                do {
                    // The loop ends only when the returned value is the same object as previous.
                    // The casts to object force a reference comparison, because delegate ==
                    // compares invocation lists by content and could report a match after a failed
                    // exchange that stored nothing.
                    previous = current;
                    // Delegate.Combine builds a new invocation list and leaves previous unchanged,
                    // which is why a failed exchange can simply be retried from the returned
                    // value. Combining with null returns the other operand, so the first
                    // subscriber works when the field is empty.
                    AddSecretCustomAuditCompletedEventHandler combined = ((AddSecretCustomAuditCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange stores the combined list only if the field still holds the
                    // snapshot taken in previous, and it returns the value it found; if another
                    // thread changed the field in between, the loop retries with that newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCustomAuditCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Unsubscribing follows the same retry loop as add, with Delegate.Remove building the
            // shorter list from the snapshot.
            remove {
                AddSecretCustomAuditCompletedEventHandler previous;
                AddSecretCustomAuditCompletedEventHandler current = this.AddSecretCustomAuditCompletedEvent;
                do {
                    previous = current;
                    // Delegate.Remove takes out the last occurrence of value's invocation list and
                    // returns a new list; with A+B+A, removing A leaves A+B. If value was never
                    // subscribed it returns previous itself, and removing the only subscriber
                    // yields null, which puts the field back in its empty state.
                    AddSecretCustomAuditCompletedEventHandler removed = ((AddSecretCustomAuditCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // When value was not subscribed, removed is previous, so if no other thread
                    // changed the field the exchange writes back the same object and the loop
                    // exits on the first pass with nothing changed.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCustomAuditCompletedEvent, removed, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern as AddSecretCustomAuditCompleted, with the list kept in
        /// UpdateSecretPermissionCompletedEvent.
        /// </summary>
        private UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompletedEvent;
        
        /// <summary>
        /// Runs the same retry loop as AddSecretCustomAuditCompleted, so concurrent += and -= calls
        /// on this event cannot overwrite each other.
        /// </summary>
        public event UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompleted {
            add {
                UpdateSecretPermissionCompletedEventHandler previous;
                UpdateSecretPermissionCompletedEventHandler current = this.UpdateSecretPermissionCompletedEvent;
                do {
                    previous = current;
                    // A null value passed to += leaves the list as it was, since Combine returns
                    // the non-null operand, and the exchange then succeeds without any change.
                    UpdateSecretPermissionCompletedEventHandler combined = ((UpdateSecretPermissionCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateSecretPermissionCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                UpdateSecretPermissionCompletedEventHandler previous;
                UpdateSecretPermissionCompletedEventHandler current = this.UpdateSecretPermissionCompletedEvent;
                do {
                    previous = current;
                    UpdateSecretPermissionCompletedEventHandler removed = ((UpdateSecretPermissionCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateSecretPermissionCompletedEvent, removed, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in CheckInByKeyCompletedEvent.
        /// </summary>
        private CheckInByKeyCompletedEventHandler CheckInByKeyCompletedEvent;
        
        /// <summary>
        /// These accessors match the ones above in shape and differ only in delegate type and
        /// field, so a change to the pattern has to be repeated in all seven events to keep them
        /// consistent.
        /// </summary>
        public event CheckInByKeyCompletedEventHandler CheckInByKeyCompleted {
            add {
                CheckInByKeyCompletedEventHandler previous;
                CheckInByKeyCompletedEventHandler current = this.CheckInByKeyCompletedEvent;
                do {
                    previous = current;
                    CheckInByKeyCompletedEventHandler combined = ((CheckInByKeyCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.CheckInByKeyCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                CheckInByKeyCompletedEventHandler previous;
                CheckInByKeyCompletedEventHandler current = this.CheckInByKeyCompletedEvent;
                do {
                    previous = current;
                    CheckInByKeyCompletedEventHandler removed = ((CheckInByKeyCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.CheckInByKeyCompletedEvent, removed, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in WhoAmICompletedEvent.
        /// </summary>
        private WhoAmICompletedEventHandler WhoAmICompletedEvent;
        
        /// <summary>
        /// A handler added twice is stored twice and will be invoked twice; a single -= removes
        /// only one copy, because Delegate.Remove takes the last occurrence.
        /// </summary>
        public event WhoAmICompletedEventHandler WhoAmICompleted {
            add {
                WhoAmICompletedEventHandler previous;
                WhoAmICompletedEventHandler current = this.WhoAmICompletedEvent;
                do {
                    previous = current;
                    WhoAmICompletedEventHandler combined = ((WhoAmICompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.WhoAmICompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                WhoAmICompletedEventHandler previous;
                WhoAmICompletedEventHandler current = this.WhoAmICompletedEvent;
                do {
                    previous = current;
                    WhoAmICompletedEventHandler removed = ((WhoAmICompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.WhoAmICompletedEvent, removed, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in GetAllGroupsCompletedEvent.
        /// </summary>
        private GetAllGroupsCompletedEventHandler GetAllGroupsCompletedEvent;
        
        /// <summary>
        /// Add and remove here contend only on GetAllGroupsCompletedEvent, so a retry in this loop
        /// is never caused by activity on another event.
        /// </summary>
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted {
            add {
                GetAllGroupsCompletedEventHandler previous;
                GetAllGroupsCompletedEventHandler current = this.GetAllGroupsCompletedEvent;
                do {
                    previous = current;
                    GetAllGroupsCompletedEventHandler combined = ((GetAllGroupsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAllGroupsCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                GetAllGroupsCompletedEventHandler previous;
                GetAllGroupsCompletedEventHandler current = this.GetAllGroupsCompletedEvent;
                do {
                    previous = current;
                    GetAllGroupsCompletedEventHandler removed = ((GetAllGroupsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAllGroupsCompletedEvent, removed, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in AssignUserToGroupCompletedEvent.
        /// </summary>
        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompletedEvent;
        
        /// <summary>
        /// Under contention the loop body can run several times, so everything inside it must stay
        /// limited to building the new list and attempting the exchange; any other work placed
        /// there would repeat on each retry.
        /// </summary>
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            add {
                AssignUserToGroupCompletedEventHandler previous;
                AssignUserToGroupCompletedEventHandler current = this.AssignUserToGroupCompletedEvent;
                do {
                    previous = current;
                    AssignUserToGroupCompletedEventHandler combined = ((AssignUserToGroupCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.AssignUserToGroupCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove {
                AssignUserToGroupCompletedEventHandler previous;
                AssignUserToGroupCompletedEventHandler current = this.AssignUserToGroupCompletedEvent;
                do {
                    previous = current;
                    AssignUserToGroupCompletedEventHandler removed = ((AssignUserToGroupCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.AssignUserToGroupCompletedEvent, removed, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in GetSSHLoginCredentialsCompletedEvent. Each event has its own field,
        /// so subscribers to one completion are never invoked for another.
        /// </summary>
        private GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompletedEvent;
        
        /// <summary>
        /// Subscribers to this event are kept apart from every other completion event, since it has
        /// its own field and its own retry loop.
        /// </summary>
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            add {
                GetSSHLoginCredentialsCompletedEventHandler previous;
                GetSSHLoginCredentialsCompletedEventHandler current = this.GetSSHLoginCredentialsCompletedEvent;
                do {
                    previous = current;
                    GetSSHLoginCredentialsCompletedEventHandler combined = ((GetSSHLoginCredentialsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSSHLoginCredentialsCompletedEvent, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Removal uses the same snapshot, Remove and exchange steps as the other events,
            // retrying when another thread has changed the list meanwhile.
            remove {
                GetSSHLoginCredentialsCompletedEventHandler previous;
                GetSSHLoginCredentialsCompletedEventHandler current = this.GetSSHLoginCredentialsCompletedEvent;
                do {
                    previous = current;
                    // Subscribers added between this accessor's read and its exchange are not
                    // lost: the failed exchange returns the list that contains them, and the next
                    // pass removes value from that list.
                    GetSSHLoginCredentialsCompletedEventHandler removed = ((GetSSHLoginCredentialsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSSHLoginCredentialsCompletedEvent, removed, previous);
                }
                while ((object)current != (object)previous);
            }
        }
    }
}
