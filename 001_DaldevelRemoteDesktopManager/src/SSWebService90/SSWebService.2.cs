#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWebService90 {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public event AddSecretCompletedEventHandler AddSecretCompleted {
            add {
                AddSecretCompletedEventHandler current = bz;
                AddSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddSecretCompletedEventHandler updated = (AddSecretCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref bz, updated, previous);
                } while (current != previous);
            }
            remove {
                AddSecretCompletedEventHandler current = bz;
                AddSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddSecretCompletedEventHandler updated = (AddSecretCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref bz, updated, previous);
                } while (current != previous);
            }
        }

        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted {
            add {
                AddNewSecretCompletedEventHandler current = ca;
                AddNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddNewSecretCompletedEventHandler updated = (AddNewSecretCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref ca, updated, previous);
                } while (current != previous);
            }
            remove {
                AddNewSecretCompletedEventHandler current = ca;
                AddNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddNewSecretCompletedEventHandler updated = (AddNewSecretCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref ca, updated, previous);
                } while (current != previous);
            }
        }

        public event GetNewSecretCompletedEventHandler GetNewSecretCompleted {
            add {
                GetNewSecretCompletedEventHandler current = cb;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNewSecretCompletedEventHandler updated = (GetNewSecretCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref cb, updated, previous);
                } while (current != previous);
            }
            remove {
                GetNewSecretCompletedEventHandler current = cb;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNewSecretCompletedEventHandler updated = (GetNewSecretCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref cb, updated, previous);
                } while (current != previous);
            }
        }

        public event GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompleted {
            add {
                GetSecretTemplateFieldsCompletedEventHandler current = cc;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler updated = (GetSecretTemplateFieldsCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref cc, updated, previous);
                } while (current != previous);
            }
            remove {
                GetSecretTemplateFieldsCompletedEventHandler current = cc;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler updated = (GetSecretTemplateFieldsCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref cc, updated, previous);
                } while (current != previous);
            }
        }

        public event UpdateSecretCompletedEventHandler UpdateSecretCompleted {
            add {
                UpdateSecretCompletedEventHandler current = cd;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler updated = (UpdateSecretCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref cd, updated, previous);
                } while (current != previous);
            }
            remove {
                UpdateSecretCompletedEventHandler current = cd;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler updated = (UpdateSecretCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref cd, updated, previous);
                } while (current != previous);
            }
        }

        public event GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompleted {
            add {
                GetSecretTemplatesCompletedEventHandler current = ce;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler updated = (GetSecretTemplatesCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref ce, updated, previous);
                } while (current != previous);
            }
            remove {
                GetSecretTemplatesCompletedEventHandler current = ce;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler updated = (GetSecretTemplatesCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref ce, updated, previous);
                } while (current != previous);
            }
        }

        public event GeneratePasswordCompletedEventHandler GeneratePasswordCompleted {
            add {
                GeneratePasswordCompletedEventHandler current = cf;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler updated = (GeneratePasswordCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref cf, updated, previous);
                } while (current != previous);
            }
            remove {
                GeneratePasswordCompletedEventHandler current = cf;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler updated = (GeneratePasswordCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref cf, updated, previous);
                } while (current != previous);
            }
        }
    }
}

#pragma warning restore 1591
