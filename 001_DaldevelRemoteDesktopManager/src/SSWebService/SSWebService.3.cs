namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event AddSecretCompletedEventHandler AddSecretCompleted {
            add {
                AddSecretCompletedEventHandler current = this.bz;
                AddSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddSecretCompletedEventHandler combined = (AddSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bz, combined, previous);
                } while (current != previous);
            }
            remove {
                AddSecretCompletedEventHandler current = this.bz;
                AddSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddSecretCompletedEventHandler remaining = (AddSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.bz, remaining, previous);
                } while (current != previous);
            }
        }
        
        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted {
            add {
                AddNewSecretCompletedEventHandler current = this.ca;
                AddNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddNewSecretCompletedEventHandler combined = (AddNewSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.ca, combined, previous);
                } while (current != previous);
            }
            remove {
                AddNewSecretCompletedEventHandler current = this.ca;
                AddNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    AddNewSecretCompletedEventHandler remaining = (AddNewSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.ca, remaining, previous);
                } while (current != previous);
            }
        }
        
        public event GetNewSecretCompletedEventHandler GetNewSecretCompleted {
            add {
                GetNewSecretCompletedEventHandler current = this.cb;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNewSecretCompletedEventHandler combined = (GetNewSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.cb, combined, previous);
                } while (current != previous);
            }
            remove {
                GetNewSecretCompletedEventHandler current = this.cb;
                GetNewSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNewSecretCompletedEventHandler remaining = (GetNewSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.cb, remaining, previous);
                } while (current != previous);
            }
        }
        
        public event GetSecretTemplateFieldsCompletedEventHandler GetSecretTemplateFieldsCompleted {
            add {
                GetSecretTemplateFieldsCompletedEventHandler current = this.cc;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler combined = (GetSecretTemplateFieldsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.cc, combined, previous);
                } while (current != previous);
            }
            remove {
                GetSecretTemplateFieldsCompletedEventHandler current = this.cc;
                GetSecretTemplateFieldsCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplateFieldsCompletedEventHandler remaining = (GetSecretTemplateFieldsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.cc, remaining, previous);
                } while (current != previous);
            }
        }
        
        public event UpdateSecretCompletedEventHandler UpdateSecretCompleted {
            add {
                UpdateSecretCompletedEventHandler current = this.cd;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler combined = (UpdateSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.cd, combined, previous);
                } while (current != previous);
            }
            remove {
                UpdateSecretCompletedEventHandler current = this.cd;
                UpdateSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateSecretCompletedEventHandler remaining = (UpdateSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.cd, remaining, previous);
                } while (current != previous);
            }
        }
        
        public event GetSecretTemplatesCompletedEventHandler GetSecretTemplatesCompleted {
            add {
                GetSecretTemplatesCompletedEventHandler current = this.ce;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler combined = (GetSecretTemplatesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.ce, combined, previous);
                } while (current != previous);
            }
            remove {
                GetSecretTemplatesCompletedEventHandler current = this.ce;
                GetSecretTemplatesCompletedEventHandler previous;
                do {
                    previous = current;
                    GetSecretTemplatesCompletedEventHandler remaining = (GetSecretTemplatesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.ce, remaining, previous);
                } while (current != previous);
            }
        }
        
        public event GeneratePasswordCompletedEventHandler GeneratePasswordCompleted {
            add {
                GeneratePasswordCompletedEventHandler current = this.cf;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler combined = (GeneratePasswordCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.cf, combined, previous);
                } while (current != previous);
            }
            remove {
                GeneratePasswordCompletedEventHandler current = this.cf;
                GeneratePasswordCompletedEventHandler previous;
                do {
                    previous = current;
                    GeneratePasswordCompletedEventHandler remaining = (GeneratePasswordCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.cf, remaining, previous);
                } while (current != previous);
            }
        }
    }
}
