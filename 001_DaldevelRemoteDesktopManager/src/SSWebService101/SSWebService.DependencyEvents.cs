namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedResultBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument2[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserScript[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompletedEvent;
        
        public event SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted {
            add {
                SetCheckOutEnabledCompletedEventHandler scoecEvent = this.SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler scoecEvent2;
                do {
                    scoecEvent2 = scoecEvent;
                    scoecEvent = System.Threading.Interlocked.CompareExchange(ref this.SetCheckOutEnabledCompletedEvent, ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Combine(scoecEvent2, value))), scoecEvent2);
                } while ((object)scoecEvent2 != (object)scoecEvent);
            }
            remove {
                SetCheckOutEnabledCompletedEventHandler scoecEvent = this.SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler scoecEvent2;
                do {
                    scoecEvent2 = scoecEvent;
                    scoecEvent = System.Threading.Interlocked.CompareExchange(ref this.SetCheckOutEnabledCompletedEvent, ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Remove(scoecEvent2, value))), scoecEvent2);
                } while ((object)scoecEvent2 != (object)scoecEvent);
            }
        }
        
        private ImportXMLCompletedEventHandler ImportXMLCompletedEvent;
        
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler icecEvent = this.ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler icecEvent2;
                do {
                    icecEvent2 = icecEvent;
                    icecEvent = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, ((ImportXMLCompletedEventHandler)(System.Delegate.Combine(icecEvent2, value))), icecEvent2);
                } while ((object)icecEvent2 != (object)icecEvent);
            }
            remove {
                ImportXMLCompletedEventHandler icecEvent = this.ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler icecEvent2;
                do {
                    icecEvent2 = icecEvent;
                    icecEvent = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, ((ImportXMLCompletedEventHandler)(System.Delegate.Remove(icecEvent2, value))), icecEvent2);
                } while ((object)icecEvent2 != (object)icecEvent);
            }
        }
        
        private GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEvent;
        
        public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted {
            add {
                GetSecretAuditCompletedEventHandler gsaecEvent = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler gsaecEvent2;
                do {
                    gsaecEvent2 = gsaecEvent;
                    gsaecEvent = System.Threading.Interlocked.CompareExchange(ref this.GetSecretAuditCompletedEvent, ((GetSecretAuditCompletedEventHandler)(System.Delegate.Combine(gsaecEvent2, value))), gsaecEvent2);
                } while ((object)gsaecEvent2 != (object)gsaecEvent);
            }
            remove {
                GetSecretAuditCompletedEventHandler gsaecEvent = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler gsaecEvent2;
                do {
                    gsaecEvent2 = gsaecEvent;
                    gsaecEvent = System.Threading.Interlocked.CompareExchange(ref this.GetSecretAuditCompletedEvent, ((GetSecretAuditCompletedEventHandler)(System.Delegate.Remove(gsaecEvent2, value))), gsaecEvent2);
                } while ((object)gsaecEvent2 != (object)gsaecEvent);
            }
        }
        
        private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;
        
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler adecEvent = this.AddDependencyCompletedEvent;
                AddDependencyCompletedEventHandler adecEvent2;
                do {
                    adecEvent2 = adecEvent;
                    adecEvent = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, ((AddDependencyCompletedEventHandler)(System.Delegate.Combine(adecEvent2, value))), adecEvent2);
                } while ((object)adecEvent2 != (object)adecEvent);
            }
            remove {
                AddDependencyCompletedEventHandler adecEvent = this.AddDependencyCompletedEvent;
                AddDependencyCompletedEventHandler adecEvent2;
                do {
                    adecEvent2 = adecEvent;
                    adecEvent = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, ((AddDependencyCompletedEventHandler)(System.Delegate.Remove(adecEvent2, value))), adecEvent2);
                } while ((object)adecEvent2 != (object)adecEvent);
            }
        }
        
        private RemoveDependencyCompletedEventHandler RemoveDependencyCompletedEvent;
        
        public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted {
            add {
                RemoveDependencyCompletedEventHandler rdecEvent = this.RemoveDependencyCompletedEvent;
                RemoveDependencyCompletedEventHandler rdecEvent2;
                do {
                    rdecEvent2 = rdecEvent;
                    rdecEvent = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyCompletedEvent, ((RemoveDependencyCompletedEventHandler)(System.Delegate.Combine(rdecEvent2, value))), rdecEvent2);
                } while ((object)rdecEvent2 != (object)rdecEvent);
            }
            remove {
                RemoveDependencyCompletedEventHandler rdecEvent = this.RemoveDependencyCompletedEvent;
                RemoveDependencyCompletedEventHandler rdecEvent2;
                do {
                    rdecEvent2 = rdecEvent;
                    rdecEvent = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyCompletedEvent, ((RemoveDependencyCompletedEventHandler)(System.Delegate.Remove(rdecEvent2, value))), rdecEvent2);
                } while ((object)rdecEvent2 != (object)rdecEvent);
            }
        }
        
        private GetDependenciesCompletedEventHandler GetDependenciesCompletedEvent;
        
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler gdecEvent = this.GetDependenciesCompletedEvent;
                GetDependenciesCompletedEventHandler gdecEvent2;
                do {
                    gdecEvent2 = gdecEvent;
                    gdecEvent = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, ((GetDependenciesCompletedEventHandler)(System.Delegate.Combine(gdecEvent2, value))), gdecEvent2);
                } while ((object)gdecEvent2 != (object)gdecEvent);
            }
            remove {
                GetDependenciesCompletedEventHandler gdecEvent = this.GetDependenciesCompletedEvent;
                GetDependenciesCompletedEventHandler gdecEvent2;
                do {
                    gdecEvent2 = gdecEvent;
                    gdecEvent = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, ((GetDependenciesCompletedEventHandler)(System.Delegate.Remove(gdecEvent2, value))), gdecEvent2);
                } while ((object)gdecEvent2 != (object)gdecEvent);
            }
        }
        
        private CreateDependencyGroupForSecretCompletedEventHandler CreateDependencyGroupForSecretCompletedEvent;
        
        public event CreateDependencyGroupForSecretCompletedEventHandler CreateDependencyGroupForSecretCompleted {
            add {
                CreateDependencyGroupForSecretCompletedEventHandler cdgfscecEvent = this.CreateDependencyGroupForSecretCompletedEvent;
                CreateDependencyGroupForSecretCompletedEventHandler cdgfscecEvent2;
                do {
                    cdgfscecEvent2 = cdgfscecEvent;
                    cdgfscecEvent = System.Threading.Interlocked.CompareExchange(ref this.CreateDependencyGroupForSecretCompletedEvent, ((CreateDependencyGroupForSecretCompletedEventHandler)(System.Delegate.Combine(cdgfscecEvent2, value))), cdgfscecEvent2);
                } while ((object)cdgfscecEvent2 != (object)cdgfscecEvent);
            }
            remove {
                CreateDependencyGroupForSecretCompletedEventHandler cdgfscecEvent = this.CreateDependencyGroupForSecretCompletedEvent;
                CreateDependencyGroupForSecretCompletedEventHandler cdgfscecEvent2;
                do {
                    cdgfscecEvent2 = cdgfscecEvent;
                    cdgfscecEvent = System.Threading.Interlocked.CompareExchange(ref this.CreateDependencyGroupForSecretCompletedEvent, ((CreateDependencyGroupForSecretCompletedEventHandler)(System.Delegate.Remove(cdgfscecEvent2, value))), cdgfscecEvent2);
                } while ((object)cdgfscecEvent2 != (object)cdgfscecEvent);
            }
        }
    }
}
