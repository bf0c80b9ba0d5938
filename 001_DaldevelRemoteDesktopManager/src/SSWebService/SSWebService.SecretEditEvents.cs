namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the whole invocation list as one immutable delegate. Null means no handler is
        /// attached.
        /// </summary>
        private AddSecretCompletedEventHandler AddSecretCompletedEvent;
        
        /// <summary>
        /// Explicit accessors let add and remove run from several threads without taking a lock.
        /// </summary>
        public event AddSecretCompletedEventHandler AddSecretCompleted {
            add {
                // The field is read once here and changed only through the compare-exchange below.
                // A handler that another thread adds at the same time is therefore never
                // overwritten.
                AddSecretCompletedEventHandler current = this.AddSecretCompletedEvent;
                AddSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine never changes previous. It returns a new list with value appended. A
                    // null value gives back previous, and a null previous gives back value.
                    AddSecretCompletedEventHandler combined = (AddSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The swap succeeds only if the field still holds what was read. If another
                    // thread changed it in the meantime, current receives the newer list and the
                    // loop combines again on top of it, so neither handler is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                AddSecretCompletedEventHandler current = this.AddSecretCompletedEvent;
                AddSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops only the last occurrence of value, so a handler added twice
                    // needs two removals. Removing a handler that is not attached returns previous
                    // unchanged. Removing the last handler yields null.
                    AddSecretCompletedEventHandler remaining = (AddSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A concurrent change fails the swap here just as in add, and the loop takes
                    // another pass with the fresh list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCompletedEvent, remaining, previous);
                } while (current != previous);
            }
        }
        
        private AddNewSecretCompletedEventHandler AddNewSecretCompletedEvent;
        
        /// <summary>
        /// Add does no duplicate check. A handler subscribed twice runs twice for each completion.
        /// </summary>
        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted {
            add {
                AddNewSecretCompletedEventHandler current = this.AddNewSecretCompletedEvent;
                AddNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddNewSecretCompletedEventHandler combined = (AddNewSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddNewSecretCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                AddNewSecretCompletedEventHandler current = this.AddNewSecretCompletedEvent;
                AddNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddNewSecretCompletedEventHandler remaining = (AddNewSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddNewSecretCompletedEvent, remaining, previous);
                } while (current != previous);
            }
        }
        
        private GetNewSecretCompletedEventHandler GetNewSecretCompletedEvent;
        
        /// <summary>
        /// Each event swaps only its own field, so activity on one event never forces a retry on
        /// another.
        /// </summary>
        public event GetNewSecretCompletedEventHandler GetNewSecretCompleted {
            add {
                GetNewSecretCompletedEventHandler current = this.GetNewSecretCompletedEvent;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNewSecretCompletedEventHandler combined = (GetNewSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetNewSecretCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                GetNewSecretCompletedEventHandler current = this.GetNewSecretCompletedEvent;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNewSecretCompletedEventHandler remaining = (GetNewSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetNewSecretCompletedEvent, remaining, previous);
                } while (current != previous);
            }
        }
        
        private GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompletedEvent;
        
        public event GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompleted {
            add {
                GetSecretTemplateFieldsCompletedEventHandler current = this.GetSecretTemplateFieldsCompletedEvent;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler combined = (GetSecretTemplateFieldsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretTemplateFieldsCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                GetSecretTemplateFieldsCompletedEventHandler current = this.GetSecretTemplateFieldsCompletedEvent;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler remaining = (GetSecretTemplateFieldsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretTemplateFieldsCompletedEvent, remaining, previous);
                } while (current != previous);
            }
        }
        
        private UpdateSecretCompletedEventHandler UpdateSecretCompletedEvent;
        
        public event UpdateSecretCompletedEventHandler UpdateSecretCompleted {
            add {
                UpdateSecretCompletedEventHandler current = this.UpdateSecretCompletedEvent;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler combined = (UpdateSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateSecretCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                UpdateSecretCompletedEventHandler current = this.UpdateSecretCompletedEvent;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler remaining = (UpdateSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.UpdateSecretCompletedEvent, remaining, previous);
                } while (current != previous);
            }
        }
        
        private GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompletedEvent;
        
        public event GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompleted {
            add {
                GetSecretTemplatesCompletedEventHandler current = this.GetSecretTemplatesCompletedEvent;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler combined = (GetSecretTemplatesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretTemplatesCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                GetSecretTemplatesCompletedEventHandler current = this.GetSecretTemplatesCompletedEvent;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler remaining = (GetSecretTemplatesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretTemplatesCompletedEvent, remaining, previous);
                } while (current != previous);
            }
        }
        
        private GeneratePasswordCompletedEventHandler GeneratePasswordCompletedEvent;
        
        /// <summary>
        /// Unsubscribing a handler that was never added is not an error. The list stays as it was.
        /// </summary>
        public event GeneratePasswordCompletedEventHandler GeneratePasswordCompleted {
            add {
                GeneratePasswordCompletedEventHandler current = this.GeneratePasswordCompletedEvent;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler combined = (GeneratePasswordCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GeneratePasswordCompletedEvent, combined, previous);
                } while (current != previous);
            }
            remove {
                GeneratePasswordCompletedEventHandler current = this.GeneratePasswordCompletedEvent;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler remaining = (GeneratePasswordCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.GeneratePasswordCompletedEvent, remaining, previous);
                } while (current != previous);
            }
        }
    }
}
