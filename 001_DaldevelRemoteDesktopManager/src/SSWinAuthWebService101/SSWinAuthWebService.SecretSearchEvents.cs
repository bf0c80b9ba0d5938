/*
 * Declares seven completion events on the SOAP client proxy, each backed by a private delegate
 * field that holds its current subscriber list. Every add and remove accessor updates its field
 * without a lock: it reads the field, builds a new delegate with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange, retrying if another thread
 * changed the field in between. Because delegates are immutable, any reader holding an earlier
 * value still sees a complete list. The seven pairs share no state, and subscribing or
 * unsubscribing needs no particular call order and may happen from any thread.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System;
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Stays null until the first handler is added, and returns to null once the last handler
        /// is removed.
        /// </summary>
        private GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompletedEvent;
        
        public event GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompleted
        {
            add {
                // This snapshot may already be stale when it is used. The CompareExchange below
                // detects that case and forces a retry.
                GetSecretsByFieldValueCompletedEventHandler current = this.GetSecretsByFieldValueCompletedEvent;
                GetSecretsByFieldValueCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine with a null previous returns value itself, and combining with a null
                    // value returns previous unchanged. Adding the same handler twice appends a
                    // second entry, so that handler then runs twice per raise.
                    GetSecretsByFieldValueCompletedEventHandler combined = System.Delegate.Combine(previous, value) as GetSecretsByFieldValueCompletedEventHandler;
                    // The field is replaced only if it still holds previous, and the call returns
                    // whatever the field held before. The loop compares through object casts so
                    // that it tests reference identity rather than the delegate equality operator,
                    // which compares targets and methods.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretsByFieldValueCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                // Like add, this works from a snapshot and lets the CompareExchange loop catch
                // concurrent changes.
                GetSecretsByFieldValueCompletedEventHandler current = this.GetSecretsByFieldValueCompletedEvent;
                GetSecretsByFieldValueCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value's invocation list. If value is not
                    // subscribed, it returns previous unchanged and the loop ends after one pass
                    // as a no-op. Removing the only handler yields null.
                    GetSecretsByFieldValueCompletedEventHandler removed = System.Delegate.Remove(previous, value) as GetSecretsByFieldValueCompletedEventHandler;
                    // Example: thread X reads handler A while thread Y adds B, so the field now
                    // holds A+B. X's exchange expects A, fails, and returns A+B. X then loops and
                    // removes from A+B, so Y's addition is not lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretsByFieldValueCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for the SearchSecretsByFieldValueCompleted event; it is null while
        /// nobody is subscribed.
        /// </summary>
        private SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompletedEvent;
        
        public event SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompleted
        {
            add {
                SearchSecretsByFieldValueCompletedEventHandler current = this.SearchSecretsByFieldValueCompletedEvent;
                SearchSecretsByFieldValueCompletedEventHandler previous;
                do {
                    previous = current;
                    // If two threads race, one exchange succeeds and the other retries with the
                    // newer list, so both handlers end up combined.
                    SearchSecretsByFieldValueCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsByFieldValueCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByFieldValueCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SearchSecretsByFieldValueCompletedEventHandler current = this.SearchSecretsByFieldValueCompletedEvent;
                SearchSecretsByFieldValueCompletedEventHandler previous;
                do {
                    previous = current;
                    // Unsubscribing a handler that was added twice removes only one of its
                    // entries, and the other entry keeps firing.
                    SearchSecretsByFieldValueCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsByFieldValueCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByFieldValueCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for GetSecretsByExposedFieldValueCompleted, updated only through the
        /// accessors below.
        /// </summary>
        private GetSecretsByExposedFieldValueCompletedEventHandler GetSecretsByExposedFieldValueCompletedEvent;
        
        public event GetSecretsByExposedFieldValueCompletedEventHandler GetSecretsByExposedFieldValueCompleted
        {
            add {
                GetSecretsByExposedFieldValueCompletedEventHandler current = this.GetSecretsByExposedFieldValueCompletedEvent;
                GetSecretsByExposedFieldValueCompletedEventHandler previous;
                do {
                    previous = current;
                    // The as cast keeps the field's delegate type. Combine of two delegates of
                    // this same type returns this type, and null stays null.
                    GetSecretsByExposedFieldValueCompletedEventHandler combined = System.Delegate.Combine(previous, value) as GetSecretsByExposedFieldValueCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretsByExposedFieldValueCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetSecretsByExposedFieldValueCompletedEventHandler current = this.GetSecretsByExposedFieldValueCompletedEvent;
                GetSecretsByExposedFieldValueCompletedEventHandler previous;
                do {
                    previous = current;
                    // The retry loop ends on the first pass whenever no other thread wrote the
                    // field between the read and the exchange.
                    GetSecretsByExposedFieldValueCompletedEventHandler removed = System.Delegate.Remove(previous, value) as GetSecretsByExposedFieldValueCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretsByExposedFieldValueCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for SearchSecretsByExposedFieldValueCompleted, kept apart from the other
        /// six lists.
        /// </summary>
        private SearchSecretsByExposedFieldValueCompletedEventHandler SearchSecretsByExposedFieldValueCompletedEvent;
        
        public event SearchSecretsByExposedFieldValueCompletedEventHandler SearchSecretsByExposedFieldValueCompleted
        {
            add {
                SearchSecretsByExposedFieldValueCompletedEventHandler current = this.SearchSecretsByExposedFieldValueCompletedEvent;
                SearchSecretsByExposedFieldValueCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine builds a new delegate and never changes previous, so a raise already
                    // in progress keeps using the old list.
                    SearchSecretsByExposedFieldValueCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsByExposedFieldValueCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByExposedFieldValueCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SearchSecretsByExposedFieldValueCompletedEventHandler current = this.SearchSecretsByExposedFieldValueCompletedEvent;
                SearchSecretsByExposedFieldValueCompletedEventHandler previous;
                do {
                    previous = current;
                    // The new list is computed from the snapshot in previous and not from the live
                    // field, which is what makes the exchange check meaningful.
                    SearchSecretsByExposedFieldValueCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsByExposedFieldValueCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByExposedFieldValueCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for SearchSecretsByExposedValuesCompleted.
        /// </summary>
        private SearchSecretsByExposedValuesCompletedEventHandler SearchSecretsByExposedValuesCompletedEvent;
        
        public event SearchSecretsByExposedValuesCompletedEventHandler SearchSecretsByExposedValuesCompleted
        {
            add {
                SearchSecretsByExposedValuesCompletedEventHandler current = this.SearchSecretsByExposedValuesCompletedEvent;
                SearchSecretsByExposedValuesCompletedEventHandler previous;
                do {
                    previous = current;
                    // Order is kept: handlers run in the order they were added, and a new handler
                    // goes last.
                    SearchSecretsByExposedValuesCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsByExposedValuesCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByExposedValuesCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SearchSecretsByExposedValuesCompletedEventHandler current = this.SearchSecretsByExposedValuesCompletedEvent;
                SearchSecretsByExposedValuesCompletedEventHandler previous;
                do {
                    previous = current;
                    // With handlers A, B, A subscribed in that order, removing A leaves A, B,
                    // because the later entry is the one dropped.
                    SearchSecretsByExposedValuesCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsByExposedValuesCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByExposedValuesCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for SearchSecretsCompleted, null until a handler is added.
        /// </summary>
        private SearchSecretsCompletedEventHandler SearchSecretsCompletedEvent;
        
        public event SearchSecretsCompletedEventHandler SearchSecretsCompleted
        {
            add {
                SearchSecretsCompletedEventHandler current = this.SearchSecretsCompletedEvent;
                SearchSecretsCompletedEventHandler previous;
                do {
                    previous = current;
                    // Adding a null handler leaves the list as it was, and the exchange still
                    // succeeds against the unchanged field.
                    SearchSecretsCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SearchSecretsCompletedEventHandler current = this.SearchSecretsCompletedEvent;
                SearchSecretsCompletedEventHandler previous;
                do {
                    previous = current;
                    // A contended removal may loop several times, but each pass recomputes from
                    // the latest value, so no concurrent change is overwritten.
                    SearchSecretsCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for SearchSecretsLegacyCompleted, the last of the seven independently
        /// guarded events.
        /// </summary>
        private SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompletedEvent;
        
        public event SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompleted
        {
            add {
                SearchSecretsLegacyCompletedEventHandler current = this.SearchSecretsLegacyCompletedEvent;
                SearchSecretsLegacyCompletedEventHandler previous;
                do {
                    previous = current;
                    // Same lock-free pattern as the other add accessors. A lost race only costs
                    // another Combine on the newer list.
                    SearchSecretsLegacyCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsLegacyCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsLegacyCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SearchSecretsLegacyCompletedEventHandler current = this.SearchSecretsLegacyCompletedEvent;
                SearchSecretsLegacyCompletedEventHandler previous;
                do {
                    previous = current;
                    // If another thread has already emptied the list, Remove on null returns null
                    // and the loop exits without change.
                    SearchSecretsLegacyCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsLegacyCompletedEventHandler;
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsLegacyCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
