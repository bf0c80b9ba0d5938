namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each completion event keeps its handler list in a private delegate field and changes it
        /// with a lock-free compare-and-swap loop, so handlers can be added or removed from several
        /// threads without losing an update.
        /// </summary>
        private AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompletedEvent;
        
        public event AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompleted {
            add {
                AddSecretCustomAuditCompletedEventHandler handler2;
                AddSecretCustomAuditCompletedEventHandler handler = this.AddSecretCustomAuditCompletedEvent;
                do {
                    handler2 = handler;
                    // Delegate.Combine builds a new invocation list and leaves handler2 unchanged,
                    // which is why a failed exchange can simply be retried from the returned
                    // value. Combining with null returns the other operand, so the first
                    // subscriber works when the field is empty.
                    AddSecretCustomAuditCompletedEventHandler handler3 = ((AddSecretCustomAuditCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange stores the combined list only if the field still holds the
                    // snapshot taken in handler2, and it returns the value it found; if another
                    // thread changed the field in between, the loop retries with that newer list.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCustomAuditCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removal uses the same retry loop as add, so a concurrent add and remove on this
            // event both take effect.
            remove {
                AddSecretCustomAuditCompletedEventHandler handler2;
                AddSecretCustomAuditCompletedEventHandler handler = this.AddSecretCustomAuditCompletedEvent;
                do {
                    handler2 = handler;
                    // Delegate.Remove drops the last matching occurrence of value; if value is not
                    // in the list the same list comes back and the exchange succeeds without
                    // change. Removing the only handler leaves the field null.
                    AddSecretCustomAuditCompletedEventHandler handler3 = ((AddSecretCustomAuditCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AddSecretCustomAuditCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern as AddSecretCustomAuditCompleted, with the list kept in
        /// dc.
        /// </summary>
        private UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompletedEvent;
        
        public event UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompleted {
            add {
                UpdateSecretPermissionCompletedEventHandler handler2;
                UpdateSecretPermissionCompletedEventHandler handler = this.UpdateSecretPermissionCompletedEvent;
                do {
                    handler2 = handler;
                    UpdateSecretPermissionCompletedEventHandler handler3 = ((UpdateSecretPermissionCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.UpdateSecretPermissionCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                UpdateSecretPermissionCompletedEventHandler handler2;
                UpdateSecretPermissionCompletedEventHandler handler = this.UpdateSecretPermissionCompletedEvent;
                do {
                    handler2 = handler;
                    UpdateSecretPermissionCompletedEventHandler handler3 = ((UpdateSecretPermissionCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.UpdateSecretPermissionCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in dd.
        /// </summary>
        private CheckInByKeyCompletedEventHandler CheckInByKeyCompletedEvent;
        
        public event CheckInByKeyCompletedEventHandler CheckInByKeyCompleted {
            add {
                CheckInByKeyCompletedEventHandler handler2;
                CheckInByKeyCompletedEventHandler handler = this.CheckInByKeyCompletedEvent;
                do {
                    handler2 = handler;
                    CheckInByKeyCompletedEventHandler handler3 = ((CheckInByKeyCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.CheckInByKeyCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                CheckInByKeyCompletedEventHandler handler2;
                CheckInByKeyCompletedEventHandler handler = this.CheckInByKeyCompletedEvent;
                do {
                    handler2 = handler;
                    CheckInByKeyCompletedEventHandler handler3 = ((CheckInByKeyCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.CheckInByKeyCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in de.
        /// </summary>
        private WhoAmICompletedEventHandler WhoAmICompletedEvent;
        
        public event WhoAmICompletedEventHandler WhoAmICompleted {
            add {
                WhoAmICompletedEventHandler handler2;
                WhoAmICompletedEventHandler handler = this.WhoAmICompletedEvent;
                do {
                    handler2 = handler;
                    WhoAmICompletedEventHandler handler3 = ((WhoAmICompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.WhoAmICompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                WhoAmICompletedEventHandler handler2;
                WhoAmICompletedEventHandler handler = this.WhoAmICompletedEvent;
                do {
                    handler2 = handler;
                    WhoAmICompletedEventHandler handler3 = ((WhoAmICompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.WhoAmICompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in df.
        /// </summary>
        private GetAllGroupsCompletedEventHandler GetAllGroupsCompletedEvent;
        
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted {
            add {
                GetAllGroupsCompletedEventHandler handler2;
                GetAllGroupsCompletedEventHandler handler = this.GetAllGroupsCompletedEvent;
                do {
                    handler2 = handler;
                    GetAllGroupsCompletedEventHandler handler3 = ((GetAllGroupsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetAllGroupsCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetAllGroupsCompletedEventHandler handler2;
                GetAllGroupsCompletedEventHandler handler = this.GetAllGroupsCompletedEvent;
                do {
                    handler2 = handler;
                    GetAllGroupsCompletedEventHandler handler3 = ((GetAllGroupsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetAllGroupsCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in dg.
        /// </summary>
        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompletedEvent;
        
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            add {
                AssignUserToGroupCompletedEventHandler handler2;
                AssignUserToGroupCompletedEventHandler handler = this.AssignUserToGroupCompletedEvent;
                do {
                    handler2 = handler;
                    AssignUserToGroupCompletedEventHandler handler3 = ((AssignUserToGroupCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AssignUserToGroupCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                AssignUserToGroupCompletedEventHandler handler2;
                AssignUserToGroupCompletedEventHandler handler = this.AssignUserToGroupCompletedEvent;
                do {
                    handler2 = handler;
                    AssignUserToGroupCompletedEventHandler handler3 = ((AssignUserToGroupCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AssignUserToGroupCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap pattern, with the list kept in GetSSHLoginCredentialsCompletedEvent. Each event has its own field,
        /// so subscribers to one completion are never invoked for another.
        /// </summary>
        private GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompletedEvent;
        
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            add {
                GetSSHLoginCredentialsCompletedEventHandler handler2;
                GetSSHLoginCredentialsCompletedEventHandler handler = this.GetSSHLoginCredentialsCompletedEvent;
                do {
                    handler2 = handler;
                    GetSSHLoginCredentialsCompletedEventHandler handler3 = ((GetSSHLoginCredentialsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetSSHLoginCredentialsCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetSSHLoginCredentialsCompletedEventHandler handler2;
                GetSSHLoginCredentialsCompletedEventHandler handler = this.GetSSHLoginCredentialsCompletedEvent;
                do {
                    handler2 = handler;
                    GetSSHLoginCredentialsCompletedEventHandler handler3 = ((GetSSHLoginCredentialsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetSSHLoginCredentialsCompletedEvent, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
    }
}
