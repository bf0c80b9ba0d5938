/*
 * Part of a SOAP HTTP client class that exposes seven completion events, each with its handler
 * list kept in a private delegate field. Every add and remove accessor updates its field without a
 * lock. It reads the current delegate, builds a new combined or reduced delegate from that
 * snapshot, and publishes it with Interlocked.CompareExchange only if the field still holds the
 * snapshot, retrying otherwise. Delegates are immutable, so handlers attached or detached from
 * different threads at the same moment are not lost, and any reader of a field sees either the
 * whole old list or the whole new one.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Null while no handler is attached; otherwise a multicast delegate that the accessors
        /// replace as a whole and never change in place.
        /// </summary>
        private SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompletedEvent;
        
        /// <summary>
        /// Holds the SearchSecretsByFolderLegacyCompleted handlers under the same replace-only
        /// rule.
        /// </summary>
        private SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompletedEvent;
        
        private ExpireSecretCompletedEventHandler ExpireSecretCompletedEvent;
        
        private GetFavoritesCompletedEventHandler GetFavoritesCompletedEvent;
        
        private UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompletedEvent;
        
        /// <summary>
        /// Holds the CheckInCompleted handlers; like the other fields, it is written only through
        /// the compare-exchange loops below.
        /// </summary>
        private CheckInCompletedEventHandler CheckInCompletedEvent;
        
        private AddSecretCompletedEventHandler AddSecretCompletedEvent;

        /// <summary>
        /// Custom accessors replace the compiler's default event storage with the explicit retry
        /// loop, so the rest of the class works directly with the named private field.
        /// </summary>
        public event SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompleted
        {
            add
            {
                // The snapshot local is the value this attempt builds on; the swap succeeds only
                // if the field still equals it.
                SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompletedEventSafe;
                // The loop repeats only when another thread changed the field between the read and
                // the swap, so it ends as soon as one attempt wins.
                while (true)
                {
                    SearchSecretsByFolderCompletedEventSafe = SearchSecretsByFolderCompletedEvent;
                    // CompareExchange returns the field's prior value. Suppose threads A and B
                    // both read null, and B swaps in hB first. A's call then returns hB, which is
                    // not A's null snapshot, so nothing is written. A's next pass reads hB and
                    // publishes hB+hA, keeping both handlers.
                    if ((System.Threading.Interlocked.CompareExchange(ref SearchSecretsByFolderCompletedEvent, ((SearchSecretsByFolderCompletedEventHandler)(System.Delegate.Combine(SearchSecretsByFolderCompletedEventSafe, value))), SearchSecretsByFolderCompletedEventSafe) 
                                == SearchSecretsByFolderCompletedEventSafe))
                    {
                        // Reached only after this thread's combined delegate has been stored.
                        // Attaching a null value still succeeds, because Combine then returns the
                        // snapshot unchanged.
                        return;
                    }
                }
            }
            remove
            {
                // Removal uses the same snapshot-and-swap scheme as add, with Delegate.Remove
                // building the reduced list.
                SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompletedEventSafe;
                while (true)
                {
                    SearchSecretsByFolderCompletedEventSafe = SearchSecretsByFolderCompletedEvent;
                    // Delegate.Remove drops the last occurrence of the value's invocation list. If
                    // the handler is absent, it returns the snapshot, so the swap writes back the
                    // same reference and still ends the loop. Removing the only handler yields
                    // null.
                    if ((System.Threading.Interlocked.CompareExchange(ref SearchSecretsByFolderCompletedEvent, ((SearchSecretsByFolderCompletedEventHandler)(System.Delegate.Remove(SearchSecretsByFolderCompletedEventSafe, value))), SearchSecretsByFolderCompletedEventSafe) 
                                == SearchSecretsByFolderCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as SearchSecretsByFolderCompleted, applied to its
        /// own field.
        /// </summary>
        public event SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompleted
        {
            add
            {
                SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompletedEventSafe;
                while (true)
                {
                    SearchSecretsByFolderLegacyCompletedEventSafe = SearchSecretsByFolderLegacyCompletedEvent;
                    // A failed compare here means a concurrent subscriber won. The next pass
                    // recombines from the newer list, so neither handler is dropped.
                    if ((System.Threading.Interlocked.CompareExchange(ref SearchSecretsByFolderLegacyCompletedEvent, ((SearchSecretsByFolderLegacyCompletedEventHandler)(System.Delegate.Combine(SearchSecretsByFolderLegacyCompletedEventSafe, value))), SearchSecretsByFolderLegacyCompletedEventSafe) 
                                == SearchSecretsByFolderLegacyCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
            remove
            {
                SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompletedEventSafe;
                while (true)
                {
                    SearchSecretsByFolderLegacyCompletedEventSafe = SearchSecretsByFolderLegacyCompletedEvent;
                    // A handler attached twice is listed twice, and each remove takes away only
                    // one copy.
                    if ((System.Threading.Interlocked.CompareExchange(ref SearchSecretsByFolderLegacyCompletedEvent, ((SearchSecretsByFolderLegacyCompletedEventHandler)(System.Delegate.Remove(SearchSecretsByFolderLegacyCompletedEventSafe, value))), SearchSecretsByFolderLegacyCompletedEventSafe) 
                                == SearchSecretsByFolderLegacyCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// The ExpireSecretCompleted handlers are stored and swapped exactly as in the events
        /// above.
        /// </summary>
        public event ExpireSecretCompletedEventHandler ExpireSecretCompleted
        {
            add
            {
                ExpireSecretCompletedEventHandler ExpireSecretCompletedEventSafe;
                while (true)
                {
                    ExpireSecretCompletedEventSafe = ExpireSecretCompletedEvent;
                    // Combine appends value after the existing handlers, so handlers run in the
                    // order they were attached.
                    if ((System.Threading.Interlocked.CompareExchange(ref ExpireSecretCompletedEvent, ((ExpireSecretCompletedEventHandler)(System.Delegate.Combine(ExpireSecretCompletedEventSafe, value))), ExpireSecretCompletedEventSafe) 
                                == ExpireSecretCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
            remove
            {
                ExpireSecretCompletedEventHandler ExpireSecretCompletedEventSafe;
                while (true)
                {
                    ExpireSecretCompletedEventSafe = ExpireSecretCompletedEvent;
                    // Removing from an empty list leaves the field null and the loop exits on the
                    // first pass.
                    if ((System.Threading.Interlocked.CompareExchange(ref ExpireSecretCompletedEvent, ((ExpireSecretCompletedEventHandler)(System.Delegate.Remove(ExpireSecretCompletedEventSafe, value))), ExpireSecretCompletedEventSafe) 
                                == ExpireSecretCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// GetFavoritesCompleted follows the identical compare-exchange pattern.
        /// </summary>
        public event GetFavoritesCompletedEventHandler GetFavoritesCompleted
        {
            add
            {
                GetFavoritesCompletedEventHandler GetFavoritesCompletedEventSafe;
                while (true)
                {
                    GetFavoritesCompletedEventSafe = GetFavoritesCompletedEvent;
                    // The cast is needed because Delegate.Combine returns the base Delegate type.
                    if ((System.Threading.Interlocked.CompareExchange(ref GetFavoritesCompletedEvent, ((GetFavoritesCompletedEventHandler)(System.Delegate.Combine(GetFavoritesCompletedEventSafe, value))), GetFavoritesCompletedEventSafe) 
                                == GetFavoritesCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
            remove
            {
                GetFavoritesCompletedEventHandler GetFavoritesCompletedEventSafe;
                while (true)
                {
                    GetFavoritesCompletedEventSafe = GetFavoritesCompletedEvent;
                    // Each retry rereads the field, so the removal always applies to the latest
                    // list.
                    if ((System.Threading.Interlocked.CompareExchange(ref GetFavoritesCompletedEvent, ((GetFavoritesCompletedEventHandler)(System.Delegate.Remove(GetFavoritesCompletedEventSafe, value))), GetFavoritesCompletedEventSafe) 
                                == GetFavoritesCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// UpdateIsFavoriteCompleted uses the same accessors against its own private field.
        /// </summary>
        public event UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompleted
        {
            add
            {
                UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompletedEventSafe;
                while (true)
                {
                    UpdateIsFavoriteCompletedEventSafe = UpdateIsFavoriteCompletedEvent;
                    // The swap compares by reference, so an equal-looking but newly built list
                    // still counts as a change and forces a retry.
                    if ((System.Threading.Interlocked.CompareExchange(ref UpdateIsFavoriteCompletedEvent, ((UpdateIsFavoriteCompletedEventHandler)(System.Delegate.Combine(UpdateIsFavoriteCompletedEventSafe, value))), UpdateIsFavoriteCompletedEventSafe) 
                                == UpdateIsFavoriteCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
            remove
            {
                UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompletedEventSafe;
                while (true)
                {
                    UpdateIsFavoriteCompletedEventSafe = UpdateIsFavoriteCompletedEvent;
                    // Remove works from the current snapshot, so a concurrent add that lands first
                    // is kept when this pass retries.
                    if ((System.Threading.Interlocked.CompareExchange(ref UpdateIsFavoriteCompletedEvent, ((UpdateIsFavoriteCompletedEventHandler)(System.Delegate.Remove(UpdateIsFavoriteCompletedEventSafe, value))), UpdateIsFavoriteCompletedEventSafe) 
                                == UpdateIsFavoriteCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// CheckInCompleted shares the same lock-free subscription logic.
        /// </summary>
        public event CheckInCompletedEventHandler CheckInCompleted
        {
            add
            {
                CheckInCompletedEventHandler CheckInCompletedEventSafe;
                while (true)
                {
                    CheckInCompletedEventSafe = CheckInCompletedEvent;
                    // Success means the field held the snapshot up to the atomic write.
                    if ((System.Threading.Interlocked.CompareExchange(ref CheckInCompletedEvent, ((CheckInCompletedEventHandler)(System.Delegate.Combine(CheckInCompletedEventSafe, value))), CheckInCompletedEventSafe) 
                                == CheckInCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
            remove
            {
                CheckInCompletedEventHandler CheckInCompletedEventSafe;
                while (true)
                {
                    CheckInCompletedEventSafe = CheckInCompletedEvent;
                    // A lost race leaves the field untouched for this thread, which rereads and
                    // tries again.
                    if ((System.Threading.Interlocked.CompareExchange(ref CheckInCompletedEvent, ((CheckInCompletedEventHandler)(System.Delegate.Remove(CheckInCompletedEventSafe, value))), CheckInCompletedEventSafe) 
                                == CheckInCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// AddSecretCompleted is the last of the seven events and is built the same way.
        /// </summary>
        public event AddSecretCompletedEventHandler AddSecretCompleted
        {
            add
            {
                AddSecretCompletedEventHandler AddSecretCompletedEventSafe;
                while (true)
                {
                    AddSecretCompletedEventSafe = AddSecretCompletedEvent;
                    // As with every add accessor, the new list is built outside the atomic step
                    // and published only if nothing changed meanwhile.
                    if ((System.Threading.Interlocked.CompareExchange(ref AddSecretCompletedEvent, ((AddSecretCompletedEventHandler)(System.Delegate.Combine(AddSecretCompletedEventSafe, value))), AddSecretCompletedEventSafe) 
                                == AddSecretCompletedEventSafe))
                    {
                        return;
                    }
                }
            }
            remove
            {
                AddSecretCompletedEventHandler AddSecretCompletedEventSafe;
                while (true)
                {
                    AddSecretCompletedEventSafe = AddSecretCompletedEvent;
                    // When the field no longer matches the snapshot, the reduced list is discarded
                    // and rebuilt from the fresh value.
                    if ((System.Threading.Interlocked.CompareExchange(ref AddSecretCompletedEvent, ((AddSecretCompletedEventHandler)(System.Delegate.Remove(AddSecretCompletedEventSafe, value))), AddSecretCompletedEventSafe) 
                                == AddSecretCompletedEventSafe))
                    {
                        // Exits once the reduced list, possibly null, has been published.
                        return;
                    }
                }
            }
        }
    }
}
