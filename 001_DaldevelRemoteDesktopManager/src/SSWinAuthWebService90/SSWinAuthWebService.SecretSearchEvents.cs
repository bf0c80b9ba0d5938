/*
 * Exposes completion events for asynchronous secret lookups and searches, each backed by a private
 * delegate field that holds its subscribers. Every event's add and remove accessors go through
 * UpdateHandler, which swaps the backing field to a combined or reduced delegate without taking a
 * lock. Subscribers attached or detached from different threads therefore all end up in the field,
 * and none overwrites another's change.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private GetSecretLegacyCompletedEventHandler GetSecretLegacyCompletedEvent;
        
        /// <summary>
        /// Adding a handler to an empty event leaves the field holding just that handler, because
        /// combining with null yields the other operand.
        /// </summary>
        public event GetSecretLegacyCompletedEventHandler GetSecretLegacyCompleted {
            add { UpdateHandler(ref GetSecretLegacyCompletedEvent, value, true); }
            remove { UpdateHandler(ref GetSecretLegacyCompletedEvent, value, false); }
        }
        
        /// <remarks/>
        private GetSecretCompletedEventHandler GetSecretCompletedEvent;
        
        public event GetSecretCompletedEventHandler GetSecretCompleted {
            add { UpdateHandler(ref GetSecretCompletedEvent, value, true); }
            remove { UpdateHandler(ref GetSecretCompletedEvent, value, false); }
        }

        /// <remarks/>
        private GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompletedEvent;
        
        public event GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompleted {
            add { UpdateHandler(ref GetSecretsByFieldValueCompletedEvent, value, true); }
            remove { UpdateHandler(ref GetSecretsByFieldValueCompletedEvent, value, false); }
        }
        
        /// <remarks/>
        private SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompletedEvent;
        
        public event SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompleted {
            add { UpdateHandler(ref SearchSecretsByFieldValueCompletedEvent, value, true); }
            remove { UpdateHandler(ref SearchSecretsByFieldValueCompletedEvent, value, false); }
        }
        
        /// <remarks/>
        private SearchSecretsCompletedEventHandler SearchSecretsCompletedEvent;
        
        public event SearchSecretsCompletedEventHandler SearchSecretsCompleted {
            add { UpdateHandler(ref SearchSecretsCompletedEvent, value, true); }
            remove { UpdateHandler(ref SearchSecretsCompletedEvent, value, false); }
        }
        /// <remarks/>
        private SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompletedEvent;
        
        public event SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompleted {
            add { UpdateHandler(ref SearchSecretsLegacyCompletedEvent, value, true); }
            remove { UpdateHandler(ref SearchSecretsLegacyCompletedEvent, value, false); }
        }
        /// <remarks/>
        private SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompletedEvent;
        
        public event SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompleted {
            add { UpdateHandler(ref SearchSecretsByFolderCompletedEvent, value, true); }
            remove { UpdateHandler(ref SearchSecretsByFolderCompletedEvent, value, false); }
        }
        
        /// <summary>
        /// The casts pass through object because T is only constrained to be a class; a T that is
        /// not a delegate type would throw InvalidCastException here.
        /// </summary>
        private static void UpdateHandler<T>(ref T field, T value, bool add) where T : class {
            T current = field;
            T previous;
            // Each pass rebuilds the delegate from the latest snapshot, so work lost to another
            // thread's write is redone rather than dropped.
            do {
                previous = current;
                // Removing a handler that was never added leaves the list unchanged, and removing
                // the last one leaves null.
                System.Delegate updated = add
                    ? System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value)
                    : System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // The field is written only if it still equals previous, and the value actually
                // found is returned. For example, if the field holds A and two threads add B and C
                // at once, one stores A+B, the other finds A+B instead of A, loops, and stores
                // A+B+C.
                current = System.Threading.Interlocked.CompareExchange(ref field, (T)(object)updated, previous);
            } while ((object)current != (object)previous);
        }
    }
}
