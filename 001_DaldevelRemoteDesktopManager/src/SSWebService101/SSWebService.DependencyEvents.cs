namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedResultBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument2[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserScript[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Backing store for the event. It holds an immutable delegate list, or null when nobody is
        /// subscribed, and the accessors below only ever replace it whole.
        /// </summary>
        private SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompletedEvent;
        
        /// <summary>
        /// Subscribing and unsubscribing take no lock. Each accessor builds a new list and
        /// publishes it with a compare-and-swap, so concurrent callers never lose one another's
        /// handler.
        /// </summary>
        public event SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted {
            add {
                // This is a snapshot. Another thread may replace the field before the exchange,
                // and the loop detects that.
                SetCheckOutEnabledCompletedEventHandler current = this.SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler previous;
                // Retry until the exchange reports that the field still held the snapshot. For
                // example, two racing adds both end up in the list, because the loser rebuilds
                // from the winner's list. The casts to object in the loop test make it compare
                // references, which is what the exchange compares.
                do {
                    previous = current;
                    // Combine builds a fresh list and leaves the snapshot as it was. The exchange
                    // writes that list only if the field still equals the snapshot, and it always
                    // returns the field's prior value. A null value combines to the snapshot
                    // itself.
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetCheckOutEnabledCompletedEvent, ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
            // Unsubscribing uses the same retry scheme, with Remove in place of Combine.
            remove {
                SetCheckOutEnabledCompletedEventHandler current = this.SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value's invocation list. If value is not
                    // subscribed, the snapshot comes back unchanged and the same reference is
                    // written back. Removing the only handler leaves the field null.
                    current = System.Threading.Interlocked.CompareExchange(ref this.SetCheckOutEnabledCompletedEvent, ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
        }
        
        /// <summary>
        /// Each event has its own field, so the handler lists of different calls never mix.
        /// </summary>
        private ImportXMLCompletedEventHandler ImportXMLCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free add and remove as SetCheckOutEnabledCompleted.
        /// </summary>
        public event ImportXMLCompletedEventHandler ImportXMLCompleted {
            add {
                ImportXMLCompletedEventHandler current = this.ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, ((ImportXMLCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
            remove {
                ImportXMLCompletedEventHandler current = this.ImportXMLCompletedEvent;
                ImportXMLCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ImportXMLCompletedEvent, ((ImportXMLCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
        }
        
        private GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEvent;
        
        /// <summary>
        /// Uses the same compare-and-swap accessors. A handler added twice is called twice, and
        /// each remove takes off one copy.
        /// </summary>
        public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted {
            add {
                GetSecretAuditCompletedEventHandler current = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretAuditCompletedEvent, ((GetSecretAuditCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
            remove {
                GetSecretAuditCompletedEventHandler current = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetSecretAuditCompletedEvent, ((GetSecretAuditCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
        }
        
        private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free accessors as the events above.
        /// </summary>
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler current = this.AddDependencyCompletedEvent;
                AddDependencyCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, ((AddDependencyCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
            remove {
                AddDependencyCompletedEventHandler current = this.AddDependencyCompletedEvent;
                AddDependencyCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, ((AddDependencyCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
        }
        
        private RemoveDependencyCompletedEventHandler RemoveDependencyCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free accessors as the events above.
        /// </summary>
        public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted {
            add {
                RemoveDependencyCompletedEventHandler current = this.RemoveDependencyCompletedEvent;
                RemoveDependencyCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyCompletedEvent, ((RemoveDependencyCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
            remove {
                RemoveDependencyCompletedEventHandler current = this.RemoveDependencyCompletedEvent;
                RemoveDependencyCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyCompletedEvent, ((RemoveDependencyCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
        }
        
        private GetDependenciesCompletedEventHandler GetDependenciesCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free accessors as the events above.
        /// </summary>
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler current = this.GetDependenciesCompletedEvent;
                GetDependenciesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, ((GetDependenciesCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
            remove {
                GetDependenciesCompletedEventHandler current = this.GetDependenciesCompletedEvent;
                GetDependenciesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, ((GetDependenciesCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
        }
        
        private CreateDependencyGroupForSecretCompletedEventHandler CreateDependencyGroupForSecretCompletedEvent;
        
        /// <summary>
        /// Uses the same lock-free accessors. The field stays null until the first handler is
        /// added.
        /// </summary>
        public event CreateDependencyGroupForSecretCompletedEventHandler CreateDependencyGroupForSecretCompleted {
            add {
                CreateDependencyGroupForSecretCompletedEventHandler current = this.CreateDependencyGroupForSecretCompletedEvent;
                CreateDependencyGroupForSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateDependencyGroupForSecretCompletedEvent, ((CreateDependencyGroupForSecretCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
            remove {
                CreateDependencyGroupForSecretCompletedEventHandler current = this.CreateDependencyGroupForSecretCompletedEvent;
                CreateDependencyGroupForSecretCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.CreateDependencyGroupForSecretCompletedEvent, ((CreateDependencyGroupForSecretCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while ((object)previous != (object)current);
            }
        }
    }
}
