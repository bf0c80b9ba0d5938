namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedResultBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument2[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserScript[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted {
            add {
                SetCheckOutEnabledCompletedEventHandler scoecEvent = this.ee;
                SetCheckOutEnabledCompletedEventHandler scoecEvent2;
                do {
                    scoecEvent2 = scoecEvent;
                    scoecEvent = System.Threading.Interlocked.CompareExchange(ref this.ee, ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Combine(scoecEvent2, value))), scoecEvent2);
                } while ((object)scoecEvent2 != (object)scoecEvent);
            }
            remove {
                SetCheckOutEnabledCompletedEventHandler scoecEvent = this.ee;
                SetCheckOutEnabledCompletedEventHandler scoecEvent2;
                do {
                    scoecEvent2 = scoecEvent;
                    scoecEvent = System.Threading.Interlocked.CompareExchange(ref this.ee, ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Remove(scoecEvent2, value))), scoecEvent2);
                } while ((object)scoecEvent2 != (object)scoecEvent);
            }
        }
        
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler icecEvent = this.ef;
                ImportXMLCompletedEventHandler icecEvent2;
                do {
                    icecEvent2 = icecEvent;
                    icecEvent = System.Threading.Interlocked.CompareExchange(ref this.ef, ((ImportXMLCompletedEventHandler)(System.Delegate.Combine(icecEvent2, value))), icecEvent2);
                } while ((object)icecEvent2 != (object)icecEvent);
            }
            remove {
                ImportXMLCompletedEventHandler icecEvent = this.ef;
                ImportXMLCompletedEventHandler icecEvent2;
                do {
                    icecEvent2 = icecEvent;
                    icecEvent = System.Threading.Interlocked.CompareExchange(ref this.ef, ((ImportXMLCompletedEventHandler)(System.Delegate.Remove(icecEvent2, value))), icecEvent2);
                } while ((object)icecEvent2 != (object)icecEvent);
            }
        }
        
        public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted {
            add {
                GetSecretAuditCompletedEventHandler gsaecEvent = this.eg;
                GetSecretAuditCompletedEventHandler gsaecEvent2;
                do {
                    gsaecEvent2 = gsaecEvent;
                    gsaecEvent = System.Threading.Interlocked.CompareExchange(ref this.eg, ((GetSecretAuditCompletedEventHandler)(System.Delegate.Combine(gsaecEvent2, value))), gsaecEvent2);
                } while ((object)gsaecEvent2 != (object)gsaecEvent);
            }
            remove {
                GetSecretAuditCompletedEventHandler gsaecEvent = this.eg;
                GetSecretAuditCompletedEventHandler gsaecEvent2;
                do {
                    gsaecEvent2 = gsaecEvent;
                    gsaecEvent = System.Threading.Interlocked.CompareExchange(ref this.eg, ((GetSecretAuditCompletedEventHandler)(System.Delegate.Remove(gsaecEvent2, value))), gsaecEvent2);
                } while ((object)gsaecEvent2 != (object)gsaecEvent);
            }
        }
        
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler adecEvent = this.eh;
                AddDependencyCompletedEventHandler adecEvent2;
                do {
                    adecEvent2 = adecEvent;
                    adecEvent = System.Threading.Interlocked.CompareExchange(ref this.eh, ((AddDependencyCompletedEventHandler)(System.Delegate.Combine(adecEvent2, value))), adecEvent2);
                } while ((object)adecEvent2 != (object)adecEvent);
            }
            remove {
                AddDependencyCompletedEventHandler adecEvent = this.eh;
                AddDependencyCompletedEventHandler adecEvent2;
                do {
                    adecEvent2 = adecEvent;
                    adecEvent = System.Threading.Interlocked.CompareExchange(ref this.eh, ((AddDependencyCompletedEventHandler)(System.Delegate.Remove(adecEvent2, value))), adecEvent2);
                } while ((object)adecEvent2 != (object)adecEvent);
            }
        }
        
        public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted {
            add {
                RemoveDependencyCompletedEventHandler rdecEvent = this.ei;
                RemoveDependencyCompletedEventHandler rdecEvent2;
                do {
                    rdecEvent2 = rdecEvent;
                    rdecEvent = System.Threading.Interlocked.CompareExchange(ref this.ei, ((RemoveDependencyCompletedEventHandler)(System.Delegate.Combine(rdecEvent2, value))), rdecEvent2);
                } while ((object)rdecEvent2 != (object)rdecEvent);
            }
            remove {
                RemoveDependencyCompletedEventHandler rdecEvent = this.ei;
                RemoveDependencyCompletedEventHandler rdecEvent2;
                do {
                    rdecEvent2 = rdecEvent;
                    rdecEvent = System.Threading.Interlocked.CompareExchange(ref this.ei, ((RemoveDependencyCompletedEventHandler)(System.Delegate.Remove(rdecEvent2, value))), rdecEvent2);
                } while ((object)rdecEvent2 != (object)rdecEvent);
            }
        }
        
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler gdecEvent = this.ej;
                GetDependenciesCompletedEventHandler gdecEvent2;
                do {
                    gdecEvent2 = gdecEvent;
                    gdecEvent = System.Threading.Interlocked.CompareExchange(ref this.ej, ((GetDependenciesCompletedEventHandler)(System.Delegate.Combine(gdecEvent2, value))), gdecEvent2);
                } while ((object)gdecEvent2 != (object)gdecEvent);
            }
            remove {
                GetDependenciesCompletedEventHandler gdecEvent = this.ej;
                GetDependenciesCompletedEventHandler gdecEvent2;
                do {
                    gdecEvent2 = gdecEvent;
                    gdecEvent = System.Threading.Interlocked.CompareExchange(ref this.ej, ((GetDependenciesCompletedEventHandler)(System.Delegate.Remove(gdecEvent2, value))), gdecEvent2);
                } while ((object)gdecEvent2 != (object)gdecEvent);
            }
        }
        
        public event CreateDependencyGroupForSecretCompletedEventHandler CreateDependencyGroupForSecretCompleted {
            add {
                CreateDependencyGroupForSecretCompletedEventHandler cdgfscecEvent = this.ek;
                CreateDependencyGroupForSecretCompletedEventHandler cdgfscecEvent2;
                do {
                    cdgfscecEvent2 = cdgfscecEvent;
                    cdgfscecEvent = System.Threading.Interlocked.CompareExchange(ref this.ek, ((CreateDependencyGroupForSecretCompletedEventHandler)(System.Delegate.Combine(cdgfscecEvent2, value))), cdgfscecEvent2);
                } while ((object)cdgfscecEvent2 != (object)cdgfscecEvent);
            }
            remove {
                CreateDependencyGroupForSecretCompletedEventHandler cdgfscecEvent = this.ek;
                CreateDependencyGroupForSecretCompletedEventHandler cdgfscecEvent2;
                do {
                    cdgfscecEvent2 = cdgfscecEvent;
                    cdgfscecEvent = System.Threading.Interlocked.CompareExchange(ref this.ek, ((CreateDependencyGroupForSecretCompletedEventHandler)(System.Delegate.Remove(cdgfscecEvent2, value))), cdgfscecEvent2);
                } while ((object)cdgfscecEvent2 != (object)cdgfscecEvent);
            }
        }
    }
}
