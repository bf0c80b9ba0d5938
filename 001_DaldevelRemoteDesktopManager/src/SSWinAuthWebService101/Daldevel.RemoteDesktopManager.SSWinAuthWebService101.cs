/*
 * Declares seven completion events on a SOAP-over-HTTP client proxy, one for each remote
 * operation: downloading or uploading an attachment, importing XML, toggling check-out, or listing
 * distributed engines. Each event keeps its subscriber list in its own private delegate field. Its
 * add and remove accessors replace that field through an Interlocked compare-and-swap retry loop
 * instead of a lock. The seven fields share no state, so subscribing to one event leaves the
 * others untouched, and the accessors need no order of calls. A field stays null until its first
 * handler is added and returns to null once its last handler is removed.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each accessor below swaps the backing delegate with a lock-free compare-and-swap loop,
        /// so concurrent add and remove calls on different threads never lose a handler. The
        /// backing field is DownloadFileAttachmentCompletedEvent here, and each event that follows
        /// has its own field, named after it the same way.
        /// </summary>
        private DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompletedEvent;
        
        /// <summary>
        /// A += on this event runs the add block and a -= runs the remove block. Both build a new
        /// invocation list from a snapshot and publish it only if no other thread replaced the
        /// field in the meantime.
        /// </summary>
        public event DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted {
            add {
                // Reads the field once without a lock. The value may already be stale, which the
                // compare step below detects.
                DownloadFileAttachmentCompletedEventHandler current = this.DownloadFileAttachmentCompletedEvent;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    // Each pass rebuilds from the latest value seen, so a retry starts from the
                    // list another thread just published rather than from the first snapshot.
                    previous = current;
                    // Combine returns a new delegate and leaves previous unchanged, because
                    // delegates are immutable. With a null previous it returns value itself, and
                    // with a null value it returns previous, so subscribing null changes nothing.
                    DownloadFileAttachmentCompletedEventHandler updated = ((DownloadFileAttachmentCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange stores updated only when the field still holds previous, and
                    // it returns whatever the field held. Example: the field holds A and two
                    // threads add B and C. If C wins, the field becomes A+C and this thread gets
                    // back A+C, which differs from its previous A, so it loops and publishes
                    // A+C+B.
                    current = System.Threading.Interlocked.CompareExchange<DownloadFileAttachmentCompletedEventHandler>(ref this.DownloadFileAttachmentCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
            // Mirrors add, using Delegate.Remove. Removing a handler that was never added returns
            // the list as it was, so the swap still succeeds and nothing changes. Removing the
            // only handler yields null.
            remove {
                DownloadFileAttachmentCompletedEventHandler current = this.DownloadFileAttachmentCompletedEvent;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops only the last matching occurrence: with list A+B+A, removing A
                    // leaves A+B, so a handler added twice must be removed twice.
                    DownloadFileAttachmentCompletedEventHandler updated = ((DownloadFileAttachmentCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // A failed swap here means another add or remove landed first, and the loop
                    // retries the removal against that newer list.
                    current = System.Threading.Interlocked.CompareExchange<DownloadFileAttachmentCompletedEventHandler>(ref this.DownloadFileAttachmentCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern as DownloadFileAttachmentCompleted,
        /// on field DownloadFileAttachmentByItemIdCompletedEvent.
        /// </summary>
        private DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompletedEvent;
        
        /// <summary>
        /// Same shape as the event above, but it guards its own field, so a concurrent change to
        /// the other event's list never forces a retry here.
        /// </summary>
        public event DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted {
            add {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = this.DownloadFileAttachmentByItemIdCompletedEvent;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    // With no subscribers yet, previous is null and updated is just value, so the
                    // first add stores the handler itself.
                    DownloadFileAttachmentByItemIdCompletedEventHandler updated = ((DownloadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<DownloadFileAttachmentByItemIdCompletedEventHandler>(ref this.DownloadFileAttachmentByItemIdCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = this.DownloadFileAttachmentByItemIdCompletedEvent;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    // Once every handler is removed, updated becomes null and later add calls
                    // start again from an empty list.
                    DownloadFileAttachmentByItemIdCompletedEventHandler updated = ((DownloadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<DownloadFileAttachmentByItemIdCompletedEventHandler>(ref this.DownloadFileAttachmentByItemIdCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field UploadFileAttachmentCompletedEvent.
        /// </summary>
        private UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompletedEvent;
        
        /// <summary>
        /// The add and remove blocks differ only in whether Combine or Remove builds the new list.
        /// The retry loop around each is identical.
        /// </summary>
        public event UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted {
            add {
                UploadFileAttachmentCompletedEventHandler current = this.UploadFileAttachmentCompletedEvent;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine appends value after the existing handlers, so handlers run in the
                    // order they were subscribed.
                    UploadFileAttachmentCompletedEventHandler updated = ((UploadFileAttachmentCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<UploadFileAttachmentCompletedEventHandler>(ref this.UploadFileAttachmentCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                UploadFileAttachmentCompletedEventHandler current = this.UploadFileAttachmentCompletedEvent;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // If an add of the same handler races with this remove, the outcome depends on
                    // which swap lands first. The later swap rebuilds from the earlier one's list.
                    UploadFileAttachmentCompletedEventHandler updated = ((UploadFileAttachmentCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<UploadFileAttachmentCompletedEventHandler>(ref this.UploadFileAttachmentCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field UploadFileAttachmentByItemIdCompletedEvent.
        /// </summary>
        private UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompletedEvent;
        
        /// <summary>
        /// Handlers subscribed here are kept apart from UploadFileAttachmentCompleted, because each
        /// of the two upload events has a separate field and list.
        /// </summary>
        public event UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted {
            add {
                UploadFileAttachmentByItemIdCompletedEventHandler current = this.UploadFileAttachmentByItemIdCompletedEvent;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    // The loop ends as soon as one CompareExchange finds the field equal to
                    // previous. With no contention, that happens on the first pass.
                    UploadFileAttachmentByItemIdCompletedEventHandler updated = ((UploadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<UploadFileAttachmentByItemIdCompletedEventHandler>(ref this.UploadFileAttachmentByItemIdCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                UploadFileAttachmentByItemIdCompletedEventHandler current = this.UploadFileAttachmentByItemIdCompletedEvent;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    // Each failed pass discards the delegate it built. Only the one that wins the
                    // swap becomes visible in the field.
                    UploadFileAttachmentByItemIdCompletedEventHandler updated = ((UploadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<UploadFileAttachmentByItemIdCompletedEventHandler>(ref this.UploadFileAttachmentByItemIdCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field ImportXMLCompletedEvent.
        /// </summary>
        private ImportXMLCompletedEventHandler ImportXMLCompletedEvent;
        
        /// <summary>
        /// Subscribing null here, as with every event in the class, leaves the field as it was.
        /// </summary>
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler current = this.ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    ImportXMLCompletedEventHandler updated = ((ImportXMLCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ImportXMLCompletedEventHandler>(ref this.ImportXMLCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                ImportXMLCompletedEventHandler current = this.ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove returns the base Delegate type, hence the cast. It yields null when
                    // the list held only value.
                    ImportXMLCompletedEventHandler updated = ((ImportXMLCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ImportXMLCompletedEventHandler>(ref this.ImportXMLCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field SetCheckOutEnabledCompletedEvent.
        /// </summary>
        private SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompletedEvent;
        
        /// <summary>
        /// Its list is independent of every other event in the class, so import and check-out
        /// subscribers never share a field.
        /// </summary>
        public event SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted {
            add {
                SetCheckOutEnabledCompletedEventHandler current = this.SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler previous;
                do {
                    previous = current;
                    SetCheckOutEnabledCompletedEventHandler updated = ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetCheckOutEnabledCompletedEventHandler>(ref this.SetCheckOutEnabledCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                SetCheckOutEnabledCompletedEventHandler current = this.SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler previous;
                do {
                    previous = current;
                    // As with the other remove blocks, the loop may repeat under heavy contention,
                    // but each pass is short and takes no lock.
                    SetCheckOutEnabledCompletedEventHandler updated = ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetCheckOutEnabledCompletedEventHandler>(ref this.SetCheckOutEnabledCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field GetDistributedEnginesCompletedEvent.
        /// </summary>
        private GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompletedEvent;
        
        /// <summary>
        /// The last of the seven events. Its add and remove accessors are the same loops as above,
        /// with only the types and the field changed.
        /// </summary>
        public event GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompleted {
            add {
                GetDistributedEnginesCompletedEventHandler current = this.GetDistributedEnginesCompletedEvent;
                GetDistributedEnginesCompletedEventHandler previous;
                do {
                    previous = current;
                    // Returns a new list ending with value. The field itself changes only in the
                    // CompareExchange on the next line.
                    GetDistributedEnginesCompletedEventHandler updated = ((GetDistributedEnginesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetDistributedEnginesCompletedEventHandler>(ref this.GetDistributedEnginesCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                GetDistributedEnginesCompletedEventHandler current = this.GetDistributedEnginesCompletedEvent;
                GetDistributedEnginesCompletedEventHandler previous;
                do {
                    previous = current;
                    // Once this swap succeeds, a later read of the field no longer includes value,
                    // while a snapshot taken earlier still does.
                    GetDistributedEnginesCompletedEventHandler updated = ((GetDistributedEnginesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetDistributedEnginesCompletedEventHandler>(ref this.GetDistributedEnginesCompletedEvent, updated, previous);
                }
                while ((current != previous));
            }
        }
    }
}
