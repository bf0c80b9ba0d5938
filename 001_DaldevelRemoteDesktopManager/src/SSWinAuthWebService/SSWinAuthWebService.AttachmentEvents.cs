/*
 * Holds the invocation lists for seven completion events of this SOAP client proxy, with one
 * private delegate field per event, and exposes each list through explicit add and remove
 * accessors. Every accessor uses the same lock-free pattern. It reads the field once, builds a new
 * list with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange. If another thread changed the field in between, it retries from the
 * value that call returned. No lock is taken, and a field is replaced whole rather than edited in
 * place.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing list for GetDependenciesCompleted, where null means no subscribers. Only the
        /// accessors below write it, and each write swaps in a whole new delegate.
        /// </summary>
        private GetDependenciesCompletedEventHandler GetDependenciesCompletedEvent;
        
        /// <summary>
        /// Backing list for AddDependencyCompleted. It is null when empty and is written only
        /// through its compare-and-swap accessors.
        /// </summary>
        private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;
        
        /// <summary>
        /// Backing list for DownloadFileAttachmentCompleted, with the same null-when-empty and
        /// swap-only rules.
        /// </summary>
        private DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompletedEvent;
        
        /// <summary>
        /// Backing list for DownloadFileAttachmentByItemIdCompleted, kept the same way as the
        /// fields above.
        /// </summary>
        private DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompletedEvent;
        
        /// <summary>
        /// Backing list for UploadFileAttachmentCompleted, kept the same way as the fields above.
        /// </summary>
        private UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompletedEvent;
        
        /// <summary>
        /// Backing list for UploadFileAttachmentByItemIdCompleted, kept the same way as the fields
        /// above.
        /// </summary>
        private UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompletedEvent;
        
        /// <summary>
        /// Backing list for ImportXMLCompleted, kept the same way as the fields above.
        /// </summary>
        private ImportXMLCompletedEventHandler ImportXMLCompletedEvent;

        /// <summary>
        /// Subscribing builds a combined list. The loop repeats until the field, at the moment of
        /// the swap, still holds the list the combination started from.
        /// </summary>
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler previous;
                // The field is read only here. Later passes use the value CompareExchange hands
                // back instead of reading the field again.
                GetDependenciesCompletedEventHandler? oldHandler = this.GetDependenciesCompletedEvent;
                do {
                    previous = oldHandler;
                    // Delegate.Combine returns a new invocation list and leaves previous unchanged, so a
                    // reader that already took the old list keeps a consistent snapshot. Combining
                    // with a null previous yields just value. A null value leaves the list as it was.
                    GetDependenciesCompletedEventHandler? newHandler = (GetDependenciesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Stores newHandler only if the field still equals previous, and returns
                    // whatever the field held. Example: this thread reads null and builds list Y,
                    // while another thread stores X. The swap sees X and returns it, so the loop
                    // retries with previous set to X and stores X+Y, and X is kept.
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
            // Unsubscribing uses the same retry loop as add, with Delegate.Remove in place of
            // Combine.
            remove {
                GetDependenciesCompletedEventHandler previous;
                // Starting snapshot for the removal. It is refreshed from CompareExchange's result
                // on each retry.
                GetDependenciesCompletedEventHandler? oldHandler = this.GetDependenciesCompletedEvent;
                do {
                    previous = oldHandler;
                    // Delegate.Remove takes out the last occurrence of value's list, so removing A
                    // from A, B, A leaves A, B. If value is null or absent, the list comes back
                    // unchanged. Removing the only handler gives null, which returns the field to
                    // its empty state.
                    GetDependenciesCompletedEventHandler? newHandler = (GetDependenciesCompletedEventHandler?)System.Delegate.Remove(previous, value);
                    // A failed swap means another thread changed the list, so the removal is
                    // redone on that newer list rather than overwriting it.
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription scheme as GetDependenciesCompleted, applied to
        /// AddDependencyCompletedEvent.
        /// </summary>
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler previous;
                AddDependencyCompletedEventHandler? oldHandler = this.AddDependencyCompletedEvent;
                do {
                    previous = oldHandler;
                    // Builds the candidate list from this pass's snapshot. It is discarded if the
                    // swap below fails.
                    AddDependencyCompletedEventHandler? newHandler = (AddDependencyCompletedEventHandler?)System.Delegate.Combine(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
            // Removal mirrors the add loop, so concurrent add and remove calls on this event
            // cannot drop each other's changes.
            remove {
                AddDependencyCompletedEventHandler previous;
                AddDependencyCompletedEventHandler? oldHandler = this.AddDependencyCompletedEvent;
                do {
                    previous = oldHandler;
                    // Unsubscribing a handler that was never added leaves newHandler equal to
                    // previous, so the swap succeeds without changing anything.
                    AddDependencyCompletedEventHandler? newHandler = (AddDependencyCompletedEventHandler?)System.Delegate.Remove(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
        }
        
        /// <summary>
        /// Lock-free subscription for DownloadFileAttachmentCompleted, using the same read,
        /// combine, swap and retry cycle.
        /// </summary>
        public event DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted {
            add {
                DownloadFileAttachmentCompletedEventHandler previous;
                DownloadFileAttachmentCompletedEventHandler? oldHandler = this.DownloadFileAttachmentCompletedEvent;
                do {
                    previous = oldHandler;
                    // Combine appends value at the end, so handlers run in subscription order when
                    // the list is invoked.
                    DownloadFileAttachmentCompletedEventHandler? newHandler = (DownloadFileAttachmentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
            // Retry-based removal for DownloadFileAttachmentCompleted.
            remove {
                DownloadFileAttachmentCompletedEventHandler previous;
                DownloadFileAttachmentCompletedEventHandler? oldHandler = this.DownloadFileAttachmentCompletedEvent;
                do {
                    previous = oldHandler;
                    // Removes value from the snapshot only. The shared field changes only when the
                    // next line's swap succeeds.
                    DownloadFileAttachmentCompletedEventHandler? newHandler = (DownloadFileAttachmentCompletedEventHandler?)System.Delegate.Remove(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
        }
        
        /// <summary>
        /// Lock-free subscription for DownloadFileAttachmentByItemIdCompleted.
        /// </summary>
        public event DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted {
            add {
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                DownloadFileAttachmentByItemIdCompletedEventHandler? oldHandler = this.DownloadFileAttachmentByItemIdCompletedEvent;
                do {
                    previous = oldHandler;
                    // Adding the same handler twice keeps both entries, so it runs twice and needs
                    // two removals.
                    DownloadFileAttachmentByItemIdCompletedEventHandler? newHandler = (DownloadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentByItemIdCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
            // Retry-based removal for DownloadFileAttachmentByItemIdCompleted.
            remove {
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                DownloadFileAttachmentByItemIdCompletedEventHandler? oldHandler = this.DownloadFileAttachmentByItemIdCompletedEvent;
                do {
                    previous = oldHandler;
                    // With a duplicate handler, only its last entry is removed per call.
                    DownloadFileAttachmentByItemIdCompletedEventHandler? newHandler = (DownloadFileAttachmentByItemIdCompletedEventHandler?)System.Delegate.Remove(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentByItemIdCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
        }
        
        /// <summary>
        /// Lock-free subscription for UploadFileAttachmentCompleted.
        /// </summary>
        public event UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted {
            add {
                UploadFileAttachmentCompletedEventHandler previous;
                UploadFileAttachmentCompletedEventHandler? oldHandler = this.UploadFileAttachmentCompletedEvent;
                do {
                    previous = oldHandler;
                    // Combining with a null snapshot yields value itself as the first subscriber.
                    UploadFileAttachmentCompletedEventHandler? newHandler = (UploadFileAttachmentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
            // Retry-based removal for UploadFileAttachmentCompleted.
            remove {
                UploadFileAttachmentCompletedEventHandler previous;
                UploadFileAttachmentCompletedEventHandler? oldHandler = this.UploadFileAttachmentCompletedEvent;
                do {
                    previous = oldHandler;
                    // Yields null once the last handler is gone.
                    UploadFileAttachmentCompletedEventHandler? newHandler = (UploadFileAttachmentCompletedEventHandler?)System.Delegate.Remove(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
        }
        
        /// <summary>
        /// Lock-free subscription for UploadFileAttachmentByItemIdCompleted.
        /// </summary>
        public event UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted {
            add {
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                UploadFileAttachmentByItemIdCompletedEventHandler? oldHandler = this.UploadFileAttachmentByItemIdCompletedEvent;
                do {
                    previous = oldHandler;
                    // The new list is built outside any lock. Contention costs only another pass
                    // of the loop.
                    UploadFileAttachmentByItemIdCompletedEventHandler? newHandler = (UploadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentByItemIdCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
            // Retry-based removal for UploadFileAttachmentByItemIdCompleted.
            remove {
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                UploadFileAttachmentByItemIdCompletedEventHandler? oldHandler = this.UploadFileAttachmentByItemIdCompletedEvent;
                do {
                    previous = oldHandler;
                    // Publishes the shortened list only if no other thread replaced the field
                    // since the snapshot.
                    UploadFileAttachmentByItemIdCompletedEventHandler? newHandler = (UploadFileAttachmentByItemIdCompletedEventHandler?)System.Delegate.Remove(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentByItemIdCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
        }
        
        /// <summary>
        /// Lock-free subscription for ImportXMLCompleted, the last of the seven events.
        /// </summary>
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler previous;
                ImportXMLCompletedEventHandler? oldHandler = this.ImportXMLCompletedEvent;
                do {
                    previous = oldHandler;
                    // Candidate list for this pass, built from the snapshot held in previous.
                    ImportXMLCompletedEventHandler? newHandler = (ImportXMLCompletedEventHandler)System.Delegate.Combine(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
            // Retry-based removal for ImportXMLCompleted.
            remove {
                ImportXMLCompletedEventHandler previous;
                ImportXMLCompletedEventHandler? oldHandler = this.ImportXMLCompletedEvent;
                do {
                    previous = oldHandler;
                    // Removal from an empty list keeps the field null.
                    ImportXMLCompletedEventHandler? newHandler = (ImportXMLCompletedEventHandler?)System.Delegate.Remove(previous, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, newHandler, previous);
                }
                while (oldHandler != previous);
            }
        }
    }
}
