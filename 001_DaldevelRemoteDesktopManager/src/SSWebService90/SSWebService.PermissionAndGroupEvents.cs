/*
 * Holds seven completion events of the SOAP web service client, and lets callers subscribe and
 * unsubscribe from any thread without a lock. Each event keeps its handlers in a private delegate
 * field that is null while nobody listens. Every add or remove accessor reads that field, builds a
 * new invocation list from the snapshot, and publishes it with Interlocked.CompareExchange. If
 * another thread changed the field in between, it retries on the newer list. Code that raises an
 * event only has to read the field once to get a consistent list, because a published list is
 * never mutated.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService90 {
    using System.Xml.Serialization;
    using System;
    using System.Threading;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <remarks/>
        private AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompletedEvent;
        
        /// <summary>
        /// Raised when an asynchronous AddSecretCustomAudit call completes, to every handler
        /// present in the field at that moment. The accessors below replace the compiler's default
        /// event code with an explicit compare-and-swap loop.
        /// </summary>
        public event AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompleted {
            add {
                // Snapshot of the current list; the loop repeats until no other subscriber changed
                // AddSecretCustomAuditCompletedEvent between this read and the write.
                AddSecretCustomAuditCompletedEventHandler current = this.AddSecretCustomAuditCompletedEvent;
                AddSecretCustomAuditCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Combine never alters previous but builds a new invocation list with
                    // value appended. A null AddSecretCustomAuditCompletedEvent yields just value, and a null value leaves the
                    // list as it was.
                    AddSecretCustomAuditCompletedEventHandler combined = (AddSecretCustomAuditCompletedEventHandler) Delegate.Combine(previous, value);
                    // Publishes combined only if AddSecretCustomAuditCompletedEvent still holds the snapshot previous. CompareExchange
                    // returns what AddSecretCustomAuditCompletedEvent held, so a mismatch means another add or remove got in
                    // first, and the loop retries on that newer list rather than overwriting it
                    // and dropping its handler.
                    current = Interlocked.CompareExchange<AddSecretCustomAuditCompletedEventHandler>(ref this.AddSecretCustomAuditCompletedEvent, combined, previous);
                }
                while (current != previous);
            }
            // Unsubscribes with the same snapshot, build and compare-exchange retry loop as add.
            // Removing a handler that was never added ends after one pass, and the field is left
            // holding the same list.
            remove {
                AddSecretCustomAuditCompletedEventHandler current = this.AddSecretCustomAuditCompletedEvent;
                AddSecretCustomAuditCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value. For a list A, B, A,
                    // removing A gives A, B. If value is absent or null, previous comes back
                    // unchanged, and if the last handler goes, the result is null, which returns
                    // the field to its no-subscriber state.
                    AddSecretCustomAuditCompletedEventHandler removed = (AddSecretCustomAuditCompletedEventHandler) Delegate.Remove(previous, value);
                    // A mismatch here means another thread added or removed a handler first, so
                    // the removal is redone on that newer list instead of restoring the stale one.
                    current = Interlocked.CompareExchange<AddSecretCustomAuditCompletedEventHandler>(ref this.AddSecretCustomAuditCompletedEvent, removed, previous);
                }
                while (current != previous);
            }
        }

        /// <remarks/>
        private UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompletedEvent;
        
        /// <summary>
        /// Raised when an asynchronous UpdateSecretPermission call completes; backed by its own
        /// field, so its subscribers are independent of every other event here.
        /// </summary>
        public event UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompleted {
            add {
                UpdateSecretPermissionCompletedEventHandler current = this.UpdateSecretPermissionCompletedEvent;
                UpdateSecretPermissionCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretPermissionCompletedEventHandler combined = (UpdateSecretPermissionCompletedEventHandler) Delegate.Combine(previous, value);
                    // Same compare-and-retry as for AddSecretCustomAuditCompleted, rebuilding the
                    // combined list from the newest UpdateSecretPermissionCompletedEvent whenever another thread changed it first.
                    current = Interlocked.CompareExchange<UpdateSecretPermissionCompletedEventHandler>(ref this.UpdateSecretPermissionCompletedEvent, combined, previous);
                }
                while (current != previous);
            }
            // Mirrors the remove accessor of AddSecretCustomAuditCompleted, with the same null and
            // not-found behaviour from Delegate.Remove.
            remove {
                UpdateSecretPermissionCompletedEventHandler current = this.UpdateSecretPermissionCompletedEvent;
                UpdateSecretPermissionCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretPermissionCompletedEventHandler removed = (UpdateSecretPermissionCompletedEventHandler) Delegate.Remove(previous, value);
                    // Loops until the write lands on an unchanged snapshot, so a racing add is
                    // kept rather than overwritten.
                    current = Interlocked.CompareExchange<UpdateSecretPermissionCompletedEventHandler>(ref this.UpdateSecretPermissionCompletedEvent, removed, previous);
                }
                while (current != previous);
            }
        }

        /// <remarks/>
        private CheckInByKeyCompletedEventHandler CheckInByKeyCompletedEvent;
        
        /// <summary>
        /// Raised when an asynchronous CheckInByKey call completes. Handlers are invoked in the
        /// order they were added, since Delegate.Combine appends.
        /// </summary>
        public event CheckInByKeyCompletedEventHandler CheckInByKeyCompleted {
            add {
                CheckInByKeyCompletedEventHandler current = this.CheckInByKeyCompletedEvent;
                CheckInByKeyCompletedEventHandler previous;
                do {
                    previous = current;
                    CheckInByKeyCompletedEventHandler combined = (CheckInByKeyCompletedEventHandler) Delegate.Combine(previous, value);
                    // As above for CheckInByKeyCompletedEvent: only a write that finds the snapshot unchanged ends the
                    // loop.
                    current = Interlocked.CompareExchange<CheckInByKeyCompletedEventHandler>(ref this.CheckInByKeyCompletedEvent, combined, previous);
                }
                while (current != previous);
            }
            // Same retry loop as the other remove accessors. Removing a handler that was added
            // twice leaves one copy subscribed, so each add needs its own remove.
            remove {
                CheckInByKeyCompletedEventHandler current = this.CheckInByKeyCompletedEvent;
                CheckInByKeyCompletedEventHandler previous;
                do {
                    previous = current;
                    // A null result means CheckInByKeyCompletedEvent had only this handler, or was
                    // already null.
                    CheckInByKeyCompletedEventHandler removed = (CheckInByKeyCompletedEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<CheckInByKeyCompletedEventHandler>(ref this.CheckInByKeyCompletedEvent, removed, previous);
                }
                while (current != previous);
            }
        }

        /// <remarks/>
        private WhoAmICompletedEventHandler WhoAmICompletedEvent;
        
        /// <summary>
        /// Raised when an asynchronous WhoAmI call completes.
        /// </summary>
        public event WhoAmICompletedEventHandler WhoAmICompleted {
            add {
                WhoAmICompletedEventHandler current = this.WhoAmICompletedEvent;
                WhoAmICompletedEventHandler previous;
                do {
                    previous = current;
                    WhoAmICompletedEventHandler combined = (WhoAmICompletedEventHandler) Delegate.Combine(previous, value);
                    // As above for WhoAmICompletedEvent; a handler added twice here is invoked twice per completion.
                    current = Interlocked.CompareExchange<WhoAmICompletedEventHandler>(ref this.WhoAmICompletedEvent, combined, previous);
                }
                while (current != previous);
            }
            // Remove counterpart of the add above, so a handler added twice needs two removes
            // before it stops firing.
            remove {
                WhoAmICompletedEventHandler current = this.WhoAmICompletedEvent;
                WhoAmICompletedEventHandler previous;
                do {
                    previous = current;
                    WhoAmICompletedEventHandler removed = (WhoAmICompletedEventHandler) Delegate.Remove(previous, value);
                    // Retries while another thread has replaced WhoAmICompletedEvent since the
                    // snapshot was taken.
                    current = Interlocked.CompareExchange<WhoAmICompletedEventHandler>(ref this.WhoAmICompletedEvent, removed, previous);
                }
                while (current != previous);
            }
        }

        /// <remarks/>
        private GetAllGroupsCompletedEventHandler GetAllGroupsCompletedEvent;
        
        /// <summary>
        /// Raised when an asynchronous GetAllGroups call completes; same lock-free subscription
        /// scheme as the events above.
        /// </summary>
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted {
            add {
                GetAllGroupsCompletedEventHandler current = this.GetAllGroupsCompletedEvent;
                GetAllGroupsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAllGroupsCompletedEventHandler combined = (GetAllGroupsCompletedEventHandler) Delegate.Combine(previous, value);
                    // As above for GetAllGroupsCompletedEvent: combine on the latest list, retry if the exchange saw a
                    // different one.
                    current = Interlocked.CompareExchange<GetAllGroupsCompletedEventHandler>(ref this.GetAllGroupsCompletedEvent, combined, previous);
                }
                while (current != previous);
            }
            // Same remove loop. A null value leaves GetAllGroupsCompletedEvent as it was, because
            // Delegate.Remove returns the source list unchanged.
            remove {
                GetAllGroupsCompletedEventHandler current = this.GetAllGroupsCompletedEvent;
                GetAllGroupsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAllGroupsCompletedEventHandler removed = (GetAllGroupsCompletedEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<GetAllGroupsCompletedEventHandler>(ref this.GetAllGroupsCompletedEvent, removed, previous);
                }
                while (current != previous);
            }
        }

        /// <remarks/>
        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompletedEvent;
        
        /// <summary>
        /// Raised when an asynchronous AssignUserToGroup call completes.
        /// </summary>
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            add {
                AssignUserToGroupCompletedEventHandler current = this.AssignUserToGroupCompletedEvent;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    AssignUserToGroupCompletedEventHandler combined = (AssignUserToGroupCompletedEventHandler) Delegate.Combine(previous, value);
                    // As above for AssignUserToGroupCompletedEvent: a concurrent change forces another pass instead of losing a
                    // subscriber.
                    current = Interlocked.CompareExchange<AssignUserToGroupCompletedEventHandler>(ref this.AssignUserToGroupCompletedEvent, combined, previous);
                }
                while (current != previous);
            }
            // Unsubscribes with the same compare-and-retry loop, never blocking; under contention
            // a thread may run the loop body more than once.
            remove {
                AssignUserToGroupCompletedEventHandler current = this.AssignUserToGroupCompletedEvent;
                AssignUserToGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    AssignUserToGroupCompletedEventHandler removed = (AssignUserToGroupCompletedEventHandler) Delegate.Remove(previous, value);
                    // A successful exchange returns exactly previous, which ends the loop; any
                    // other value becomes the new snapshot for the next pass.
                    current = Interlocked.CompareExchange<AssignUserToGroupCompletedEventHandler>(ref this.AssignUserToGroupCompletedEvent, removed, previous);
                }
                while (current != previous);
            }
        }
        
        /// <remarks/>
        private GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompletedEvent;
        
        /// <summary>
        /// Raised when an asynchronous GetSSHLoginCredentials call completes; same lock-free
        /// subscription scheme as the other six events.
        /// </summary>
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            add {
                GetSSHLoginCredentialsCompletedEventHandler current = this.GetSSHLoginCredentialsCompletedEvent;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSSHLoginCredentialsCompletedEventHandler combined = (GetSSHLoginCredentialsCompletedEventHandler) Delegate.Combine(previous, value);
                    // As above: combine on the latest list, retry if the exchange saw a
                    // different one.
                    current = Interlocked.CompareExchange<GetSSHLoginCredentialsCompletedEventHandler>(ref this.GetSSHLoginCredentialsCompletedEvent, combined, previous);
                }
                while (current != previous);
            }
            // Final remove accessor, identical in logic to the others. Only the field and delegate
            // type change.
            remove {
                GetSSHLoginCredentialsCompletedEventHandler current = this.GetSSHLoginCredentialsCompletedEvent;
                GetSSHLoginCredentialsCompletedEventHandler previous;
                do {
                    previous = current;
                    // If this removes the sole handler, the result is null and
                    // GetSSHLoginCredentialsCompletedEvent again holds no subscribers.
                    GetSSHLoginCredentialsCompletedEventHandler removed = (GetSSHLoginCredentialsCompletedEventHandler) Delegate.Remove(previous, value);
                    // Publishes the shortened list only over the snapshot it was built from, so a
                    // concurrent subscription is never dropped.
                    current = Interlocked.CompareExchange<GetSSHLoginCredentialsCompletedEventHandler>(ref this.GetSSHLoginCredentialsCompletedEvent, removed, previous);
                }
                while (current != previous);
            }
        }
    }
}
