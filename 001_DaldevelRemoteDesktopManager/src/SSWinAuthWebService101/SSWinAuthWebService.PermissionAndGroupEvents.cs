/*
 * Declares seven completion events on this SOAP client proxy, one each for GetTicketSystems,
 * AssignSite, AddSecretCustomAudit, UpdateSecretPermission, CheckInByKey, WhoAmI and GetAllGroups.
 * Each event keeps its handlers in its own private delegate field, which is null while nothing is
 * subscribed. Its add and remove accessors change that field without a lock: they build a new
 * combined delegate and swap it in with a compare-and-swap, retrying if another thread changed the
 * field first. Because the field is only ever replaced by a whole new delegate, any code that
 * reads it sees the list as it was either before or after a change.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private GetTicketSystemsCompletedEventHandler GetTicketSystemsCompletedEvent;
        
        /// <summary>
        /// Subscribing and unsubscribing may happen on several threads at once; the retry loops
        /// below keep two concurrent changes from overwriting each other.
        /// </summary>
        public event GetTicketSystemsCompletedEventHandler GetTicketSystemsCompleted {
            add {
                // This snapshot may already be out of date when it is used; the loop condition
                // catches that and starts again from the newer value.
                GetTicketSystemsCompletedEventHandler current = this.GetTicketSystemsCompletedEvent;
                GetTicketSystemsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine returns a new delegate and leaves previous unchanged, so a caller
                    // still holding previous keeps a stable handler list. The cast is needed
                    // because Combine returns the base Delegate type.
                    GetTicketSystemsCompletedEventHandler combined = (GetTicketSystemsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The swap stores combined only if the field still holds previous, and returns
                    // whatever it found. Example: threads A and B both read null; B swaps in hB
                    // first; A's swap then returns hB, which is not null, so A retries with
                    // previous = hB and stores hB+hA.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetTicketSystemsCompletedEvent, combined, previous);
                } while (current != previous);
            }
            // Uses the same read, build, swap and retry steps as add, with Remove in place of
            // Combine.
            remove {
                GetTicketSystemsCompletedEventHandler current = this.GetTicketSystemsCompletedEvent;
                GetTicketSystemsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value's invocation list; if value is not
                    // present it returns previous as it is, and removing the only handler yields
                    // null.
                    GetTicketSystemsCompletedEventHandler reduced = (GetTicketSystemsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // When value was absent, reduced is previous itself, so the swap stores the
                    // same reference and the loop ends on its first pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetTicketSystemsCompletedEvent, reduced, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private AssignSiteCompletedEventHandler AssignSiteCompletedEvent;
        
        public event AssignSiteCompletedEventHandler AssignSiteCompleted {
            // Same compare-and-swap pattern as GetTicketSystemsCompleted, on field AssignSiteCompletedEvent.
            add {
                AssignSiteCompletedEventHandler current = this.AssignSiteCompletedEvent;
                AssignSiteCompletedEventHandler previous;
                do {
                    previous = current;
                    // Adding the same handler twice gives two entries, so it runs twice and needs
                    // two removals to be gone.
                    AssignSiteCompletedEventHandler combined = (AssignSiteCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The loop has no upper bound; it repeats only while other threads keep
                    // changing this same field between the read and the swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AssignSiteCompletedEvent, combined, previous);
                } while (current != previous);
            }
            // Same retrying removal, on field AssignSiteCompletedEvent.
            remove {
                AssignSiteCompletedEventHandler current = this.AssignSiteCompletedEvent;
                AssignSiteCompletedEventHandler previous;
                do {
                    previous = current;
                    // With a list of h1, h2, h1, removing h1 drops the later entry and leaves h1,
                    // h2.
                    AssignSiteCompletedEventHandler reduced = (AssignSiteCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.AssignSiteCompletedEvent, reduced, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompletedEvent;
        
        public event AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompleted {
            // Same compare-and-swap pattern, on field AddSecretCustomAuditCompletedEvent.
            add {
                AddSecretCustomAuditCompletedEventHandler current = this.AddSecretCustomAuditCompletedEvent;
                AddSecretCustomAuditCompletedEventHandler previous;
                do {
                    previous = current;
                    // When previous is null, Combine returns value itself, so the first
                    // subscriber's delegate becomes the field's value.
                    AddSecretCustomAuditCompletedEventHandler combined = (AddSecretCustomAuditCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCustomAuditCompletedEvent, combined, previous);
                } while (current != previous);
            }
            // Same retrying removal, on field AddSecretCustomAuditCompletedEvent.
            remove {
                AddSecretCustomAuditCompletedEventHandler current = this.AddSecretCustomAuditCompletedEvent;
                AddSecretCustomAuditCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing the last handler leaves the field null, so code that raises this
                    // event has to treat null as having no subscribers.
                    AddSecretCustomAuditCompletedEventHandler reduced = (AddSecretCustomAuditCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCustomAuditCompletedEvent, reduced, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompletedEvent;
        
        public event UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompleted {
            // Same compare-and-swap pattern, on field UpdateSecretPermissionCompletedEvent.
            add {
                UpdateSecretPermissionCompletedEventHandler current = this.UpdateSecretPermissionCompletedEvent;
                UpdateSecretPermissionCompletedEventHandler previous;
                do {
                    previous = current;
                    // Adding a null handler makes Combine return previous, so the swap stores the
                    // same reference and nothing changes.
                    UpdateSecretPermissionCompletedEventHandler combined = (UpdateSecretPermissionCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateSecretPermissionCompletedEvent, combined, previous);
                } while (current != previous);
            }
            // Same retrying removal, on field UpdateSecretPermissionCompletedEvent.
            remove {
                UpdateSecretPermissionCompletedEventHandler current = this.UpdateSecretPermissionCompletedEvent;
                UpdateSecretPermissionCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing a handler that was never added throws nothing; the list stays as it
                    // was.
                    UpdateSecretPermissionCompletedEventHandler reduced = (UpdateSecretPermissionCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateSecretPermissionCompletedEvent, reduced, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private CheckInByKeyCompletedEventHandler CheckInByKeyCompletedEvent;
        
        public event CheckInByKeyCompletedEventHandler CheckInByKeyCompleted {
            // Same compare-and-swap pattern, on field CheckInByKeyCompletedEvent.
            add {
                CheckInByKeyCompletedEventHandler current = this.CheckInByKeyCompletedEvent;
                CheckInByKeyCompletedEventHandler previous;
                do {
                    previous = current;
                    CheckInByKeyCompletedEventHandler combined = (CheckInByKeyCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Handlers run in the order their swaps succeeded, which under contention can
                    // differ from the order in which the add calls began.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CheckInByKeyCompletedEvent, combined, previous);
                } while (current != previous);
            }
            // Same retrying removal, on field CheckInByKeyCompletedEvent.
            remove {
                CheckInByKeyCompletedEventHandler current = this.CheckInByKeyCompletedEvent;
                CheckInByKeyCompletedEventHandler previous;
                do {
                    previous = current;
                    CheckInByKeyCompletedEventHandler reduced = (CheckInByKeyCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Remove matches delegates by target and method, so a newly built delegate for
                    // the same instance method removes one that was subscribed earlier.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CheckInByKeyCompletedEvent, reduced, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private WhoAmICompletedEventHandler WhoAmICompletedEvent;
        
        public event WhoAmICompletedEventHandler WhoAmICompleted {
            // Same compare-and-swap pattern, on field WhoAmICompletedEvent.
            add {
                WhoAmICompletedEventHandler current = this.WhoAmICompletedEvent;
                WhoAmICompletedEventHandler previous;
                do {
                    previous = current;
                    WhoAmICompletedEventHandler combined = (WhoAmICompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange compares references here, not delegate contents, so an equal
                    // but separately built delegate in the field still counts as a change and
                    // causes a retry.
                    current = System.Threading.Interlocked.CompareExchange(ref this.WhoAmICompletedEvent, combined, previous);
                } while (current != previous);
            }
            // Same retrying removal, on field WhoAmICompletedEvent.
            remove {
                WhoAmICompletedEventHandler current = this.WhoAmICompletedEvent;
                WhoAmICompletedEventHandler previous;
                do {
                    previous = current;
                    WhoAmICompletedEventHandler reduced = (WhoAmICompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Same rules as the other removals: an absent handler leaves the list
                    // unchanged, and removing the last one leaves null.
                    current = System.Threading.Interlocked.CompareExchange(ref this.WhoAmICompletedEvent, reduced, previous);
                } while (current != previous);
            }
        }

        /// <remarks/>
        private GetAllGroupsCompletedEventHandler GetAllGroupsCompletedEvent;
        
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted {
            // Same compare-and-swap pattern, on field GetAllGroupsCompletedEvent; each event keeps its own field, so
            // changing one never contends with another.
            add {
                GetAllGroupsCompletedEventHandler current = this.GetAllGroupsCompletedEvent;
                GetAllGroupsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAllGroupsCompletedEventHandler combined = (GetAllGroupsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A retry recombines from the newly read value, so a handler that another
                    // thread added in the meantime stays in the list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAllGroupsCompletedEvent, combined, previous);
                } while (current != previous);
            }
            // Same retrying removal, on field GetAllGroupsCompletedEvent.
            remove {
                GetAllGroupsCompletedEventHandler current = this.GetAllGroupsCompletedEvent;
                GetAllGroupsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetAllGroupsCompletedEventHandler reduced = (GetAllGroupsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A retry removes from the newly read value, so a handler that another thread
                    // removed in the meantime stays removed.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetAllGroupsCompletedEvent, reduced, previous);
                } while (current != previous);
            }
        }
    }
}
