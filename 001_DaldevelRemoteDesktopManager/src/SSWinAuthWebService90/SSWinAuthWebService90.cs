namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWinAuthWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dependency[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument[]))]
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler current = cj;
                GetDependenciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDependenciesCompletedEventHandler combined = (GetDependenciesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cj, combined, previous);
                } while (current != previous);
            }
            remove {
                GetDependenciesCompletedEventHandler current = cj;
                GetDependenciesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetDependenciesCompletedEventHandler removed = (GetDependenciesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cj, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler current = ck;
                AddDependencyCompletedEventHandler previous;
                do {
                    previous = current;
                    AddDependencyCompletedEventHandler combined = (AddDependencyCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ck, combined, previous);
                } while (current != previous);
            }
            remove {
                AddDependencyCompletedEventHandler current = ck;
                AddDependencyCompletedEventHandler previous;
                do {
                    previous = current;
                    AddDependencyCompletedEventHandler removed = (AddDependencyCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ck, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted {
            add {
                DownloadFileAttachmentCompletedEventHandler current = cl;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentCompletedEventHandler combined = (DownloadFileAttachmentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cl, combined, previous);
                } while (current != previous);
            }
            remove {
                DownloadFileAttachmentCompletedEventHandler current = cl;
                DownloadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentCompletedEventHandler removed = (DownloadFileAttachmentCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cl, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted {
            add {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = cm;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentByItemIdCompletedEventHandler combined = (DownloadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cm, combined, previous);
                } while (current != previous);
            }
            remove {
                DownloadFileAttachmentByItemIdCompletedEventHandler current = cm;
                DownloadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    DownloadFileAttachmentByItemIdCompletedEventHandler removed = (DownloadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cm, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted {
            add {
                UploadFileAttachmentCompletedEventHandler current = cn;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentCompletedEventHandler combined = (UploadFileAttachmentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cn, combined, previous);
                } while (current != previous);
            }
            remove {
                UploadFileAttachmentCompletedEventHandler current = cn;
                UploadFileAttachmentCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentCompletedEventHandler removed = (UploadFileAttachmentCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cn, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted {
            add {
                UploadFileAttachmentByItemIdCompletedEventHandler current = co;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentByItemIdCompletedEventHandler combined = (UploadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref co, combined, previous);
                } while (current != previous);
            }
            remove {
                UploadFileAttachmentByItemIdCompletedEventHandler current = co;
                UploadFileAttachmentByItemIdCompletedEventHandler previous;
                do {
                    previous = current;
                    UploadFileAttachmentByItemIdCompletedEventHandler removed = (UploadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref co, removed, previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler current = cp;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    ImportXMLCompletedEventHandler combined = (ImportXMLCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cp, combined, previous);
                } while (current != previous);
            }
            remove {
                ImportXMLCompletedEventHandler current = cp;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    ImportXMLCompletedEventHandler removed = (ImportXMLCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref cp, removed, previous);
                } while (current != previous);
            }
        }
    }
}
