/*
 * Declares seven completion events on the SOAP client class SSWinAuthWebService, each backed by a
 * private delegate field that holds its current handler list or null. Every add and remove
 * accessor updates its field without a lock. It reads the field, builds a new combined or reduced
 * delegate, and publishes it with Interlocked.CompareExchange, retrying when another thread
 * changed the field in between. Delegates are immutable, so code that copies a field into a local
 * gets a complete list that later subscriptions cannot alter.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Threading;
    
    
    /// <remarks/>
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the GetNewSecretCompleted handler list, or null while nothing is subscribed. The
        /// accessors below replace it only as a whole delegate through CompareExchange and never
        /// mutate it in place.
        /// </summary>
        private GetNewSecretCompletedEventHandler GetNewSecretCompletedEvent;
        
        public event GetNewSecretCompletedEventHandler GetNewSecretCompleted {
            add {
                // This plain read may already be stale. That is harmless, because CompareExchange
                // checks it against the live field and the loop retries on a mismatch.
                GetNewSecretCompletedEventHandler current = GetNewSecretCompletedEvent;
                GetNewSecretCompletedEventHandler original;
                // The loop ends only when CompareExchange hands back the very object it was told
                // to expect. The while test casts both sides to object to force a reference
                // comparison. Delegate == compares invocation lists, so a different object with an
                // equal list would end the loop although nothing was written, losing this
                // subscription.
                do {
                    original = current;
                    // Combine builds a new delegate and leaves original untouched. When original
                    // is null it returns value itself. Subscribing the same handler twice lists it
                    // twice, so it is then invoked twice.
                    GetNewSecretCompletedEventHandler combined = (GetNewSecretCompletedEventHandler)Delegate.Combine(original, value);
                    // CompareExchange writes combined into GetNewSecretCompletedEvent only if GetNewSecretCompletedEvent still holds original, and
                    // always returns what GetNewSecretCompletedEvent held. A different result means another thread changed
                    // the list first, so the loop retries with that newer value instead of
                    // overwriting its change.
                    current = Interlocked.CompareExchange(ref GetNewSecretCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                // Removing from an empty event is allowed: Remove(null, value) yields null, the
                // exchange writes null over null, and the loop exits on its first pass.
                GetNewSecretCompletedEventHandler current = GetNewSecretCompletedEvent;
                GetNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    // Remove takes out the last occurrence of value's invocation list and returns
                    // a new delegate, so removing A from A+B+A gives A+B. If value is not
                    // subscribed, original comes back unchanged. Removing the only handler yields
                    // null, which returns the field to its empty state.
                    GetNewSecretCompletedEventHandler removed = (GetNewSecretCompletedEventHandler)Delegate.Remove(original, value);
                    // Trace: the field holds A while one thread removes A and another adds B. If
                    // the add lands first, this exchange returns A+B instead of A. The loop
                    // retries, computes B, and the added handler survives.
                    current = Interlocked.CompareExchange(ref GetNewSecretCompletedEvent, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by GetSecretTemplateFieldsCompletedEvent; add and remove follow the same compare-and-swap retry loop as
        /// GetNewSecretCompleted.
        /// </summary>
        private GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompletedEvent;
        
        /// <summary>
        /// Same lock-free accessor pair as GetNewSecretCompleted, writing only
        /// GetSecretTemplateFieldsCompletedEvent.
        /// </summary>
        public event GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompleted {
            add {
                GetSecretTemplateFieldsCompletedEventHandler current = GetSecretTemplateFieldsCompletedEvent;
                GetSecretTemplateFieldsCompletedEventHandler original;
                do {
                    original = current;
                    // Each retry combines with the freshly returned list rather than the first
                    // snapshot, so concurrent subscriptions all end up in the field.
                    GetSecretTemplateFieldsCompletedEventHandler combined = (GetSecretTemplateFieldsCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref GetSecretTemplateFieldsCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetSecretTemplateFieldsCompletedEventHandler current = GetSecretTemplateFieldsCompletedEvent;
                GetSecretTemplateFieldsCompletedEventHandler original;
                do {
                    original = current;
                    // An unsubscribed value leaves the list as it was; the exchange still runs and
                    // simply rewrites the same object.
                    GetSecretTemplateFieldsCompletedEventHandler removed = (GetSecretTemplateFieldsCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref GetSecretTemplateFieldsCompletedEvent, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by UpdateSecretCompletedEvent with the same compare-and-swap retry loop.
        /// </summary>
        private UpdateSecretCompletedEventHandler UpdateSecretCompletedEvent;
        
        /// <summary>
        /// Subscription changes here touch only UpdateSecretCompletedEvent, so contention on
        /// another event never forces this loop to retry.
        /// </summary>
        public event UpdateSecretCompletedEventHandler UpdateSecretCompleted {
            add {
                UpdateSecretCompletedEventHandler current = UpdateSecretCompletedEvent;
                UpdateSecretCompletedEventHandler original;
                do {
                    original = current;
                    UpdateSecretCompletedEventHandler combined = (UpdateSecretCompletedEventHandler)Delegate.Combine(original, value);
                    // On success the field holds the new combined list. On failure nothing is
                    // written and current carries the list to retry against.
                    current = Interlocked.CompareExchange(ref UpdateSecretCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                UpdateSecretCompletedEventHandler current = UpdateSecretCompletedEvent;
                UpdateSecretCompletedEventHandler original;
                do {
                    original = current;
                    UpdateSecretCompletedEventHandler removed = (UpdateSecretCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref UpdateSecretCompletedEvent, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by GetSecretTemplatesCompletedEvent with the same compare-and-swap retry loop.
        /// </summary>
        private GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompletedEvent;
        
        /// <summary>
        /// Lock-free add and remove over GetSecretTemplatesCompletedEvent, following the same steps
        /// as the events above.
        /// </summary>
        public event GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompleted {
            add {
                GetSecretTemplatesCompletedEventHandler current = GetSecretTemplatesCompletedEvent;
                GetSecretTemplatesCompletedEventHandler original;
                do {
                    original = current;
                    GetSecretTemplatesCompletedEventHandler combined = (GetSecretTemplatesCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref GetSecretTemplatesCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            // Delegate.Remove returns a fresh list, so a copy of the old list that someone already
            // holds keeps the removed handler in it.
            remove {
                GetSecretTemplatesCompletedEventHandler current = GetSecretTemplatesCompletedEvent;
                GetSecretTemplatesCompletedEventHandler original;
                do {
                    original = current;
                    GetSecretTemplatesCompletedEventHandler removed = (GetSecretTemplatesCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref GetSecretTemplatesCompletedEvent, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by GeneratePasswordCompletedEvent with the same compare-and-swap retry loop.
        /// </summary>
        private GeneratePasswordCompletedEventHandler GeneratePasswordCompletedEvent;
        
        /// <summary>
        /// Accessor pair for GeneratePasswordCompletedEvent; the cast after Combine and Remove is
        /// needed because both return the base Delegate type.
        /// </summary>
        public event GeneratePasswordCompletedEventHandler GeneratePasswordCompleted {
            add {
                GeneratePasswordCompletedEventHandler current = GeneratePasswordCompletedEvent;
                GeneratePasswordCompletedEventHandler original;
                do {
                    original = current;
                    GeneratePasswordCompletedEventHandler combined = (GeneratePasswordCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref GeneratePasswordCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            // Like the other remove accessors, this one never throws for a handler that was not
            // added; it just leaves the field's contents as they were.
            remove {
                GeneratePasswordCompletedEventHandler current = GeneratePasswordCompletedEvent;
                GeneratePasswordCompletedEventHandler original;
                do {
                    original = current;
                    GeneratePasswordCompletedEventHandler removed = (GeneratePasswordCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref GeneratePasswordCompletedEvent, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by DeactivateSecretCompletedEvent with the same compare-and-swap retry loop.
        /// </summary>
        private DeactivateSecretCompletedEventHandler DeactivateSecretCompletedEvent;
        
        /// <summary>
        /// Lock-free add and remove over DeactivateSecretCompletedEvent, with the same
        /// reference-compared retry loop.
        /// </summary>
        public event DeactivateSecretCompletedEventHandler DeactivateSecretCompleted {
            add {
                DeactivateSecretCompletedEventHandler current = DeactivateSecretCompletedEvent;
                DeactivateSecretCompletedEventHandler original;
                do {
                    original = current;
                    DeactivateSecretCompletedEventHandler combined = (DeactivateSecretCompletedEventHandler)Delegate.Combine(original, value);
                    // When several threads subscribe at once, each exchange that fails is followed
                    // by another attempt, so every handler is eventually added exactly once per
                    // add call.
                    current = Interlocked.CompareExchange(ref DeactivateSecretCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                DeactivateSecretCompletedEventHandler current = DeactivateSecretCompletedEvent;
                DeactivateSecretCompletedEventHandler original;
                do {
                    original = current;
                    DeactivateSecretCompletedEventHandler removed = (DeactivateSecretCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref DeactivateSecretCompletedEvent, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by VersionGetCompletedEvent with the same compare-and-swap retry loop.
        /// </summary>
        private VersionGetCompletedEventHandler VersionGetCompletedEvent;
        
        /// <summary>
        /// Last of the seven accessor pairs, backed by VersionGetCompletedEvent and following the
        /// identical compare-and-swap pattern.
        /// </summary>
        public event VersionGetCompletedEventHandler VersionGetCompleted {
            add {
                VersionGetCompletedEventHandler current = VersionGetCompletedEvent;
                VersionGetCompletedEventHandler original;
                do {
                    original = current;
                    VersionGetCompletedEventHandler combined = (VersionGetCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref VersionGetCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            // Removal follows the same steps as the other events: snapshot, Delegate.Remove,
            // CompareExchange, and retry until the returned reference equals the snapshot.
            remove {
                VersionGetCompletedEventHandler current = VersionGetCompletedEvent;
                VersionGetCompletedEventHandler original;
                do {
                    original = current;
                    VersionGetCompletedEventHandler removed = (VersionGetCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref VersionGetCompletedEvent, removed, original);
                } while ((object)current != (object)original);
            }
        }
    }
}
