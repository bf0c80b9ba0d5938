#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the subscribers of DownloadFileAttachmentCompleted, and null means none. The
        /// accessors below never change a list in place; they swap in a new delegate.
        /// </summary>
        private DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompletedEvent;
        
        /// <summary>
        /// Holds the subscribers of DownloadFileAttachmentByItemIdCompleted, updated the same way.
        /// </summary>
        private DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompletedEvent;
        
        private UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompletedEvent;
        
        private UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompletedEvent;
        
        /// <summary>
        /// Holds the subscribers of ExpireSecretCompleted, updated the same way.
        /// </summary>
        private ExpireSecretCompletedEventHandler ExpireSecretCompletedEvent;
        
        private SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompletedEvent;
        
        private ImportXMLCompletedEventHandler ImportXMLCompletedEvent;
        
        public event DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted {
            add {
                // Takes a snapshot of the list. Each pass of the loop combines onto this exact
                // reference, so the exchange can tell whether anything changed since the read.
                DownloadFileAttachmentCompletedEventHandler current = this.DownloadFileAttachmentCompletedEvent;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine returns value alone when previous is null, and returns previous when
                    // value is null. Nothing is published yet; combined is only a candidate.
                    DownloadFileAttachmentCompletedEventHandler combined = ((DownloadFileAttachmentCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange stores combined only if the field still holds previous, and
                    // it returns whatever the field held. Example: thread A reads list L and
                    // thread B stores L+h2. A's exchange then finds L+h2 instead of L and returns
                    // it, so A loops and combines onto L+h2, and h2 is not lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            remove {
                DownloadFileAttachmentCompletedEventHandler current = this.DownloadFileAttachmentCompletedEvent;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove takes out the last occurrence of value's invocation list. If value
                    // was never added it returns previous itself, and removing the only handler
                    // gives null.
                    DownloadFileAttachmentCompletedEventHandler removed = ((DownloadFileAttachmentCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Same retry rule as add. A concurrent change makes current differ from
                    // previous, so the removal is recomputed against the newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors as DownloadFileAttachmentCompleted, applied to
        /// DownloadFileAttachmentByItemIdCompletedEvent.
        /// </summary>
        public event DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted {
            add {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = this.DownloadFileAttachmentByItemIdCompletedEvent;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    // Adding the same handler twice puts it in the list twice, and each remove
                    // takes out only one copy.
                    DownloadFileAttachmentByItemIdCompletedEventHandler combined = ((DownloadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The loop casts to object so it tests reference identity, not delegate
                    // equality. Delegate equality could call two different lists with the same
                    // targets equal and wrongly end the loop.
                    current = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentByItemIdCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            remove {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = this.DownloadFileAttachmentByItemIdCompletedEvent;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentByItemIdCompletedEventHandler removed = ((DownloadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // If the exchange fails, the next pass removes value from the list another
                    // thread stored.
                    current = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentByItemIdCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors, applied to UploadFileAttachmentCompletedEvent.
        /// </summary>
        public event UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted {
            add {
                UploadFileAttachmentCompletedEventHandler current = this.UploadFileAttachmentCompletedEvent;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentCompletedEventHandler combined = ((UploadFileAttachmentCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // On success the field refers to a new delegate, and lists already copied by
                    // readers stay unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            remove {
                UploadFileAttachmentCompletedEventHandler current = this.UploadFileAttachmentCompletedEvent;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentCompletedEventHandler removed = ((UploadFileAttachmentCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Removing a handler that is not in the list still ends after one pass,
                    // because removed equals previous and the exchange succeeds.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors, applied to UploadFileAttachmentByItemIdCompletedEvent.
        /// </summary>
        public event UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted {
            add {
                UploadFileAttachmentByItemIdCompletedEventHandler current = this.UploadFileAttachmentByItemIdCompletedEvent;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentByItemIdCompletedEventHandler combined = ((UploadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The exchange is the only store to the field in this accessor, so the
                    // combined list becomes visible all at once or not at all.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentByItemIdCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            remove {
                UploadFileAttachmentByItemIdCompletedEventHandler current = this.UploadFileAttachmentByItemIdCompletedEvent;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentByItemIdCompletedEventHandler removed = ((UploadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Each pass recomputes removed from the latest list, so a handler added
                    // meanwhile by another thread is kept.
                    current = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentByItemIdCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors, applied to ExpireSecretCompletedEvent.
        /// </summary>
        public event ExpireSecretCompletedEventHandler ExpireSecretCompleted {
            add {
                ExpireSecretCompletedEventHandler current = this.ExpireSecretCompletedEvent;
                ExpireSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    ExpireSecretCompletedEventHandler combined = ((ExpireSecretCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // A null value leaves the list as it was, so the exchange stores the same
                    // reference again and the loop ends.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ExpireSecretCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            remove {
                ExpireSecretCompletedEventHandler current = this.ExpireSecretCompletedEvent;
                ExpireSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    ExpireSecretCompletedEventHandler removed = ((ExpireSecretCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Once the last handler is removed the field becomes null again, which means
                    // no subscribers.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ExpireSecretCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors, applied to SetCheckOutEnabledCompletedEvent.
        /// </summary>
        public event SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted {
            add {
                SetCheckOutEnabledCompletedEventHandler current = this.SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler previous;
                do {
                    previous = current;
                    SetCheckOutEnabledCompletedEventHandler combined = ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Under contention this loop can run several times, but each pass either
                    // publishes a list or sees a newer one, so no subscription is silently lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetCheckOutEnabledCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            remove {
                SetCheckOutEnabledCompletedEventHandler current = this.SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler previous;
                do {
                    previous = current;
                    SetCheckOutEnabledCompletedEventHandler removed = ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Same retry on a concurrent change as the other remove accessors.
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetCheckOutEnabledCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors, applied to ImportXMLCompletedEvent, the last of the
        /// seven events.
        /// </summary>
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler current = this.ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    ImportXMLCompletedEventHandler combined = ((ImportXMLCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Works like the other add accessors. A failed exchange hands back the newer
                    // list, and the next pass combines onto it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, combined, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
            remove {
                ImportXMLCompletedEventHandler current = this.ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    ImportXMLCompletedEventHandler removed = ((ImportXMLCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Works like the other remove accessors. Removing one copy of a handler that
                    // was added twice leaves the other copy in place.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, removed, previous);
                } while (((object)(current)) != ((object)(previous)));
            }
        }
    }
}

#pragma warning restore 1591
