namespace Daldevel.RemoteDesktopManager.SSWebService90 {
    using System.Xml.Serialization;
    using System;
    using System.Threading;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <remarks/>
        private AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompletedEvent;
        
        public event AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompleted {
            add {
                // Snapshot of the current list; the loop repeats until no other subscriber changed
                // db between this read and the write.
                AddSecretCustomAuditCompletedEventHandler addSecretCustomAuditCompletedHandler = this.AddSecretCustomAuditCompletedEvent;
                AddSecretCustomAuditCompletedEventHandler obj;
                do {
                    obj = addSecretCustomAuditCompletedHandler;
                    // Delegate.Combine never alters obj but builds a new invocation list with
                    // value appended. A null db yields just value, and a null value leaves the
                    // list as it was.
                    AddSecretCustomAuditCompletedEventHandler value2 = (AddSecretCustomAuditCompletedEventHandler) Delegate.Combine(obj, value);
                    // Publishes value2 only if db still holds the snapshot obj. CompareExchange
                    // returns what db held, so a mismatch means another add or remove got in
                    // first, and the loop retries on that newer list rather than overwriting it
                    // and dropping its handler.
                    addSecretCustomAuditCompletedHandler = Interlocked.CompareExchange<AddSecretCustomAuditCompletedEventHandler>(ref this.AddSecretCustomAuditCompletedEvent, value2, obj);
                }
                while (addSecretCustomAuditCompletedHandler != obj);
            }
            remove {
                AddSecretCustomAuditCompletedEventHandler completedEventHandler = this.AddSecretCustomAuditCompletedEvent;
                AddSecretCustomAuditCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    // Delegate.Remove drops only the last occurrence of value, so a handler added
                    // twice stays subscribed once. Removing the only handler gives null, and
                    // removing one never added returns the list unchanged, which the exchange then
                    // writes back as is.
                    AddSecretCustomAuditCompletedEventHandler value2 = (AddSecretCustomAuditCompletedEventHandler) Delegate.Remove(obj, value);
                    // Same retry rule as in add: a lost race re-runs the removal on the list the
                    // other thread wrote.
                    completedEventHandler = Interlocked.CompareExchange<AddSecretCustomAuditCompletedEventHandler>(ref this.AddSecretCustomAuditCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
        }

        /// <remarks/>
        private UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompletedEvent;
        
        public event UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompleted {
            add {
                UpdateSecretPermissionCompletedEventHandler completedEventHandler = this.UpdateSecretPermissionCompletedEvent;
                UpdateSecretPermissionCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    UpdateSecretPermissionCompletedEventHandler value2 = (UpdateSecretPermissionCompletedEventHandler) Delegate.Combine(obj, value);
                    // Same compare-and-retry as for AddSecretCustomAuditCompleted, rebuilding the
                    // combined list from the newest dc whenever another thread changed it first.
                    completedEventHandler = Interlocked.CompareExchange<UpdateSecretPermissionCompletedEventHandler>(ref this.UpdateSecretPermissionCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
            remove {
                UpdateSecretPermissionCompletedEventHandler completedEventHandler = this.UpdateSecretPermissionCompletedEvent;
                UpdateSecretPermissionCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    UpdateSecretPermissionCompletedEventHandler value2 = (UpdateSecretPermissionCompletedEventHandler) Delegate.Remove(obj, value);
                    completedEventHandler = Interlocked.CompareExchange<UpdateSecretPermissionCompletedEventHandler>(ref this.UpdateSecretPermissionCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
        }

        /// <remarks/>
        private CheckInByKeyCompletedEventHandler CheckInByKeyCompletedEvent;
        
        public event CheckInByKeyCompletedEventHandler CheckInByKeyCompleted {
            add {
                CheckInByKeyCompletedEventHandler completedEventHandler = this.CheckInByKeyCompletedEvent;
                CheckInByKeyCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    CheckInByKeyCompletedEventHandler value2 = (CheckInByKeyCompletedEventHandler) Delegate.Combine(obj, value);
                    // As above for dd: only a write that finds the snapshot unchanged ends the
                    // loop.
                    completedEventHandler = Interlocked.CompareExchange<CheckInByKeyCompletedEventHandler>(ref this.CheckInByKeyCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
            remove {
                CheckInByKeyCompletedEventHandler completedEventHandler = this.CheckInByKeyCompletedEvent;
                CheckInByKeyCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    CheckInByKeyCompletedEventHandler value2 = (CheckInByKeyCompletedEventHandler) Delegate.Remove(obj, value);
                    completedEventHandler = Interlocked.CompareExchange<CheckInByKeyCompletedEventHandler>(ref this.CheckInByKeyCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
        }

        /// <remarks/>
        private WhoAmICompletedEventHandler WhoAmICompletedEvent;
        
        public event WhoAmICompletedEventHandler WhoAmICompleted {
            add {
                WhoAmICompletedEventHandler completedEventHandler = this.WhoAmICompletedEvent;
                WhoAmICompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    WhoAmICompletedEventHandler value2 = (WhoAmICompletedEventHandler) Delegate.Combine(obj, value);
                    // As above for de; a handler added twice here is invoked twice per completion.
                    completedEventHandler = Interlocked.CompareExchange<WhoAmICompletedEventHandler>(ref this.WhoAmICompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
            remove {
                WhoAmICompletedEventHandler completedEventHandler = this.WhoAmICompletedEvent;
                WhoAmICompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    WhoAmICompletedEventHandler value2 = (WhoAmICompletedEventHandler) Delegate.Remove(obj, value);
                    completedEventHandler = Interlocked.CompareExchange<WhoAmICompletedEventHandler>(ref this.WhoAmICompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
        }

        /// <remarks/>
        private GetAllGroupsCompletedEventHandler GetAllGroupsCompletedEvent;
        
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted {
            add {
                GetAllGroupsCompletedEventHandler completedEventHandler = this.GetAllGroupsCompletedEvent;
                GetAllGroupsCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    GetAllGroupsCompletedEventHandler value2 = (GetAllGroupsCompletedEventHandler) Delegate.Combine(obj, value);
                    // As above for df: combine on the latest list, retry if the exchange saw a
                    // different one.
                    completedEventHandler = Interlocked.CompareExchange<GetAllGroupsCompletedEventHandler>(ref this.GetAllGroupsCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
            remove {
                GetAllGroupsCompletedEventHandler completedEventHandler = this.GetAllGroupsCompletedEvent;
                GetAllGroupsCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    GetAllGroupsCompletedEventHandler value2 = (GetAllGroupsCompletedEventHandler) Delegate.Remove(obj, value);
                    completedEventHandler = Interlocked.CompareExchange<GetAllGroupsCompletedEventHandler>(ref this.GetAllGroupsCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
        }

        /// <remarks/>
        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompletedEvent;
        
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            add {
                AssignUserToGroupCompletedEventHandler completedEventHandler = this.AssignUserToGroupCompletedEvent;
                AssignUserToGroupCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    AssignUserToGroupCompletedEventHandler value2 = (AssignUserToGroupCompletedEventHandler) Delegate.Combine(obj, value);
                    // As above for dg: a concurrent change forces another pass instead of losing a
                    // subscriber.
                    completedEventHandler = Interlocked.CompareExchange<AssignUserToGroupCompletedEventHandler>(ref this.AssignUserToGroupCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
            remove {
                AssignUserToGroupCompletedEventHandler completedEventHandler = this.AssignUserToGroupCompletedEvent;
                AssignUserToGroupCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    AssignUserToGroupCompletedEventHandler value2 = (AssignUserToGroupCompletedEventHandler) Delegate.Remove(obj, value);
                    completedEventHandler = Interlocked.CompareExchange<AssignUserToGroupCompletedEventHandler>(ref this.AssignUserToGroupCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
        }
        
        /// <remarks/>
        private GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompletedEvent;
        
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            add {
                GetSSHLoginCredentialsCompletedEventHandler completedEventHandler = this.GetSSHLoginCredentialsCompletedEvent;
                GetSSHLoginCredentialsCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    GetSSHLoginCredentialsCompletedEventHandler value2 = (GetSSHLoginCredentialsCompletedEventHandler) Delegate.Combine(obj, value);
                    // As above: combine on the latest list, retry if the exchange saw a
                    // different one.
                    completedEventHandler = Interlocked.CompareExchange<GetSSHLoginCredentialsCompletedEventHandler>(ref this.GetSSHLoginCredentialsCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
            remove {
                GetSSHLoginCredentialsCompletedEventHandler completedEventHandler = this.GetSSHLoginCredentialsCompletedEvent;
                GetSSHLoginCredentialsCompletedEventHandler obj;
                do {
                    obj = completedEventHandler;
                    GetSSHLoginCredentialsCompletedEventHandler value2 = (GetSSHLoginCredentialsCompletedEventHandler) Delegate.Remove(obj, value);
                    // Removal follows the same rule as for AddSecretCustomAuditCompleted: last
                    // occurrence only, and null once no handler remains.
                    completedEventHandler = Interlocked.CompareExchange<GetSSHLoginCredentialsCompletedEventHandler>(ref this.GetSSHLoginCredentialsCompletedEvent, value2, obj);
                }
                while (completedEventHandler != obj);
            }
        }
    }
}
