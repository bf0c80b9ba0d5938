/*
 * Lets callers subscribe and unsubscribe handlers on seven events of this SOAP client class, each
 * backed by its own private delegate field. Every add and remove accessor follows one pattern:
 * read the field, build a new delegate with Delegate.Combine or Delegate.Remove, and publish it
 * with Interlocked.CompareExchange, looping until no other thread has changed the field in
 * between. Delegates are immutable, so each change replaces the whole invocation list. The
 * accessors keep these lists up to date but do not invoke any handler.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompletedEvent;
        
        /// <summary>
        /// Handlers live in SearchSecretsByFolderLegacyCompletedEvent, which stays null while
        /// nobody is subscribed.
        /// </summary>
        public event SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompleted {
            add {
                // The field is read once, before the loop; later passes reuse the value that
                // CompareExchange returned, so the field is never read twice in one pass.
                SearchSecretsByFolderLegacyCompletedEventHandler current = this.SearchSecretsByFolderLegacyCompletedEvent;
                SearchSecretsByFolderLegacyCompletedEventHandler original;
                do {
                    original = current;
                    // Combine(null, h) gives h, Combine(a, b) gives a list that runs a then b, and
                    // a null value leaves the original unchanged.
                    SearchSecretsByFolderLegacyCompletedEventHandler combined = (SearchSecretsByFolderLegacyCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The field gets the combined delegate only if it still holds original, and
                    // the call returns whatever the field held. The loop test casts both sides to
                    // object so that it compares references rather than using the delegate
                    // equality operator.
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByFolderLegacyCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            // Mirrors add, but shrinks the invocation list instead of growing it.
            remove {
                SearchSecretsByFolderLegacyCompletedEventHandler current = this.SearchSecretsByFolderLegacyCompletedEvent;
                SearchSecretsByFolderLegacyCompletedEventHandler original;
                do {
                    original = current;
                    // Remove takes out the last matching entry: from a, b, a, removing a leaves a,
                    // b. Removing the only handler gives null, and removing an absent handler
                    // returns original itself.
                    SearchSecretsByFolderLegacyCompletedEventHandler remaining = (SearchSecretsByFolderLegacyCompletedEventHandler)System.Delegate.Remove(original, value);
                    // When nothing was removed, the exchange writes back the same reference and
                    // the loop ends on its first pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.SearchSecretsByFolderLegacyCompletedEvent, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        private ExpireSecretCompletedEventHandler ExpireSecretCompletedEvent;
        
        /// <summary>
        /// Adding one handler twice stores two entries, so it runs twice and needs two removes
        /// before it is gone.
        /// </summary>
        public event ExpireSecretCompletedEventHandler ExpireSecretCompleted {
            add {
                ExpireSecretCompletedEventHandler current = this.ExpireSecretCompletedEvent;
                ExpireSecretCompletedEventHandler original;
                do {
                    original = current;
                    ExpireSecretCompletedEventHandler combined = (ExpireSecretCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Example: thread A reads null, then thread B stores h2. A's exchange fails
                    // and returns h2, so A loops and stores Combine(h2, h1), which keeps B's
                    // handler.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ExpireSecretCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ExpireSecretCompletedEventHandler current = this.ExpireSecretCompletedEvent;
                ExpireSecretCompletedEventHandler original;
                do {
                    original = current;
                    // A failed exchange means another thread changed the list, so the removal is
                    // recomputed from that newer list.
                    ExpireSecretCompletedEventHandler remaining = (ExpireSecretCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.ExpireSecretCompletedEvent, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        private GetFavoritesCompletedEventHandler GetFavoritesCompletedEvent;
        
        /// <summary>
        /// Handlers in GetFavoritesCompletedEvent run in the order they were added.
        /// </summary>
        public event GetFavoritesCompletedEventHandler GetFavoritesCompleted {
            add {
                GetFavoritesCompletedEventHandler current = this.GetFavoritesCompletedEvent;
                GetFavoritesCompletedEventHandler original;
                do {
                    original = current;
                    GetFavoritesCompletedEventHandler combined = (GetFavoritesCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The combined delegate built in a failed pass is dropped and a new one is
                    // built from current.
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFavoritesCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetFavoritesCompletedEventHandler current = this.GetFavoritesCompletedEvent;
                GetFavoritesCompletedEventHandler original;
                do {
                    original = current;
                    // A handler that was added more than once leaves one copy behind after each
                    // remove.
                    GetFavoritesCompletedEventHandler remaining = (GetFavoritesCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetFavoritesCompletedEvent, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        private UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompletedEvent;
        
        /// <summary>
        /// UpdateIsFavoriteCompletedEvent follows the same lock-free add and remove loop as the
        /// other events.
        /// </summary>
        public event UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompleted {
            add {
                UpdateIsFavoriteCompletedEventHandler current = this.UpdateIsFavoriteCompletedEvent;
                UpdateIsFavoriteCompletedEventHandler original;
                do {
                    original = current;
                    UpdateIsFavoriteCompletedEventHandler combined = (UpdateIsFavoriteCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The loop can run more than once only when another add or remove on this
                    // field lands between the read and the exchange.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateIsFavoriteCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                UpdateIsFavoriteCompletedEventHandler current = this.UpdateIsFavoriteCompletedEvent;
                UpdateIsFavoriteCompletedEventHandler original;
                do {
                    original = current;
                    // The result may be null, and the field is then left empty exactly as it was
                    // before the first subscription.
                    UpdateIsFavoriteCompletedEventHandler remaining = (UpdateIsFavoriteCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateIsFavoriteCompletedEvent, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        private CheckInCompletedEventHandler CheckInCompletedEvent;
        
        /// <summary>
        /// Handlers for CheckInCompleted are kept in CheckInCompletedEvent.
        /// </summary>
        public event CheckInCompletedEventHandler CheckInCompleted {
            add {
                CheckInCompletedEventHandler current = this.CheckInCompletedEvent;
                CheckInCompletedEventHandler original;
                do {
                    original = current;
                    CheckInCompletedEventHandler combined = (CheckInCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Because the exchange is atomic, two threads adding at once both end up in
                    // the list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.CheckInCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                CheckInCompletedEventHandler current = this.CheckInCompletedEvent;
                CheckInCompletedEventHandler original;
                do {
                    original = current;
                    // Delegate.Remove matches by target and method, so a new delegate for the same
                    // instance method unsubscribes an earlier one.
                    CheckInCompletedEventHandler remaining = (CheckInCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.CheckInCompletedEvent, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        private AddSecretCompletedEventHandler AddSecretCompletedEvent;
        
        /// <summary>
        /// AddSecretCompletedEvent is changed only through these two accessors, each by a
        /// whole-reference swap.
        /// </summary>
        public event AddSecretCompletedEventHandler AddSecretCompleted {
            add {
                AddSecretCompletedEventHandler current = this.AddSecretCompletedEvent;
                AddSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddSecretCompletedEventHandler combined = (AddSecretCompletedEventHandler)System.Delegate.Combine(original, value);
                    // Other code that reads the field sees either the old list or the new one,
                    // never a partly built list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                AddSecretCompletedEventHandler current = this.AddSecretCompletedEvent;
                AddSecretCompletedEventHandler original;
                do {
                    original = current;
                    // Removing a handler that was never added leaves the stored list as it was.
                    AddSecretCompletedEventHandler remaining = (AddSecretCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCompletedEvent, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        private AddNewSecretCompletedEventHandler AddNewSecretCompletedEvent;
        
        /// <summary>
        /// AddNewSecretCompletedEvent uses the same pattern, with its own field and handler type.
        /// </summary>
        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted {
            add {
                AddNewSecretCompletedEventHandler current = this.AddNewSecretCompletedEvent;
                AddNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddNewSecretCompletedEventHandler combined = (AddNewSecretCompletedEventHandler)System.Delegate.Combine(original, value);
                    // A null value produces no change and the loop exits on its first pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddNewSecretCompletedEvent, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                AddNewSecretCompletedEventHandler current = this.AddNewSecretCompletedEvent;
                AddNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddNewSecretCompletedEventHandler remaining = (AddNewSecretCompletedEventHandler)System.Delegate.Remove(original, value);
                    // After success the field holds the reduced list or null, and current equals
                    // original, which ends the loop.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddNewSecretCompletedEvent, remaining, original);
                } while ((object)current != (object)original);
            }
        }
    }
}
