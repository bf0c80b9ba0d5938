namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Threading;
    
    
    /// <remarks/>
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each completion event below uses the same lock-free pattern: read the backing delegate,
        /// build a new combined or reduced delegate, and publish it with a compare-and-swap. No
        /// lock is taken, so subscribers on any thread can attach or detach while calls complete.
        /// </summary>
        public event GetNewSecretCompletedEventHandler GetNewSecretCompleted {
            add {
                GetNewSecretCompletedEventHandler current = bv;
                GetNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    // Delegates are immutable, so Combine returns a new invocation list and never
                    // alters the one other threads may be reading or invoking. Combining with a
                    // null original yields value itself, which covers the first subscriber.
                    GetNewSecretCompletedEventHandler combined = (GetNewSecretCompletedEventHandler)Delegate.Combine(original, value);
                    // CompareExchange writes combined into bv only if bv still holds original, and
                    // always returns what bv held. A different result means another thread changed
                    // the list first, so the loop retries with that newer value instead of
                    // overwriting its change.
                    current = Interlocked.CompareExchange(ref bv, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetNewSecretCompletedEventHandler current = bv;
                GetNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    // Remove takes out the last matching occurrence of value only. Removing a
                    // handler that was never added returns original unchanged, and removing the
                    // only handler yields null, so the event reads as having no subscribers.
                    GetNewSecretCompletedEventHandler removed = (GetNewSecretCompletedEventHandler)Delegate.Remove(original, value);
                    // A failed swap here has the same meaning as in add: retry against the list
                    // another thread just published, so a concurrent add is never lost by this
                    // removal.
                    current = Interlocked.CompareExchange(ref bv, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by bw; add and remove follow the same compare-and-swap retry loop as
        /// GetNewSecretCompleted.
        /// </summary>
        public event GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompleted {
            add {
                GetSecretTemplateFieldsCompletedEventHandler current = bw;
                GetSecretTemplateFieldsCompletedEventHandler original;
                do {
                    original = current;
                    GetSecretTemplateFieldsCompletedEventHandler combined = (GetSecretTemplateFieldsCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref bw, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetSecretTemplateFieldsCompletedEventHandler current = bw;
                GetSecretTemplateFieldsCompletedEventHandler original;
                do {
                    original = current;
                    GetSecretTemplateFieldsCompletedEventHandler removed = (GetSecretTemplateFieldsCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref bw, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by bx with the same compare-and-swap retry loop.
        /// </summary>
        public event UpdateSecretCompletedEventHandler UpdateSecretCompleted {
            add {
                UpdateSecretCompletedEventHandler current = bx;
                UpdateSecretCompletedEventHandler original;
                do {
                    original = current;
                    UpdateSecretCompletedEventHandler combined = (UpdateSecretCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref bx, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                UpdateSecretCompletedEventHandler current = bx;
                UpdateSecretCompletedEventHandler original;
                do {
                    original = current;
                    UpdateSecretCompletedEventHandler removed = (UpdateSecretCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref bx, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by by with the same compare-and-swap retry loop.
        /// </summary>
        public event GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompleted {
            add {
                GetSecretTemplatesCompletedEventHandler current = by;
                GetSecretTemplatesCompletedEventHandler original;
                do {
                    original = current;
                    GetSecretTemplatesCompletedEventHandler combined = (GetSecretTemplatesCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref by, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetSecretTemplatesCompletedEventHandler current = by;
                GetSecretTemplatesCompletedEventHandler original;
                do {
                    original = current;
                    GetSecretTemplatesCompletedEventHandler removed = (GetSecretTemplatesCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref by, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by bz with the same compare-and-swap retry loop.
        /// </summary>
        public event GeneratePasswordCompletedEventHandler GeneratePasswordCompleted {
            add {
                GeneratePasswordCompletedEventHandler current = bz;
                GeneratePasswordCompletedEventHandler original;
                do {
                    original = current;
                    GeneratePasswordCompletedEventHandler combined = (GeneratePasswordCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref bz, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GeneratePasswordCompletedEventHandler current = bz;
                GeneratePasswordCompletedEventHandler original;
                do {
                    original = current;
                    GeneratePasswordCompletedEventHandler removed = (GeneratePasswordCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref bz, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by ca with the same compare-and-swap retry loop.
        /// </summary>
        public event DeactivateSecretCompletedEventHandler DeactivateSecretCompleted {
            add {
                DeactivateSecretCompletedEventHandler current = ca;
                DeactivateSecretCompletedEventHandler original;
                do {
                    original = current;
                    DeactivateSecretCompletedEventHandler combined = (DeactivateSecretCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref ca, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                DeactivateSecretCompletedEventHandler current = ca;
                DeactivateSecretCompletedEventHandler original;
                do {
                    original = current;
                    DeactivateSecretCompletedEventHandler removed = (DeactivateSecretCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref ca, removed, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Backed by cb with the same compare-and-swap retry loop.
        /// </summary>
        public event VersionGetCompletedEventHandler VersionGetCompleted {
            add {
                VersionGetCompletedEventHandler current = cb;
                VersionGetCompletedEventHandler original;
                do {
                    original = current;
                    VersionGetCompletedEventHandler combined = (VersionGetCompletedEventHandler)Delegate.Combine(original, value);
                    current = Interlocked.CompareExchange(ref cb, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                VersionGetCompletedEventHandler current = cb;
                VersionGetCompletedEventHandler original;
                do {
                    original = current;
                    VersionGetCompletedEventHandler removed = (VersionGetCompletedEventHandler)Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref cb, removed, original);
                } while ((object)current != (object)original);
            }
        }
    }
}
