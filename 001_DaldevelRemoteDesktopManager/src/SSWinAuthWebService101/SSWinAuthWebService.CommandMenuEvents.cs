/*
 * Keeps six subscriber lists, one for each completion event of a SOAP client proxy built on
 * SoapHttpClientProtocol, and lets callers join or leave each list from any thread without taking
 * a lock. Each event pairs a private delegate field with add and remove accessors that all run the
 * same loop. The loop reads the field, builds a new combined or reduced delegate, and publishes it
 * with Interlocked.CompareExchange only if the field still holds what was read, retrying
 * otherwise. Delegates are immutable, so the field always holds a whole list. None of these
 * accessors invokes the lists.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Backing list for GetNewSecretPolicyCompleted; null means there are no subscribers, and
        /// the accessors below only ever replace it whole, through CompareExchange.
        /// </summary>
        private GetNewSecretPolicyCompletedEventHandler GetNewSecretPolicyCompletedEvent;
        
        /// <summary>
        /// Explicit accessors take the place of a field-like event so the field can be swapped
        /// atomically. The other five events copy this shape, so a change to the loop belongs in
        /// all twelve accessors.
        /// </summary>
        public event GetNewSecretPolicyCompletedEventHandler GetNewSecretPolicyCompleted {
            add {
                // Holds the delegate built in the current attempt; a failed attempt's value is
                // discarded and rebuilt from the newer field value.
                GetNewSecretPolicyCompletedEventHandler updated = null;
                // This first read takes no lock. If it is stale, the compare-and-swap below fails
                // and the loop starts over, rather than publishing a list that drops another
                // thread's change.
                GetNewSecretPolicyCompletedEventHandler current = GetNewSecretPolicyCompletedEvent;
                // Ends only when a swap succeeds, so it keeps retrying while other threads change
                // the field between the read and the swap.
                while (true) {
                    // previous is the value this attempt expects the field to still hold;
                    // CompareExchange writes updated only if that is true.
                    GetNewSecretPolicyCompletedEventHandler previous = current;
                    // Combine returns value itself when previous is null and returns previous when
                    // value is null. Example: threads A and B both read null and build A and B.
                    // A's swap wins; B's swap fails and returns A, and B's next pass builds A then
                    // B, so neither subscription is lost.
                    updated = (GetNewSecretPolicyCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange returns what GetNewSecretPolicyCompletedEvent held before the call, so that value is fed
                    // straight back as the next attempt's starting point without rereading the
                    // field.
                    current = System.Threading.Interlocked.CompareExchange(ref GetNewSecretPolicyCompletedEvent, updated, previous);
                    // Both sides are cast to object so the test is reference identity, matching
                    // CompareExchange. Delegate == compares invocation lists, so an equal but
                    // distinct list set by another thread would look like success even though
                    // nothing was written.
                    if ((object)current == (object)previous) {
                        // Reaching here means updated is now in the field; this return and the
                        // break used by the other accessors have the same effect.
                        return;
                    }
                }
            }
            // Mirrors add, with Delegate.Remove in place of Combine and the same retry rule.
            remove {
                GetNewSecretPolicyCompletedEventHandler updated = null;
                GetNewSecretPolicyCompletedEventHandler current = GetNewSecretPolicyCompletedEvent;
                while (true) {
                    GetNewSecretPolicyCompletedEventHandler previous = current;
                    // Remove takes out the last occurrence of value's invocation list. If value is
                    // absent the result is previous itself, and removing the only subscriber gives
                    // null. Example: A, B, A minus A leaves A, B.
                    updated = (GetNewSecretPolicyCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetNewSecretPolicyCompletedEvent, updated, previous);
                    // When value was absent, updated is the same object as previous, so the swap
                    // writes back what was there. It succeeds at once unless another thread
                    // changed the field in the meantime.
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern as GetNewSecretPolicyCompleted, over GetSSHCommandMenuCompletedEvent.
        /// </summary>
        private GetSSHCommandMenuCompletedEventHandler GetSSHCommandMenuCompletedEvent;
        
        public event GetSSHCommandMenuCompletedEventHandler GetSSHCommandMenuCompleted {
            // Combine appends without checking for duplicates, so subscribing the same handler
            // twice puts it in the list twice.
            add {
                GetSSHCommandMenuCompletedEventHandler updated = null;
                GetSSHCommandMenuCompletedEventHandler current = GetSSHCommandMenuCompletedEvent;
                while (true) {
                    GetSSHCommandMenuCompletedEventHandler previous = current;
                    updated = (GetSSHCommandMenuCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHCommandMenuCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            // Each call removes one copy, so a handler added twice needs two removes before it
            // leaves the list.
            remove {
                GetSSHCommandMenuCompletedEventHandler updated = null;
                GetSSHCommandMenuCompletedEventHandler current = GetSSHCommandMenuCompletedEvent;
                while (true) {
                    GetSSHCommandMenuCompletedEventHandler previous = current;
                    // Removing null, or a handler that was never added, leaves the field holding
                    // the same object.
                    updated = (GetSSHCommandMenuCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetSSHCommandMenuCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, over SaveSSHCommandMenuCompletedEvent.
        /// </summary>
        private SaveSSHCommandMenuCompletedEventHandler SaveSSHCommandMenuCompletedEvent;
        
        public event SaveSSHCommandMenuCompletedEventHandler SaveSSHCommandMenuCompleted {
            add {
                SaveSSHCommandMenuCompletedEventHandler updated = null;
                SaveSSHCommandMenuCompletedEventHandler current = SaveSSHCommandMenuCompletedEvent;
                while (true) {
                    SaveSSHCommandMenuCompletedEventHandler previous = current;
                    updated = (SaveSSHCommandMenuCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SaveSSHCommandMenuCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            // If a remove runs while another thread adds, one of them can retry, but both changes
            // end up in the field, applied in the order their swaps succeeded.
            remove {
                SaveSSHCommandMenuCompletedEventHandler updated = null;
                SaveSSHCommandMenuCompletedEventHandler current = SaveSSHCommandMenuCompletedEvent;
                while (true) {
                    SaveSSHCommandMenuCompletedEventHandler previous = current;
                    updated = (SaveSSHCommandMenuCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SaveSSHCommandMenuCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, over GetAllSSHCommandMenusCompletedEvent.
        /// </summary>
        private GetAllSSHCommandMenusCompletedEventHandler GetAllSSHCommandMenusCompletedEvent;
        
        public event GetAllSSHCommandMenusCompletedEventHandler GetAllSSHCommandMenusCompleted {
            add {
                GetAllSSHCommandMenusCompletedEventHandler updated = null;
                GetAllSSHCommandMenusCompletedEventHandler current = GetAllSSHCommandMenusCompletedEvent;
                while (true) {
                    GetAllSSHCommandMenusCompletedEventHandler previous = current;
                    updated = (GetAllSSHCommandMenusCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetAllSSHCommandMenusCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            remove {
                GetAllSSHCommandMenusCompletedEventHandler updated = null;
                GetAllSSHCommandMenusCompletedEventHandler current = GetAllSSHCommandMenusCompletedEvent;
                while (true) {
                    GetAllSSHCommandMenusCompletedEventHandler previous = current;
                    // Remove matches by delegate equality, so a new delegate for the same method
                    // and target drops an earlier subscription even though it is a different
                    // object.
                    updated = (GetAllSSHCommandMenusCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetAllSSHCommandMenusCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, over DeleteSSHCommandMenuCompletedEvent.
        /// </summary>
        private DeleteSSHCommandMenuCompletedEventHandler DeleteSSHCommandMenuCompletedEvent;
        
        public event DeleteSSHCommandMenuCompletedEventHandler DeleteSSHCommandMenuCompleted {
            add {
                DeleteSSHCommandMenuCompletedEventHandler updated = null;
                DeleteSSHCommandMenuCompletedEventHandler current = DeleteSSHCommandMenuCompletedEvent;
                while (true) {
                    DeleteSSHCommandMenuCompletedEventHandler previous = current;
                    // New handlers go after previous, so list order follows the order in which
                    // swaps succeeded, not the order in which add calls began.
                    updated = (DeleteSSHCommandMenuCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DeleteSSHCommandMenuCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            remove {
                DeleteSSHCommandMenuCompletedEventHandler updated = null;
                DeleteSSHCommandMenuCompletedEventHandler current = DeleteSSHCommandMenuCompletedEvent;
                while (true) {
                    DeleteSSHCommandMenuCompletedEventHandler previous = current;
                    updated = (DeleteSSHCommandMenuCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A failed swap returns the field's newer value, so the next pass removes
                    // value from the list as another thread left it.
                    current = System.Threading.Interlocked.CompareExchange(ref DeleteSSHCommandMenuCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, over RestoreSSHCommandMenuCompletedEvent. Each event must keep its own backing field;
        /// pointing two accessors at one field would mix subscribers of different completion
        /// notices.
        /// </summary>
        private RestoreSSHCommandMenuCompletedEventHandler RestoreSSHCommandMenuCompletedEvent;
        
        public event RestoreSSHCommandMenuCompletedEventHandler RestoreSSHCommandMenuCompleted {
            add {
                RestoreSSHCommandMenuCompletedEventHandler updated = null;
                RestoreSSHCommandMenuCompletedEventHandler current = RestoreSSHCommandMenuCompletedEvent;
                while (true) {
                    RestoreSSHCommandMenuCompletedEventHandler previous = current;
                    // The first subscription turns the field from null into value itself; later
                    // ones build new multi-target delegates and never change the old ones.
                    updated = (RestoreSSHCommandMenuCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref RestoreSSHCommandMenuCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        break;
                    }
                }
            }
            remove {
                RestoreSSHCommandMenuCompletedEventHandler updated = null;
                RestoreSSHCommandMenuCompletedEventHandler current = RestoreSSHCommandMenuCompletedEvent;
                while (true) {
                    RestoreSSHCommandMenuCompletedEventHandler previous = current;
                    updated = (RestoreSSHCommandMenuCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref RestoreSSHCommandMenuCompletedEvent, updated, previous);
                    if ((object)current == (object)previous) {
                        // After break the field holds a list without this copy of value, until
                        // another thread changes it again.
                        break;
                    }
                }
            }
        }
    }
}
