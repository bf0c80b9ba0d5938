namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System;
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each event below stores its handlers in a single private delegate field and changes it
        /// with a lock-free compare-and-swap loop, so concurrent add and remove calls from
        /// different threads never lose a handler without taking a lock.
        /// </summary>
        private GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompletedEvent;
        
        public event GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompleted
        {
            add {
                // The field is read once before the loop; every retry reuses the value
                // CompareExchange returned instead of reading the field again.
                GetSecretsByFieldValueCompletedEventHandler temp = this.GetSecretsByFieldValueCompletedEvent;
                GetSecretsByFieldValueCompletedEventHandler previous;
                do {
                    previous = temp;
                    // Delegate.Combine builds a new invocation list and leaves the previous one
                    // unchanged, so a caller raising the event with an older snapshot still sees a
                    // complete list. Combining with a null previous value returns the added
                    // handler by itself.
                    GetSecretsByFieldValueCompletedEventHandler combined = System.Delegate.Combine(previous, value) as GetSecretsByFieldValueCompletedEventHandler;
                    // CompareExchange writes the combined list only when the field still holds the
                    // snapshot it was built from, and it always returns the value that was there.
                    // A different return value means another thread changed the field first, so
                    // the combine is redone against that newer list.
                    temp = System.Threading.Interlocked.CompareExchange(ref this.GetSecretsByFieldValueCompletedEvent, combined, previous);
                } while ((object)temp != (object)previous);
            }
            // Removing a handler that was never added, or removing from an empty list, leaves the
            // list unchanged and raises no error. Removing the last handler sets the field back to
            // null.
            remove {
                GetSecretsByFieldValueCompletedEventHandler temp = this.GetSecretsByFieldValueCompletedEvent;
                GetSecretsByFieldValueCompletedEventHandler previous;
                do {
                    previous = temp;
                    // Delegate.Remove takes out only the last matching occurrence, so a handler
                    // added twice has to be removed twice before it stops firing.
                    GetSecretsByFieldValueCompletedEventHandler removed = System.Delegate.Remove(previous, value) as GetSecretsByFieldValueCompletedEventHandler;
                    // Same compare-and-swap rule as in add: the removal is published only when the
                    // field still equals the snapshot, otherwise it is retried against the current
                    // list.
                    temp = System.Threading.Interlocked.CompareExchange(ref this.GetSecretsByFieldValueCompletedEvent, removed, previous);
                } while ((object)temp != (object)previous);
            }
        }
        
        /// <summary>
        /// Uses the same lock-free add and remove pattern as the events above, here on its own
        /// delegate field.
        /// </summary>
        private SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompletedEvent;
        
        public event SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompleted
        {
            add {
                SearchSecretsByFieldValueCompletedEventHandler temp = this.SearchSecretsByFieldValueCompletedEvent;
                SearchSecretsByFieldValueCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsByFieldValueCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsByFieldValueCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByFieldValueCompletedEvent, combined, previous);
                } while ((object)temp != (object)previous);
            }
            remove {
                SearchSecretsByFieldValueCompletedEventHandler temp = this.SearchSecretsByFieldValueCompletedEvent;
                SearchSecretsByFieldValueCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsByFieldValueCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsByFieldValueCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByFieldValueCompletedEvent, removed, previous);
                } while ((object)temp != (object)previous);
            }
        }
        
        /// <summary>
        /// Uses the same lock-free add and remove pattern, on its own delegate field.
        /// </summary>
        private GetSecretsByExposedFieldValueCompletedEventHandler GetSecretsByExposedFieldValueCompletedEvent;
        
        public event GetSecretsByExposedFieldValueCompletedEventHandler GetSecretsByExposedFieldValueCompleted
        {
            add {
                GetSecretsByExposedFieldValueCompletedEventHandler temp = this.GetSecretsByExposedFieldValueCompletedEvent;
                GetSecretsByExposedFieldValueCompletedEventHandler previous;
                do {
                    previous = temp;
                    GetSecretsByExposedFieldValueCompletedEventHandler combined = System.Delegate.Combine(previous, value) as GetSecretsByExposedFieldValueCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.GetSecretsByExposedFieldValueCompletedEvent, combined, previous);
                } while ((object)temp != (object)previous);
            }
            remove {
                GetSecretsByExposedFieldValueCompletedEventHandler temp = this.GetSecretsByExposedFieldValueCompletedEvent;
                GetSecretsByExposedFieldValueCompletedEventHandler previous;
                do {
                    previous = temp;
                    GetSecretsByExposedFieldValueCompletedEventHandler removed = System.Delegate.Remove(previous, value) as GetSecretsByExposedFieldValueCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.GetSecretsByExposedFieldValueCompletedEvent, removed, previous);
                } while ((object)temp != (object)previous);
            }
        }
        
        /// <summary>
        /// Uses the same lock-free add and remove pattern, on its own delegate field.
        /// </summary>
        private SearchSecretsByExposedFieldValueCompletedEventHandler SearchSecretsByExposedFieldValueCompletedEvent;
        
        public event SearchSecretsByExposedFieldValueCompletedEventHandler SearchSecretsByExposedFieldValueCompleted
        {
            add {
                SearchSecretsByExposedFieldValueCompletedEventHandler temp = this.SearchSecretsByExposedFieldValueCompletedEvent;
                SearchSecretsByExposedFieldValueCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsByExposedFieldValueCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsByExposedFieldValueCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByExposedFieldValueCompletedEvent, combined, previous);
                } while ((object)temp != (object)previous);
            }
            remove {
                SearchSecretsByExposedFieldValueCompletedEventHandler temp = this.SearchSecretsByExposedFieldValueCompletedEvent;
                SearchSecretsByExposedFieldValueCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsByExposedFieldValueCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsByExposedFieldValueCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByExposedFieldValueCompletedEvent, removed, previous);
                } while ((object)temp != (object)previous);
            }
        }
        
        /// <summary>
        /// Uses the same lock-free add and remove pattern, on its own delegate field.
        /// </summary>
        private SearchSecretsByExposedValuesCompletedEventHandler SearchSecretsByExposedValuesCompletedEvent;
        
        public event SearchSecretsByExposedValuesCompletedEventHandler SearchSecretsByExposedValuesCompleted
        {
            add {
                SearchSecretsByExposedValuesCompletedEventHandler temp = this.SearchSecretsByExposedValuesCompletedEvent;
                SearchSecretsByExposedValuesCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsByExposedValuesCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsByExposedValuesCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByExposedValuesCompletedEvent, combined, previous);
                } while ((object)temp != (object)previous);
            }
            remove {
                SearchSecretsByExposedValuesCompletedEventHandler temp = this.SearchSecretsByExposedValuesCompletedEvent;
                SearchSecretsByExposedValuesCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsByExposedValuesCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsByExposedValuesCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByExposedValuesCompletedEvent, removed, previous);
                } while ((object)temp != (object)previous);
            }
        }
        
        /// <summary>
        /// Uses the same lock-free add and remove pattern, on its own delegate field.
        /// </summary>
        private SearchSecretsCompletedEventHandler SearchSecretsCompletedEvent;
        
        public event SearchSecretsCompletedEventHandler SearchSecretsCompleted
        {
            add {
                SearchSecretsCompletedEventHandler temp = this.SearchSecretsCompletedEvent;
                SearchSecretsCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsCompletedEvent, combined, previous);
                } while ((object)temp != (object)previous);
            }
            remove {
                SearchSecretsCompletedEventHandler temp = this.SearchSecretsCompletedEvent;
                SearchSecretsCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsCompletedEvent, removed, previous);
                } while ((object)temp != (object)previous);
            }
        }
        
        /// <summary>
        /// Uses the same lock-free add and remove pattern, on its own delegate field. Every event
        /// needs its own field, because sharing a field between two events would mix their handler
        /// lists.
        /// </summary>
        private SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompletedEvent;
        
        public event SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompleted
        {
            add {
                SearchSecretsLegacyCompletedEventHandler temp = this.SearchSecretsLegacyCompletedEvent;
                SearchSecretsLegacyCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsLegacyCompletedEventHandler combined = System.Delegate.Combine(previous, value) as SearchSecretsLegacyCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsLegacyCompletedEvent, combined, previous);
                } while ((object)temp != (object)previous);
            }
            remove {
                SearchSecretsLegacyCompletedEventHandler temp = this.SearchSecretsLegacyCompletedEvent;
                SearchSecretsLegacyCompletedEventHandler previous;
                do {
                    previous = temp;
                    SearchSecretsLegacyCompletedEventHandler removed = System.Delegate.Remove(previous, value) as SearchSecretsLegacyCompletedEventHandler;
                    temp = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsLegacyCompletedEvent, removed, previous);
                } while ((object)temp != (object)previous);
            }
        }
    }
}
