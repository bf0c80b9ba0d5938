namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each accessor below swaps the backing delegate with a lock-free compare-and-swap loop,
        /// so concurrent add and remove calls on different threads never lose a handler. The
        /// backing field is named ea here, and eb through eg for the events that follow, in the
        /// order they appear.
        /// </summary>
        public event DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted {
            add {
                // Take a snapshot of the backing field. Delegates are immutable, so the snapshot
                // never changes even if another thread subscribes meanwhile.
                DownloadFileAttachmentCompletedEventHandler current = this.ea;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Combine builds a new invocation list and leaves previous untouched.
                    // If previous is null, the result is just value, and a null value leaves the
                    // list as it was. Subscribing the same handler twice adds it twice, so it runs
                    // twice per completion.
                    DownloadFileAttachmentCompletedEventHandler updated = ((DownloadFileAttachmentCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange writes updated only if the field still holds previous, and
                    // it returns whatever was there. If another thread changed the field first,
                    // current differs from previous. The loop then retries on that newer list, so
                    // the other thread's change is kept rather than overwritten.
                    current = System.Threading.Interlocked.CompareExchange<DownloadFileAttachmentCompletedEventHandler>(ref this.ea, updated, previous);
                }
                while ((current != previous));
            }
            // Removal follows the same retry pattern as add. A plain read-modify-write here could
            // resurrect a handler that a racing add or remove had just changed.
            remove {
                DownloadFileAttachmentCompletedEventHandler current = this.ea;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove drops only the last occurrence of value. A handler that was
                    // added twice needs two removals. Removing a handler that is not subscribed,
                    // or removing from a null list, returns the list unchanged, so the swap
                    // succeeds without effect. Removing the last handler sets the field back to
                    // null.
                    DownloadFileAttachmentCompletedEventHandler updated = ((DownloadFileAttachmentCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<DownloadFileAttachmentCompletedEventHandler>(ref this.ea, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern as DownloadFileAttachmentCompleted,
        /// on field eb.
        /// </summary>
        public event DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted {
            add {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = this.eb;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentByItemIdCompletedEventHandler updated = ((DownloadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<DownloadFileAttachmentByItemIdCompletedEventHandler>(ref this.eb, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = this.eb;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentByItemIdCompletedEventHandler updated = ((DownloadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<DownloadFileAttachmentByItemIdCompletedEventHandler>(ref this.eb, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field ec.
        /// </summary>
        public event UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted {
            add {
                UploadFileAttachmentCompletedEventHandler current = this.ec;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentCompletedEventHandler updated = ((UploadFileAttachmentCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<UploadFileAttachmentCompletedEventHandler>(ref this.ec, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                UploadFileAttachmentCompletedEventHandler current = this.ec;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentCompletedEventHandler updated = ((UploadFileAttachmentCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<UploadFileAttachmentCompletedEventHandler>(ref this.ec, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field ed.
        /// </summary>
        public event UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted {
            add {
                UploadFileAttachmentByItemIdCompletedEventHandler current = this.ed;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentByItemIdCompletedEventHandler updated = ((UploadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<UploadFileAttachmentByItemIdCompletedEventHandler>(ref this.ed, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                UploadFileAttachmentByItemIdCompletedEventHandler current = this.ed;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentByItemIdCompletedEventHandler updated = ((UploadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<UploadFileAttachmentByItemIdCompletedEventHandler>(ref this.ed, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field ee.
        /// </summary>
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler current = this.ee;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    ImportXMLCompletedEventHandler updated = ((ImportXMLCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ImportXMLCompletedEventHandler>(ref this.ee, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                ImportXMLCompletedEventHandler current = this.ee;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    ImportXMLCompletedEventHandler updated = ((ImportXMLCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<ImportXMLCompletedEventHandler>(ref this.ee, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field ef.
        /// </summary>
        public event SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted {
            add {
                SetCheckOutEnabledCompletedEventHandler current = this.ef;
                SetCheckOutEnabledCompletedEventHandler previous;
                do {
                    previous = current;
                    SetCheckOutEnabledCompletedEventHandler updated = ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetCheckOutEnabledCompletedEventHandler>(ref this.ef, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                SetCheckOutEnabledCompletedEventHandler current = this.ef;
                SetCheckOutEnabledCompletedEventHandler previous;
                do {
                    previous = current;
                    SetCheckOutEnabledCompletedEventHandler updated = ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<SetCheckOutEnabledCompletedEventHandler>(ref this.ef, updated, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free add and remove pattern, on field eg.
        /// </summary>
        public event GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompleted {
            add {
                GetDistributedEnginesCompletedEventHandler current = this.eg;
                GetDistributedEnginesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDistributedEnginesCompletedEventHandler updated = ((GetDistributedEnginesCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetDistributedEnginesCompletedEventHandler>(ref this.eg, updated, previous);
                }
                while ((current != previous));
            }
            remove {
                GetDistributedEnginesCompletedEventHandler current = this.eg;
                GetDistributedEnginesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDistributedEnginesCompletedEventHandler updated = ((GetDistributedEnginesCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange<GetDistributedEnginesCompletedEventHandler>(ref this.eg, updated, previous);
                }
                while ((current != previous));
            }
        }
    }
}
