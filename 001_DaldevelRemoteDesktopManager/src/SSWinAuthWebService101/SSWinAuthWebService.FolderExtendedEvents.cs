#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        private FolderCreateCompletedEventHandler FolderCreateCompletedEvent;
        
        /// <summary>
        /// Because this event has explicit accessors, code in this class cannot invoke
        /// FolderCreateCompleted by name. Code that raises it has to read the field
        /// FolderCreateCompletedEvent instead.
        /// </summary>
        public event FolderCreateCompletedEventHandler FolderCreateCompleted {
            // Lock-free subscribe: read the current list from FolderCreateCompletedEvent, build a new combined delegate,
            // and publish it only if FolderCreateCompletedEvent still holds the list that was read. Delegates are
            // immutable, so Combine never changes the list other threads may be invoking; it
            // always returns a new one.
            add {
                // A plain read is enough here, because a stale snapshot only fails the
                // CompareExchange check and costs one more pass of the loop.
                FolderCreateCompletedEventHandler current = this.FolderCreateCompletedEvent;
                // previous is the snapshot the new list is built from, and it is also the
                // comparand CompareExchange tests the field against.
                FolderCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    // If previous is null, Combine returns value itself, so the first subscriber
                    // becomes the whole list. If value is null, Combine returns previous
                    // unchanged. The cast cannot fail, since both operands share this delegate
                    // type.
                    FolderCreateCompletedEventHandler combined = (FolderCreateCompletedEventHandler)global::System.Delegate.Combine(previous, value);
                    // CompareExchange returns what FolderCreateCompletedEvent held just before the attempt. If another
                    // thread swapped in a different list after the read, that returned list fails
                    // the check below and the loop retries, combining onto the newer list so
                    // neither subscription is lost.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderCreateCompletedEvent, combined, previous);
                }
                while (((object)current != previous));
            }
            // Lock-free unsubscribe, mirroring add: removal is computed against a snapshot and
            // published only if FolderCreateCompletedEvent has not changed since, otherwise retried against the fresher
            // list.
            remove {
                // Worked case: threads A and B both read a null field, then subscribe handlers a
                // and b. A's swap succeeds and the field becomes a. B's swap returns a, which is
                // not its null snapshot, so B loops, combines a with b and publishes a+b.
                FolderCreateCompletedEventHandler current = this.FolderCreateCompletedEvent;
                FolderCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove takes out the last occurrence of value. For the list h, g, h,
                    // removing h leaves h, g. Removing the only handler yields null, so the field
                    // goes back to empty.
                    FolderCreateCompletedEventHandler removed = (FolderCreateCompletedEventHandler)global::System.Delegate.Remove(previous, value);
                    // The loop test casts to object, so it compares references. Delegate equality
                    // would count a new list with the same handlers as unchanged and end the loop
                    // wrongly.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderCreateCompletedEvent, removed, previous);
                }
                while (((object)current != previous));
            }
        }
        
        /// <remarks/>
        private FolderExtendedCreateCompletedEventHandler FolderExtendedCreateCompletedEvent;
        
        /// <summary>
        /// Subscribers to FolderExtendedCreateCompleted are kept in
        /// FolderExtendedCreateCompletedEvent and nowhere else. Clearing that field drops every
        /// handler.
        /// </summary>
        public event FolderExtendedCreateCompletedEventHandler FolderExtendedCreateCompleted {
            // Same compare-and-swap subscription pattern as FolderCreateCompleted, over field FolderExtendedCreateCompletedEvent.
            add {
                FolderExtendedCreateCompletedEventHandler current = this.FolderExtendedCreateCompletedEvent;
                FolderExtendedCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    FolderExtendedCreateCompletedEventHandler combined = (FolderExtendedCreateCompletedEventHandler)global::System.Delegate.Combine(previous, value);
                    // With no contention the first swap succeeds, so an uncontended subscribe
                    // makes a single pass.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedCreateCompletedEvent, combined, previous);
                }
                while (((object)current != previous));
            }
            // Same compare-and-swap removal pattern, over field FolderExtendedCreateCompletedEvent.
            remove {
                FolderExtendedCreateCompletedEventHandler current = this.FolderExtendedCreateCompletedEvent;
                FolderExtendedCreateCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing a handler that was never subscribed returns previous unchanged. The
                    // swap then writes the same reference back, and the loop ends after one pass.
                    FolderExtendedCreateCompletedEventHandler removed = (FolderExtendedCreateCompletedEventHandler)global::System.Delegate.Remove(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedCreateCompletedEvent, removed, previous);
                }
                while (((object)current != previous));
            }
        }
        
        /// <remarks/>
        private FolderExtendedGetCompletedEventHandler FolderExtendedGetCompletedEvent;
        
        /// <summary>
        /// FolderExtendedGetCompleted keeps its subscribers only in
        /// FolderExtendedGetCompletedEvent, so a retry on this event never touches the other six
        /// fields.
        /// </summary>
        public event FolderExtendedGetCompletedEventHandler FolderExtendedGetCompleted {
            // Same compare-and-swap subscription pattern, over field FolderExtendedGetCompletedEvent.
            add {
                FolderExtendedGetCompletedEventHandler current = this.FolderExtendedGetCompletedEvent;
                FolderExtendedGetCompletedEventHandler previous;
                do {
                    previous = current;
                    // Subscribing the same handler twice stores it twice, so it runs twice for
                    // each raise of the list.
                    FolderExtendedGetCompletedEventHandler combined = (FolderExtendedGetCompletedEventHandler)global::System.Delegate.Combine(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedGetCompletedEvent, combined, previous);
                }
                while (((object)current != previous));
            }
            // Same compare-and-swap removal pattern, over field FolderExtendedGetCompletedEvent.
            remove {
                FolderExtendedGetCompletedEventHandler current = this.FolderExtendedGetCompletedEvent;
                FolderExtendedGetCompletedEventHandler previous;
                do {
                    previous = current;
                    // A handler subscribed twice must be removed twice. Each Remove takes out only
                    // one occurrence.
                    FolderExtendedGetCompletedEventHandler removed = (FolderExtendedGetCompletedEventHandler)global::System.Delegate.Remove(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedGetCompletedEvent, removed, previous);
                }
                while (((object)current != previous));
            }
        }
        
        /// <remarks/>
        private FolderExtendedUpdateCompletedEventHandler FolderExtendedUpdateCompletedEvent;
        
        /// <summary>
        /// FolderExtendedUpdateCompleted follows the same rules: handlers stay in the order they
        /// were added, and a null field means no subscribers.
        /// </summary>
        public event FolderExtendedUpdateCompletedEventHandler FolderExtendedUpdateCompleted {
            // Same compare-and-swap subscription pattern, over field FolderExtendedUpdateCompletedEvent.
            add {
                FolderExtendedUpdateCompletedEventHandler current = this.FolderExtendedUpdateCompletedEvent;
                FolderExtendedUpdateCompletedEventHandler previous;
                do {
                    previous = current;
                    // If value is itself a multicast delegate, Combine appends its whole
                    // invocation list after the current one, in its own order.
                    FolderExtendedUpdateCompletedEventHandler combined = (FolderExtendedUpdateCompletedEventHandler)global::System.Delegate.Combine(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedUpdateCompletedEvent, combined, previous);
                }
                while (((object)current != previous));
            }
            // Same compare-and-swap removal pattern, over field FolderExtendedUpdateCompletedEvent.
            remove {
                FolderExtendedUpdateCompletedEventHandler current = this.FolderExtendedUpdateCompletedEvent;
                FolderExtendedUpdateCompletedEventHandler previous;
                do {
                    previous = current;
                    // A multicast value is removed only where its whole invocation list appears as
                    // one contiguous run. Otherwise the list is left as it was.
                    FolderExtendedUpdateCompletedEventHandler removed = (FolderExtendedUpdateCompletedEventHandler)global::System.Delegate.Remove(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedUpdateCompletedEvent, removed, previous);
                }
                while (((object)current != previous));
            }
        }
        
        /// <remarks/>
        private FolderExtendedGetNewCompletedEventHandler FolderExtendedGetNewCompletedEvent;
        
        /// <summary>
        /// FolderExtendedGetNewCompleted keeps its subscribers only in the field
        /// FolderExtendedGetNewCompletedEvent.
        /// </summary>
        public event FolderExtendedGetNewCompletedEventHandler FolderExtendedGetNewCompleted {
            // Same compare-and-swap subscription pattern, over field FolderExtendedGetNewCompletedEvent.
            add {
                FolderExtendedGetNewCompletedEventHandler current = this.FolderExtendedGetNewCompletedEvent;
                FolderExtendedGetNewCompletedEventHandler previous;
                do {
                    previous = current;
                    // Every update makes a new delegate instance, so any reference already read
                    // from the field keeps its handlers even if a later remove completes.
                    FolderExtendedGetNewCompletedEventHandler combined = (FolderExtendedGetNewCompletedEventHandler)global::System.Delegate.Combine(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedGetNewCompletedEvent, combined, previous);
                }
                while (((object)current != previous));
            }
            // Same compare-and-swap removal pattern, over field FolderExtendedGetNewCompletedEvent.
            remove {
                FolderExtendedGetNewCompletedEventHandler current = this.FolderExtendedGetNewCompletedEvent;
                FolderExtendedGetNewCompletedEventHandler previous;
                do {
                    previous = current;
                    // The removed list is built only from the snapshot, so a handler another
                    // thread adds mid-loop is not lost. The swap fails, and the removal is redone
                    // on the newer list that contains it.
                    FolderExtendedGetNewCompletedEventHandler removed = (FolderExtendedGetNewCompletedEventHandler)global::System.Delegate.Remove(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedGetNewCompletedEvent, removed, previous);
                }
                while (((object)current != previous));
            }
        }
        
        /// <remarks/>
        private GetSecretLegacyCompletedEventHandler GetSecretLegacyCompletedEvent;
        
        /// <summary>
        /// GetSecretLegacyCompleted keeps its subscribers only in GetSecretLegacyCompletedEvent,
        /// and it never mixes them with GetSecretCompleted's list.
        /// </summary>
        public event GetSecretLegacyCompletedEventHandler GetSecretLegacyCompleted {
            // Same compare-and-swap subscription pattern, over field GetSecretLegacyCompletedEvent.
            add {
                GetSecretLegacyCompletedEventHandler current = this.GetSecretLegacyCompletedEvent;
                GetSecretLegacyCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combining onto the snapshot rather than rereading the field is what makes
                    // the swap all-or-nothing. A list built from one state is never published over
                    // a different state.
                    GetSecretLegacyCompletedEventHandler combined = (GetSecretLegacyCompletedEventHandler)global::System.Delegate.Combine(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.GetSecretLegacyCompletedEvent, combined, previous);
                }
                while (((object)current != previous));
            }
            // Same compare-and-swap removal pattern, over field GetSecretLegacyCompletedEvent.
            remove {
                GetSecretLegacyCompletedEventHandler current = this.GetSecretLegacyCompletedEvent;
                GetSecretLegacyCompletedEventHandler previous;
                do {
                    previous = current;
                    // If the field is null, Remove returns null, and the swap of null for null
                    // succeeds at once. So unsubscribing from an event with no subscribers does
                    // nothing.
                    GetSecretLegacyCompletedEventHandler removed = (GetSecretLegacyCompletedEventHandler)global::System.Delegate.Remove(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.GetSecretLegacyCompletedEvent, removed, previous);
                }
                while (((object)current != previous));
            }
        }
        
        /// <remarks/>
        private GetSecretCompletedEventHandler GetSecretCompletedEvent;
        
        /// <summary>
        /// GetSecretCompleted keeps its subscribers only in GetSecretCompletedEvent. Assigning that
        /// field directly would skip the retry loop and could overwrite a subscription another
        /// thread is publishing.
        /// </summary>
        public event GetSecretCompletedEventHandler GetSecretCompleted {
            // Same compare-and-swap subscription pattern, over field GetSecretCompletedEvent. Each event owns its own
            // field, so retries on one event never contend with another.
            add {
                GetSecretCompletedEventHandler current = this.GetSecretCompletedEvent;
                GetSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine leaves previous untouched, so if the swap fails, the combined list
                    // is just discarded and rebuilt on the next pass.
                    GetSecretCompletedEventHandler combined = (GetSecretCompletedEventHandler)global::System.Delegate.Combine(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.GetSecretCompletedEvent, combined, previous);
                }
                while (((object)current != previous));
            }
            // Same compare-and-swap removal pattern, over field GetSecretCompletedEvent.
            remove {
                GetSecretCompletedEventHandler current = this.GetSecretCompletedEvent;
                GetSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    // After a successful swap, previous still holds the list as it was before the
                    // removal, so a copy read before the swap still invokes value.
                    GetSecretCompletedEventHandler removed = (GetSecretCompletedEventHandler)global::System.Delegate.Remove(previous, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.GetSecretCompletedEvent, removed, previous);
                }
                while (((object)current != previous));
            }
        }
    }
}

#pragma warning restore 1591
