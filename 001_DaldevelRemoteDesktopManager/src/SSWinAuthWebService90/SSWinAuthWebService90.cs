namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWinAuthWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dependency[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument[]))]
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private GetDependenciesCompletedEventHandler GetDependenciesCompletedEvent;
        
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler current = GetDependenciesCompletedEvent;
                GetDependenciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDependenciesCompletedEventHandler combined = (GetDependenciesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDependenciesCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                GetDependenciesCompletedEventHandler current = GetDependenciesCompletedEvent;
                GetDependenciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDependenciesCompletedEventHandler removed = (GetDependenciesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetDependenciesCompletedEvent, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;
        
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler current = AddDependencyCompletedEvent;
                AddDependencyCompletedEventHandler previous;
                do {
                    previous = current;
                    AddDependencyCompletedEventHandler combined = (AddDependencyCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddDependencyCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                AddDependencyCompletedEventHandler current = AddDependencyCompletedEvent;
                AddDependencyCompletedEventHandler previous;
                do {
                    previous = current;
                    AddDependencyCompletedEventHandler removed = (AddDependencyCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddDependencyCompletedEvent, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompletedEvent;
        
        public event DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted {
            add {
                DownloadFileAttachmentCompletedEventHandler current = DownloadFileAttachmentCompletedEvent;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentCompletedEventHandler combined = (DownloadFileAttachmentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DownloadFileAttachmentCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                DownloadFileAttachmentCompletedEventHandler current = DownloadFileAttachmentCompletedEvent;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentCompletedEventHandler removed = (DownloadFileAttachmentCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DownloadFileAttachmentCompletedEvent, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompletedEvent;
        
        public event DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted {
            add {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = DownloadFileAttachmentByItemIdCompletedEvent;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentByItemIdCompletedEventHandler combined = (DownloadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DownloadFileAttachmentByItemIdCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = DownloadFileAttachmentByItemIdCompletedEvent;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentByItemIdCompletedEventHandler removed = (DownloadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DownloadFileAttachmentByItemIdCompletedEvent, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompletedEvent;
        
        public event UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted {
            add {
                UploadFileAttachmentCompletedEventHandler current = UploadFileAttachmentCompletedEvent;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentCompletedEventHandler combined = (UploadFileAttachmentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileAttachmentCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                UploadFileAttachmentCompletedEventHandler current = UploadFileAttachmentCompletedEvent;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentCompletedEventHandler removed = (UploadFileAttachmentCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileAttachmentCompletedEvent, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompletedEvent;
        
        public event UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted {
            add {
                UploadFileAttachmentByItemIdCompletedEventHandler current = UploadFileAttachmentByItemIdCompletedEvent;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentByItemIdCompletedEventHandler combined = (UploadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileAttachmentByItemIdCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                UploadFileAttachmentByItemIdCompletedEventHandler current = UploadFileAttachmentByItemIdCompletedEvent;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentByItemIdCompletedEventHandler removed = (UploadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileAttachmentByItemIdCompletedEvent, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        private ImportXMLCompletedEventHandler ImportXMLCompletedEvent;
        
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler current = ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    ImportXMLCompletedEventHandler combined = (ImportXMLCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ImportXMLCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                ImportXMLCompletedEventHandler current = ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    ImportXMLCompletedEventHandler removed = (ImportXMLCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ImportXMLCompletedEvent, removed, previous);
                } while (current != previous);
            }
        }
    }
}
