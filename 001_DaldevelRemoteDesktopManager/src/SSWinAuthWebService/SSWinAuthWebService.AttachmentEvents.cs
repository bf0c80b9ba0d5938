namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The backing delegate is null while nothing is subscribed. Code that raises the event
        /// must copy the field to a local and test it for null before invoking.
        /// </summary>
        private GetDependenciesCompletedEventHandler GetDependenciesCompletedEvent;
        
        private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;
        
        private DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompletedEvent;
        
        private DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompletedEvent;
        
        private UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompletedEvent;
        
        private UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompletedEvent;
        
        private ImportXMLCompletedEventHandler ImportXMLCompletedEvent;

        /// <summary>
        /// Each event keeps its subscribers in the matching private delegate field. The accessors
        /// update that field without a lock: they read it, build a new combined delegate, and
        /// publish it with CompareExchange. The swap succeeds only if the field still holds the
        /// value that was read.
        /// </summary>
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler dh;
                GetDependenciesCompletedEventHandler? oldHandler = this.GetDependenciesCompletedEvent;
                do {
                    dh = oldHandler;
                    // Delegate.Combine returns a new invocation list and leaves dh unchanged, so a
                    // reader that already took the old list keeps a consistent snapshot. Combining
                    // with a null dh yields just value. A null value leaves the list as it was.
                    GetDependenciesCompletedEventHandler? newHandler = (GetDependenciesCompletedEventHandler)System.Delegate.Combine(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
            remove {
                GetDependenciesCompletedEventHandler dh;
                GetDependenciesCompletedEventHandler? oldHandler = this.GetDependenciesCompletedEvent;
                do {
                    dh = oldHandler;
                    // Delegate.Remove takes out only the last occurrence of value, so a handler
                    // added twice must be removed twice. If value is not subscribed, the list
                    // comes back unchanged. Removing the last handler yields null, which is why
                    // the result type is nullable.
                    GetDependenciesCompletedEventHandler? newHandler = (GetDependenciesCompletedEventHandler?)System.Delegate.Remove(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
        }
        
        /// <summary>
        /// AddDependencyCompleted uses the same lock-free add and remove pattern as
        /// GetDependenciesCompleted, over its own backing field.
        /// </summary>
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler dh;
                AddDependencyCompletedEventHandler? oldHandler = this.AddDependencyCompletedEvent;
                do {
                    dh = oldHandler;
                    AddDependencyCompletedEventHandler? newHandler = (AddDependencyCompletedEventHandler?)System.Delegate.Combine(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
            remove {
                AddDependencyCompletedEventHandler dh;
                AddDependencyCompletedEventHandler? oldHandler = this.AddDependencyCompletedEvent;
                do {
                    dh = oldHandler;
                    AddDependencyCompletedEventHandler? newHandler = (AddDependencyCompletedEventHandler?)System.Delegate.Remove(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
        }
        
        /// <summary>
        /// DownloadFileAttachmentCompleted follows the same compare-and-retry pattern. Handlers
        /// added or removed on different threads are merged without a lock.
        /// </summary>
        public event DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted {
            add {
                DownloadFileAttachmentCompletedEventHandler dh;
                DownloadFileAttachmentCompletedEventHandler? oldHandler = this.DownloadFileAttachmentCompletedEvent;
                do {
                    dh = oldHandler;
                    DownloadFileAttachmentCompletedEventHandler? newHandler = (DownloadFileAttachmentCompletedEventHandler)System.Delegate.Combine(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
            remove {
                DownloadFileAttachmentCompletedEventHandler dh;
                DownloadFileAttachmentCompletedEventHandler? oldHandler = this.DownloadFileAttachmentCompletedEvent;
                do {
                    dh = oldHandler;
                    DownloadFileAttachmentCompletedEventHandler? newHandler = (DownloadFileAttachmentCompletedEventHandler?)System.Delegate.Remove(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
        }
        
        /// <summary>
        /// DownloadFileAttachmentByItemIdCompleted has its own field, separate from
        /// DownloadFileAttachmentCompleted, so subscribing to one never delivers the other's
        /// notices.
        /// </summary>
        public event DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted {
            add {
                DownloadFileAttachmentByItemIdCompletedEventHandler dh;
                DownloadFileAttachmentByItemIdCompletedEventHandler? oldHandler = this.DownloadFileAttachmentByItemIdCompletedEvent;
                do {
                    dh = oldHandler;
                    DownloadFileAttachmentByItemIdCompletedEventHandler? newHandler = (DownloadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentByItemIdCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
            remove {
                DownloadFileAttachmentByItemIdCompletedEventHandler dh;
                DownloadFileAttachmentByItemIdCompletedEventHandler? oldHandler = this.DownloadFileAttachmentByItemIdCompletedEvent;
                do {
                    dh = oldHandler;
                    DownloadFileAttachmentByItemIdCompletedEventHandler? newHandler = (DownloadFileAttachmentByItemIdCompletedEventHandler?)System.Delegate.Remove(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.DownloadFileAttachmentByItemIdCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
        }
        
        /// <summary>
        /// UploadFileAttachmentCompleted uses the same lock-free subscription pattern as the other
        /// completion events.
        /// </summary>
        public event UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted {
            add {
                UploadFileAttachmentCompletedEventHandler dh;
                UploadFileAttachmentCompletedEventHandler? oldHandler = this.UploadFileAttachmentCompletedEvent;
                do {
                    dh = oldHandler;
                    UploadFileAttachmentCompletedEventHandler? newHandler = (UploadFileAttachmentCompletedEventHandler)System.Delegate.Combine(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
            remove {
                UploadFileAttachmentCompletedEventHandler dh;
                UploadFileAttachmentCompletedEventHandler? oldHandler = this.UploadFileAttachmentCompletedEvent;
                do {
                    dh = oldHandler;
                    UploadFileAttachmentCompletedEventHandler? newHandler = (UploadFileAttachmentCompletedEventHandler?)System.Delegate.Remove(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
        }
        
        /// <summary>
        /// UploadFileAttachmentByItemIdCompleted is kept apart from UploadFileAttachmentCompleted
        /// in the same way as the download pair.
        /// </summary>
        public event UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted {
            add {
                UploadFileAttachmentByItemIdCompletedEventHandler dh;
                UploadFileAttachmentByItemIdCompletedEventHandler? oldHandler = this.UploadFileAttachmentByItemIdCompletedEvent;
                do {
                    dh = oldHandler;
                    UploadFileAttachmentByItemIdCompletedEventHandler? newHandler = (UploadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentByItemIdCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
            remove {
                UploadFileAttachmentByItemIdCompletedEventHandler dh;
                UploadFileAttachmentByItemIdCompletedEventHandler? oldHandler = this.UploadFileAttachmentByItemIdCompletedEvent;
                do {
                    dh = oldHandler;
                    UploadFileAttachmentByItemIdCompletedEventHandler? newHandler = (UploadFileAttachmentByItemIdCompletedEventHandler?)System.Delegate.Remove(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.UploadFileAttachmentByItemIdCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
        }
        
        /// <summary>
        /// ImportXMLCompleted uses the same compare-and-retry subscription over its own backing
        /// field.
        /// </summary>
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler dh;
                ImportXMLCompletedEventHandler? oldHandler = this.ImportXMLCompletedEvent;
                do {
                    dh = oldHandler;
                    ImportXMLCompletedEventHandler? newHandler = (ImportXMLCompletedEventHandler)System.Delegate.Combine(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
            remove {
                ImportXMLCompletedEventHandler dh;
                ImportXMLCompletedEventHandler? oldHandler = this.ImportXMLCompletedEvent;
                do {
                    dh = oldHandler;
                    ImportXMLCompletedEventHandler? newHandler = (ImportXMLCompletedEventHandler?)System.Delegate.Remove(dh, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, newHandler, dh);
                }
                while (oldHandler != dh);
            }
        }
    }
}
