namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedResultBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument2[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserScript[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing delegates for the custom events below. Null means no subscriber. Each add and
        /// remove rebuilds the whole invocation list and stores it back here.
        /// </summary>
        private FolderExtendedGetNewCompletedEventHandler FolderExtendedGetNewCompletedEvent;
        
        private SearchFoldersCompletedEventHandler SearchFoldersCompletedEvent;
        
        private DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompletedEvent;
        
        private DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompletedEvent;
        
        private UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompletedEvent;
        
        private UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompletedEvent;
        
        /// <summary>
        /// This field starts null, like the others, until the first handler is added.
        /// </summary>
        private ExpireSecretCompletedEventHandler ExpireSecretCompletedEvent;
        /// <remarks/>
        public event FolderExtendedGetNewCompletedEventHandler FolderExtendedGetNewCompleted {
            add {
                // Delegate.Combine returns value itself while the field is null and appends it
                // otherwise. Adding the same handler twice makes it run twice per completion.
                this.FolderExtendedGetNewCompletedEvent = ((FolderExtendedGetNewCompletedEventHandler)(System.Delegate.Combine(this.FolderExtendedGetNewCompletedEvent, value)));
            }
            remove {
                // Delegate.Remove takes out the last occurrence of value and yields null once the
                // list is empty. Removing a handler that was never added leaves the list
                // unchanged.
                this.FolderExtendedGetNewCompletedEvent = ((FolderExtendedGetNewCompletedEventHandler)(System.Delegate.Remove(this.FolderExtendedGetNewCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event SearchFoldersCompletedEventHandler SearchFoldersCompleted {
            add {
                // Same Combine and Remove pattern as FolderExtendedGetNewCompleted. The cast back
                // to the handler type is needed because Combine returns a plain Delegate.
                this.SearchFoldersCompletedEvent = ((SearchFoldersCompletedEventHandler)(System.Delegate.Combine(this.SearchFoldersCompletedEvent, value)));
            }
            remove {
                this.SearchFoldersCompletedEvent = ((SearchFoldersCompletedEventHandler)(System.Delegate.Remove(this.SearchFoldersCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted {
            add {
                // The read, combine and store are separate steps, so two adds on different threads
                // can interleave.
                this.DownloadFileAttachmentCompletedEvent = ((DownloadFileAttachmentCompletedEventHandler)(System.Delegate.Combine(this.DownloadFileAttachmentCompletedEvent, value)));
            }
            remove {
                this.DownloadFileAttachmentCompletedEvent = ((DownloadFileAttachmentCompletedEventHandler)(System.Delegate.Remove(this.DownloadFileAttachmentCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted {
            add {
                this.DownloadFileAttachmentByItemIdCompletedEvent = ((DownloadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Combine(this.DownloadFileAttachmentByItemIdCompletedEvent, value)));
            }
            remove {
                this.DownloadFileAttachmentByItemIdCompletedEvent = ((DownloadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Remove(this.DownloadFileAttachmentByItemIdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted {
            add {
                // Upload and download events keep separate lists. A handler added to one is never
                // called for the other.
                this.UploadFileAttachmentCompletedEvent = ((UploadFileAttachmentCompletedEventHandler)(System.Delegate.Combine(this.UploadFileAttachmentCompletedEvent, value)));
            }
            remove {
                this.UploadFileAttachmentCompletedEvent = ((UploadFileAttachmentCompletedEventHandler)(System.Delegate.Remove(this.UploadFileAttachmentCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted {
            add {
                this.UploadFileAttachmentByItemIdCompletedEvent = ((UploadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Combine(this.UploadFileAttachmentByItemIdCompletedEvent, value)));
            }
            remove {
                this.UploadFileAttachmentByItemIdCompletedEvent = ((UploadFileAttachmentByItemIdCompletedEventHandler)(System.Delegate.Remove(this.UploadFileAttachmentByItemIdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event ExpireSecretCompletedEventHandler ExpireSecretCompleted {
            add {
                // The same handler instance must be passed to remove as to add, because Remove
                // matches on target and method.
                this.ExpireSecretCompletedEvent = ((ExpireSecretCompletedEventHandler)(System.Delegate.Combine(this.ExpireSecretCompletedEvent, value)));
            }
            remove {
                this.ExpireSecretCompletedEvent = ((ExpireSecretCompletedEventHandler)(System.Delegate.Remove(this.ExpireSecretCompletedEvent, value)));
            }
        }
    }
}
