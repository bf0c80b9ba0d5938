/*
 * Gives the SOAP client proxy class seven completion events, each stored in a private delegate
 * field, with add and remove accessors that work without locks. Every accessor reads the field,
 * builds a new delegate with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange. If another thread changed the field in between, it retries.
 * Delegates are immutable, so anyone reading a field gets a whole invocation list and never a
 * half-built one. The accessors here only change the stored lists and never invoke them.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Holds the combined handler list for GetNewSecretCompleted, or null when no handler is
        /// subscribed.
        /// </summary>
        private GetNewSecretCompletedEventHandler GetNewSecretCompletedEvent;
        
        public event GetNewSecretCompletedEventHandler GetNewSecretCompleted {
            add {
                // Snapshot of the field taken once before the loop; later passes reuse the value
                // CompareExchange returned instead of reading the field again.
                GetNewSecretCompletedEventHandler current = GetNewSecretCompletedEvent;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine returns value unchanged when previous is null, so the first
                    // subscriber becomes the whole list. If value is null, it returns previous, so
                    // the field is written back unchanged.
                    GetNewSecretCompletedEventHandler combined = (GetNewSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange stores combined only if the field still holds previous, and
                    // always returns what the field held. For example, thread A reads null, thread
                    // B installs its handler first, and A's exchange returns B's delegate. That is
                    // not null, so A loops, combines onto B's delegate and tries again. Neither
                    // handler is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref GetNewSecretCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                // The remove side uses the same read, rebuild and exchange loop as add.
                GetNewSecretCompletedEventHandler current = GetNewSecretCompletedEvent;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value from the list. It returns null
                    // when that was the only handler and returns previous unchanged when value is
                    // not subscribed.
                    GetNewSecretCompletedEventHandler removed = (GetNewSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetNewSecretCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handler list for GetSecretTemplateFieldsCompleted; null until the first add.
        /// </summary>
        private GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompletedEvent;
        
        public event GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompleted {
            add {
                // The loop condition compares the two delegates after casting them to object. This
                // tests reference identity instead of the overloaded delegate equality, so the
                // loop ends only when this exact instance was swapped in.
                GetSecretTemplateFieldsCompletedEventHandler current = GetSecretTemplateFieldsCompletedEvent;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler combined = (GetSecretTemplateFieldsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSecretTemplateFieldsCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Removing a handler from an empty event gives Remove(null, value), which is null, so
            // the exchange succeeds on the first pass and nothing changes.
            remove {
                GetSecretTemplateFieldsCompletedEventHandler current = GetSecretTemplateFieldsCompletedEvent;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler removed = (GetSecretTemplateFieldsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSecretTemplateFieldsCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handler list for UpdateSecretCompleted, changed only through the accessors below.
        /// </summary>
        private UpdateSecretCompletedEventHandler UpdateSecretCompletedEvent;
        
        public event UpdateSecretCompletedEventHandler UpdateSecretCompleted {
            add {
                // Subscribing the same handler twice adds it twice, because Combine appends
                // without checking for duplicates.
                UpdateSecretCompletedEventHandler current = UpdateSecretCompletedEvent;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler combined = (UpdateSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateSecretCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            // A handler subscribed twice needs two removes, since each pass of Remove takes out
            // one occurrence.
            remove {
                UpdateSecretCompletedEventHandler current = UpdateSecretCompletedEvent;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler removed = (UpdateSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateSecretCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handler list for GetSecretTemplatesCompleted.
        /// </summary>
        private GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompletedEvent;
        
        public event GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompleted {
            add {
                // The loop does not block. A thread only repeats when another thread won the
                // exchange, so under contention each pass costs one Combine and one exchange.
                GetSecretTemplatesCompletedEventHandler current = GetSecretTemplatesCompletedEvent;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler combined = (GetSecretTemplatesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSecretTemplatesCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            // The new list is published only by a successful exchange, so a remove never
            // overwrites a concurrent add to the same event.
            remove {
                GetSecretTemplatesCompletedEventHandler current = GetSecretTemplatesCompletedEvent;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler removed = (GetSecretTemplatesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSecretTemplatesCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handler list for GeneratePasswordCompleted.
        /// </summary>
        private GeneratePasswordCompletedEventHandler GeneratePasswordCompletedEvent;
        
        public event GeneratePasswordCompletedEventHandler GeneratePasswordCompleted {
            add {
                // Handlers run in the order they were combined, so the earliest subscriber is
                // first in the invocation list.
                GeneratePasswordCompletedEventHandler current = GeneratePasswordCompletedEvent;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler combined = (GeneratePasswordCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GeneratePasswordCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Unsubscribing matches on the same target and method as the subscribed delegate, not
            // on the delegate instance that was passed to add.
            remove {
                GeneratePasswordCompletedEventHandler current = GeneratePasswordCompletedEvent;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler removed = (GeneratePasswordCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GeneratePasswordCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handler list for DeactivateSecretCompleted.
        /// </summary>
        private DeactivateSecretCompletedEventHandler DeactivateSecretCompletedEvent;
        
        public event DeactivateSecretCompletedEventHandler DeactivateSecretCompleted {
            add {
                // Each event has its own field, so adding to this event never contends with
                // changes to the other six.
                DeactivateSecretCompletedEventHandler current = DeactivateSecretCompletedEvent;
                DeactivateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    DeactivateSecretCompletedEventHandler combined = (DeactivateSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DeactivateSecretCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            // After a successful removal, code that already copied the old list can still invoke
            // the removed handler once.
            remove {
                DeactivateSecretCompletedEventHandler current = DeactivateSecretCompletedEvent;
                DeactivateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    DeactivateSecretCompletedEventHandler removed = (DeactivateSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DeactivateSecretCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
        /// <summary>
        /// Handler list for VersionGetCompleted, the last of the seven events.
        /// </summary>
        private VersionGetCompletedEventHandler VersionGetCompletedEvent;
        
        public event VersionGetCompletedEventHandler VersionGetCompleted {
            add {
                // Same lock-free add pattern as the other events.
                VersionGetCompletedEventHandler current = VersionGetCompletedEvent;
                VersionGetCompletedEventHandler previous;
                do {
                    previous = current;
                    VersionGetCompletedEventHandler combined = (VersionGetCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref VersionGetCompletedEvent, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Same lock-free remove pattern; the field returns to null when its last handler is
            // removed.
            remove {
                VersionGetCompletedEventHandler current = VersionGetCompletedEvent;
                VersionGetCompletedEventHandler previous;
                do {
                    previous = current;
                    VersionGetCompletedEventHandler removed = (VersionGetCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref VersionGetCompletedEvent, removed, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
