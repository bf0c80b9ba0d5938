#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWebService90 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Backing delegate for AddSecretCompleted, null while nothing is subscribed. The accessors
        /// never take a lock; every change goes through the compare-and-swap loop below.
        /// </summary>
        private AddSecretCompletedEventHandler AddSecretCompletedEvent;
        
        public event AddSecretCompletedEventHandler AddSecretCompleted {
            add {
                AddSecretCompletedEventHandler current = AddSecretCompletedEvent;
                AddSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegates are immutable, so Combine builds a new invocation list and leaves
                    // the one in the field untouched. Combining with a null value returns the list
                    // unchanged, and combining onto a null field returns value alone.
                    AddSecretCompletedEventHandler updated = (AddSecretCompletedEventHandler)Delegate.Combine(previous, value);
                    // Stores the new list only if the field still holds the snapshot taken at the
                    // top of the loop. If another thread changed it first, this returns that
                    // thread's value and the loop retries against it, so neither subscription is
                    // lost.
                    current = Interlocked.CompareExchange(ref AddSecretCompletedEvent, updated, previous);
                } while (current != previous);
            }
            remove {
                AddSecretCompletedEventHandler current = AddSecretCompletedEvent;
                AddSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value. If value is not subscribed, the
                    // list comes back unchanged. Removing the only handler leaves the field null.
                    AddSecretCompletedEventHandler updated = (AddSecretCompletedEventHandler)Delegate.Remove(previous, value);
                    // Same retry as in add: an unsubscribe racing with a subscribe on another
                    // thread is reapplied to the newer list instead of overwriting it.
                    current = Interlocked.CompareExchange(ref AddSecretCompletedEvent, updated, previous);
                } while (current != previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern as AddSecretCompleted. A handler added twice runs twice and needs
        /// two removals.
        /// </summary>
        private AddNewSecretCompletedEventHandler AddNewSecretCompletedEvent;
        
        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted {
            add {
                AddNewSecretCompletedEventHandler current = AddNewSecretCompletedEvent;
                AddNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddNewSecretCompletedEventHandler updated = (AddNewSecretCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref AddNewSecretCompletedEvent, updated, previous);
                } while (current != previous);
            }
            remove {
                AddNewSecretCompletedEventHandler current = AddNewSecretCompletedEvent;
                AddNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddNewSecretCompletedEventHandler updated = (AddNewSecretCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref AddNewSecretCompletedEvent, updated, previous);
                } while (current != previous);
            }
        }

        /// <summary>
        /// Same compare-and-swap accessors; the field stays null until the first handler is added.
        /// </summary>
        private GetNewSecretCompletedEventHandler GetNewSecretCompletedEvent;
        
        public event GetNewSecretCompletedEventHandler GetNewSecretCompleted {
            add {
                GetNewSecretCompletedEventHandler current = GetNewSecretCompletedEvent;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNewSecretCompletedEventHandler updated = (GetNewSecretCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GetNewSecretCompletedEvent, updated, previous);
                } while (current != previous);
            }
            remove {
                GetNewSecretCompletedEventHandler current = GetNewSecretCompletedEvent;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNewSecretCompletedEventHandler updated = (GetNewSecretCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GetNewSecretCompletedEvent, updated, previous);
                } while (current != previous);
            }
        }

        /// <summary>
        /// Same lock-free subscribe and unsubscribe as the events above.
        /// </summary>
        private GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompletedEvent;
        
        public event GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompleted {
            add {
                GetSecretTemplateFieldsCompletedEventHandler current = GetSecretTemplateFieldsCompletedEvent;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler updated = (GetSecretTemplateFieldsCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GetSecretTemplateFieldsCompletedEvent, updated, previous);
                } while (current != previous);
            }
            remove {
                GetSecretTemplateFieldsCompletedEventHandler current = GetSecretTemplateFieldsCompletedEvent;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler updated = (GetSecretTemplateFieldsCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GetSecretTemplateFieldsCompletedEvent, updated, previous);
                } while (current != previous);
            }
        }

        /// <summary>
        /// Same compare-and-swap pattern; a concurrent add and remove on this event both take
        /// effect.
        /// </summary>
        private UpdateSecretCompletedEventHandler UpdateSecretCompletedEvent;
        
        public event UpdateSecretCompletedEventHandler UpdateSecretCompleted {
            add {
                UpdateSecretCompletedEventHandler current = UpdateSecretCompletedEvent;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler updated = (UpdateSecretCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref UpdateSecretCompletedEvent, updated, previous);
                } while (current != previous);
            }
            remove {
                UpdateSecretCompletedEventHandler current = UpdateSecretCompletedEvent;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler updated = (UpdateSecretCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref UpdateSecretCompletedEvent, updated, previous);
                } while (current != previous);
            }
        }

        /// <summary>
        /// Same lock-free accessors as the events above.
        /// </summary>
        private GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompletedEvent;
        
        public event GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompleted {
            add {
                GetSecretTemplatesCompletedEventHandler current = GetSecretTemplatesCompletedEvent;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler updated = (GetSecretTemplatesCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GetSecretTemplatesCompletedEvent, updated, previous);
                } while (current != previous);
            }
            remove {
                GetSecretTemplatesCompletedEventHandler current = GetSecretTemplatesCompletedEvent;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler updated = (GetSecretTemplatesCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GetSecretTemplatesCompletedEvent, updated, previous);
                } while (current != previous);
            }
        }

        /// <summary>
        /// Same compare-and-swap pattern; removing a handler that was never added leaves the field
        /// as it was.
        /// </summary>
        private GeneratePasswordCompletedEventHandler GeneratePasswordCompletedEvent;
        
        public event GeneratePasswordCompletedEventHandler GeneratePasswordCompleted {
            add {
                GeneratePasswordCompletedEventHandler current = GeneratePasswordCompletedEvent;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler updated = (GeneratePasswordCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GeneratePasswordCompletedEvent, updated, previous);
                } while (current != previous);
            }
            remove {
                GeneratePasswordCompletedEventHandler current = GeneratePasswordCompletedEvent;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler updated = (GeneratePasswordCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GeneratePasswordCompletedEvent, updated, previous);
                } while (current != previous);
            }
        }
    }
}

#pragma warning restore 1591
