namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompleted {
            // Subscribing is lock-free. The handler list is never changed in place: a new combined
            // delegate is built, and it is published only if no other thread has replaced the list
            // in the meantime.
            add {
                // One read is enough to start. Each failed exchange hands back the newer list,
                // which becomes the starting point for the next attempt.
                SearchSecretsByFolderLegacyCompletedEventHandler current = this.bo;
                SearchSecretsByFolderLegacyCompletedEventHandler original;
                do {
                    original = current;
                    // Combining with a null list yields the handler itself, and combining a null
                    // handler returns the list unchanged. So the first subscription and a null
                    // subscription need no special case.
                    SearchSecretsByFolderLegacyCompletedEventHandler combined = (SearchSecretsByFolderLegacyCompletedEventHandler)System.Delegate.Combine(original, value);
                    // The exchange succeeds only if the field still holds the list read above. For
                    // example, two threads both read a list of one handler. The first stores a
                    // list of two. The second gets that list back, retries, and stores three, so
                    // it does not drop the first thread's handler. The loop test casts to object
                    // so it compares references, which is what the exchange reports, rather than
                    // using delegate equality, which compares invocation lists.
                    current = System.Threading.Interlocked.CompareExchange(ref this.bo, combined, original);
                } while ((object)current != (object)original);
            }
            // Unsubscribing uses the same retry loop, so a concurrent add or remove is never
            // overwritten.
            remove {
                SearchSecretsByFolderLegacyCompletedEventHandler current = this.bo;
                SearchSecretsByFolderLegacyCompletedEventHandler original;
                do {
                    original = current;
                    // Remove drops only the last matching occurrence. Removing the only handler
                    // leaves null. Removing a handler that was never added returns the list
                    // unchanged, and the exchange then stores it back as it is.
                    SearchSecretsByFolderLegacyCompletedEventHandler remaining = (SearchSecretsByFolderLegacyCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bo, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event ExpireSecretCompletedEventHandler ExpireSecretCompleted {
            // The remaining events follow the same pattern. Each uses its own field, so no two
            // events ever share a handler list.
            add {
                ExpireSecretCompletedEventHandler current = this.bp;
                ExpireSecretCompletedEventHandler original;
                do {
                    original = current;
                    ExpireSecretCompletedEventHandler combined = (ExpireSecretCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bp, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                ExpireSecretCompletedEventHandler current = this.bp;
                ExpireSecretCompletedEventHandler original;
                do {
                    original = current;
                    ExpireSecretCompletedEventHandler remaining = (ExpireSecretCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bp, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event GetFavoritesCompletedEventHandler GetFavoritesCompleted {
            add {
                GetFavoritesCompletedEventHandler current = this.bq;
                GetFavoritesCompletedEventHandler original;
                do {
                    original = current;
                    GetFavoritesCompletedEventHandler combined = (GetFavoritesCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bq, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                GetFavoritesCompletedEventHandler current = this.bq;
                GetFavoritesCompletedEventHandler original;
                do {
                    original = current;
                    GetFavoritesCompletedEventHandler remaining = (GetFavoritesCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bq, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompleted {
            add {
                UpdateIsFavoriteCompletedEventHandler current = this.br;
                UpdateIsFavoriteCompletedEventHandler original;
                do {
                    original = current;
                    UpdateIsFavoriteCompletedEventHandler combined = (UpdateIsFavoriteCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.br, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                UpdateIsFavoriteCompletedEventHandler current = this.br;
                UpdateIsFavoriteCompletedEventHandler original;
                do {
                    original = current;
                    UpdateIsFavoriteCompletedEventHandler remaining = (UpdateIsFavoriteCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.br, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event CheckInCompletedEventHandler CheckInCompleted {
            add {
                CheckInCompletedEventHandler current = this.bs;
                CheckInCompletedEventHandler original;
                do {
                    original = current;
                    CheckInCompletedEventHandler combined = (CheckInCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bs, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                CheckInCompletedEventHandler current = this.bs;
                CheckInCompletedEventHandler original;
                do {
                    original = current;
                    CheckInCompletedEventHandler remaining = (CheckInCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bs, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event AddSecretCompletedEventHandler AddSecretCompleted {
            add {
                AddSecretCompletedEventHandler current = this.bt;
                AddSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddSecretCompletedEventHandler combined = (AddSecretCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bt, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                AddSecretCompletedEventHandler current = this.bt;
                AddSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddSecretCompletedEventHandler remaining = (AddSecretCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bt, remaining, original);
                } while ((object)current != (object)original);
            }
        }
        
        /// <remarks/>
        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted {
            add {
                AddNewSecretCompletedEventHandler current = this.bu;
                AddNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddNewSecretCompletedEventHandler combined = (AddNewSecretCompletedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bu, combined, original);
                } while ((object)current != (object)original);
            }
            remove {
                AddNewSecretCompletedEventHandler current = this.bu;
                AddNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddNewSecretCompletedEventHandler remaining = (AddNewSecretCompletedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bu, remaining, original);
                } while ((object)current != (object)original);
            }
        }
    }
}
