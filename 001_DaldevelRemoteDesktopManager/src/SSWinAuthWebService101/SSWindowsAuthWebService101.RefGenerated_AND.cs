/*
 * Gives the SOAP HTTP client proxy SSWinAuthWebService seven completion events:
 * VersionGetCompleted, GetCheckOutStatusCompleted, GetSecretAuditCompleted, FolderGetCompleted,
 * FolderUpdateCompleted, FolderGetAllChildrenCompleted and SearchFoldersCompleted. Each event
 * keeps its handler list in its own private delegate field, and its add and remove accessors
 * replace that field with a compare-and-swap loop instead of a lock. Both accessors follow the
 * same sequence. They read the field and build a new immutable delegate list with Delegate.Combine
 * or Delegate.Remove. They then publish it with Interlocked.CompareExchange only if the field
 * still holds the list that was read.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Lock-free add and remove for the version completion event, stored in VersionGetCompletedEvent.
        /// Subscribers on different threads can attach or detach at once without losing an update,
        /// because each change is a compare-and-swap loop on the field instead of a plain
        /// read-modify-write.
        /// </summary>
        private VersionGetCompletedEventHandler VersionGetCompletedEvent;
        
        /// <summary>
        /// Worked case: the field holds A, this thread adds B, and another thread adds C at the
        /// same moment. If C lands first, CompareExchange returns A+C, which differs from the
        /// snapshot A. The next pass then combines A+C with B and publishes A+C+B, so neither
        /// addition is lost.
        /// </summary>
        public event VersionGetCompletedEventHandler VersionGetCompleted {
            add {
                // A plain read is enough here: a stale value only costs one extra pass, because
                // the swap below compares against the live field.
                VersionGetCompletedEventHandler current = this.VersionGetCompletedEvent;
                // This initial value is never used; the loop body overwrites it before the swap
                // and before the loop test.
                VersionGetCompletedEventHandler previous = default;
                do {
                    // previous is the exact reference the new list is built from, and the swap
                    // succeeds only if the field still holds that same reference.
                    previous = current;
                    // Delegate.Combine returns a new list and leaves previous untouched, so a
                    // failed swap just discards updated; combining onto a null field yields value
                    // itself.
                    VersionGetCompletedEventHandler updated = ((VersionGetCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange returns what the field held before the call, so current
                    // equals previous exactly when updated was written.
                    current = System.Threading.Interlocked.CompareExchange<VersionGetCompletedEventHandler>(ref this.VersionGetCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            // Worked case: with A+B+A stored, removing A drops the last A and leaves A+B; removing
            // the only handler leaves the field null.
            remove {
                VersionGetCompletedEventHandler current = this.VersionGetCompletedEvent;
                VersionGetCompletedEventHandler previous = default;
                do {
                    previous = current;
                    // If value is not in the list, Delegate.Remove returns previous itself, so the
                    // swap writes back the same reference and the loop ends after one pass.
                    VersionGetCompletedEventHandler updated = ((VersionGetCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // On a failed swap, current already holds the newer list, so the next pass
                    // starts from it without reading the field again.
                    current = System.Threading.Interlocked.CompareExchange<VersionGetCompletedEventHandler>(ref this.VersionGetCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }

        /// <summary>
        /// Check-out status completion event on field GetCheckOutStatusCompletedEvent, with the same compare-and-swap add and
        /// remove as VersionGetCompleted.
        /// </summary>
        private GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompletedEvent;
        
        /// <summary>
        /// Adding the same handler twice puts it in the list twice, so invoking the list runs it
        /// twice and it takes two removals to clear.
        /// </summary>
        public event GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompleted {
            add {
                GetCheckOutStatusCompletedEventHandler current = this.GetCheckOutStatusCompletedEvent;
                GetCheckOutStatusCompletedEventHandler previous = default;
                do {
                    previous = current;
                    GetCheckOutStatusCompletedEventHandler updated = ((GetCheckOutStatusCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // A thread retries only when another thread's swap on this field succeeded in
                    // between, so some subscriber always makes progress even under contention.
                    current = System.Threading.Interlocked.CompareExchange<GetCheckOutStatusCompletedEventHandler>(ref this.GetCheckOutStatusCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            // A multicast value is removed only where its whole invocation list appears as a
            // contiguous run, taking the last such run; otherwise the field keeps its list.
            remove {
                GetCheckOutStatusCompletedEventHandler current = this.GetCheckOutStatusCompletedEvent;
                GetCheckOutStatusCompletedEventHandler previous = default;
                do {
                    previous = current;
                    GetCheckOutStatusCompletedEventHandler updated = ((GetCheckOutStatusCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetCheckOutStatusCompletedEventHandler>(ref this.GetCheckOutStatusCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }

        /// <summary>
        /// Secret audit completion event on field GetSecretAuditCompletedEvent, using the same lock-free pattern.
        /// </summary>
        private GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEvent;
        
        /// <summary>
        /// Adding null: Delegate.Combine returns previous, the swap writes it back unchanged, and
        /// the loop exits on the first pass.
        /// </summary>
        public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted {
            add {
                GetSecretAuditCompletedEventHandler current = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler previous = default;
                do {
                    previous = current;
                    GetSecretAuditCompletedEventHandler updated = ((GetSecretAuditCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The swap fails and retries whenever another thread changed GetSecretAuditCompletedEvent after it was
                    // read.
                    current = System.Threading.Interlocked.CompareExchange<GetSecretAuditCompletedEventHandler>(ref this.GetSecretAuditCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            // Removing null likewise makes Delegate.Remove return previous, so the field is left
            // as it was.
            remove {
                GetSecretAuditCompletedEventHandler current = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler previous = default;
                do {
                    previous = current;
                    GetSecretAuditCompletedEventHandler updated = ((GetSecretAuditCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetSecretAuditCompletedEventHandler>(ref this.GetSecretAuditCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }

        /// <summary>
        /// Folder get completion event on field FolderGetCompletedEvent, using the same lock-free pattern.
        /// </summary>
        private FolderGetCompletedEventHandler FolderGetCompletedEvent;
        
        /// <summary>
        /// Handlers stay in subscription order, since each pass appends value to the end of
        /// whatever list that pass read.
        /// </summary>
        public event FolderGetCompletedEventHandler FolderGetCompleted {
            add {
                FolderGetCompletedEventHandler current = this.FolderGetCompletedEvent;
                FolderGetCompletedEventHandler previous = default;
                do {
                    previous = current;
                    FolderGetCompletedEventHandler updated = ((FolderGetCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Retries until FolderGetCompletedEvent still holds the list this pass combined from.
                    current = System.Threading.Interlocked.CompareExchange<FolderGetCompletedEventHandler>(ref this.FolderGetCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            // Removal can leave this field null; a later add handles that, because Combine with a
            // null first argument returns the added handler.
            remove {
                FolderGetCompletedEventHandler current = this.FolderGetCompletedEvent;
                FolderGetCompletedEventHandler previous = default;
                do {
                    previous = current;
                    FolderGetCompletedEventHandler updated = ((FolderGetCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<FolderGetCompletedEventHandler>(ref this.FolderGetCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }

        /// <summary>
        /// Folder update completion event on field FolderUpdateCompletedEvent, using the same lock-free pattern.
        /// </summary>
        private FolderUpdateCompletedEventHandler FolderUpdateCompletedEvent;
        
        public event FolderUpdateCompletedEventHandler FolderUpdateCompleted {
            add {
                FolderUpdateCompletedEventHandler current = this.FolderUpdateCompletedEvent;
                FolderUpdateCompletedEventHandler previous = default;
                // The loop test uses ReferenceEquals because CompareExchange itself compares
                // references. A delegate equality check could see a distinct but content-equal
                // list as a match and end the loop though the swap was refused, losing the update.
                do {
                    previous = current;
                    FolderUpdateCompletedEventHandler updated = ((FolderUpdateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Retries until FolderUpdateCompletedEvent still holds the list this pass combined from.
                    current = System.Threading.Interlocked.CompareExchange<FolderUpdateCompletedEventHandler>(ref this.FolderUpdateCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            // As with the add side, a concurrent add or remove between the read and the swap only
            // forces one more pass from the newer list.
            remove {
                FolderUpdateCompletedEventHandler current = this.FolderUpdateCompletedEvent;
                FolderUpdateCompletedEventHandler previous = default;
                do {
                    previous = current;
                    FolderUpdateCompletedEventHandler updated = ((FolderUpdateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<FolderUpdateCompletedEventHandler>(ref this.FolderUpdateCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }

        /// <summary>
        /// Completion event for listing a folder's children, on field FolderGetAllChildrenCompletedEvent, using the same lock-free
        /// pattern.
        /// </summary>
        private FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEvent;
        
        /// <summary>
        /// Every add and remove body in this file differs only in its delegate type and backing
        /// field, so a change to the swap pattern has to be made in all fourteen accessors.
        /// </summary>
        public event FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompleted {
            add {
                FolderGetAllChildrenCompletedEventHandler current = this.FolderGetAllChildrenCompletedEvent;
                FolderGetAllChildrenCompletedEventHandler previous = default;
                do {
                    previous = current;
                    FolderGetAllChildrenCompletedEventHandler updated = ((FolderGetAllChildrenCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Retries until FolderGetAllChildrenCompletedEvent still holds the list this pass combined from.
                    current = System.Threading.Interlocked.CompareExchange<FolderGetAllChildrenCompletedEventHandler>(ref this.FolderGetAllChildrenCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            // Removal here keeps the same rule: the newest matching entry goes first, so after two
            // adds of X and one remove of X, one X is still subscribed.
            remove {
                FolderGetAllChildrenCompletedEventHandler current = this.FolderGetAllChildrenCompletedEvent;
                FolderGetAllChildrenCompletedEventHandler previous = default;
                do {
                    previous = current;
                    FolderGetAllChildrenCompletedEventHandler updated = ((FolderGetAllChildrenCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<FolderGetAllChildrenCompletedEventHandler>(ref this.FolderGetAllChildrenCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }

        /// <summary>
        /// Folder search completion event on field SearchFoldersCompletedEvent, using the same lock-free pattern. Each event
        /// has its own backing field, so subscribing to one never contends with the others.
        /// </summary>
        private SearchFoldersCompletedEventHandler SearchFoldersCompletedEvent;
        
        /// <summary>
        /// Subscriptions to this event touch only SearchFoldersCompletedEvent, so its retry loop
        /// runs only against other changes to this same event.
        /// </summary>
        public event SearchFoldersCompletedEventHandler SearchFoldersCompleted {
            add {
                SearchFoldersCompletedEventHandler current = this.SearchFoldersCompletedEvent;
                SearchFoldersCompletedEventHandler previous = default;
                do {
                    previous = current;
                    SearchFoldersCompletedEventHandler updated = ((SearchFoldersCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Retries until SearchFoldersCompletedEvent still holds the list this pass combined from.
                    current = System.Threading.Interlocked.CompareExchange<SearchFoldersCompletedEventHandler>(ref this.SearchFoldersCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
            // With nothing subscribed the field is null; Delegate.Remove on null returns null, and
            // the swap succeeds at once.
            remove {
                SearchFoldersCompletedEventHandler current = this.SearchFoldersCompletedEvent;
                SearchFoldersCompletedEventHandler previous = default;
                do {
                    previous = current;
                    SearchFoldersCompletedEventHandler updated = ((SearchFoldersCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Removal retries the same way; an unknown handler leaves SearchFoldersCompletedEvent unchanged.
                    current = System.Threading.Interlocked.CompareExchange<SearchFoldersCompletedEventHandler>(ref this.SearchFoldersCompletedEvent, updated, previous);
                }
                while ((object.ReferenceEquals(current, previous) == false));
            }
        }
    }
}

#pragma warning restore 1591
