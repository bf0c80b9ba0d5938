namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System;


    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing field for RemoveDependencyCompleted; null means no subscribers. It is only ever
        /// replaced as a whole through Interlocked.CompareExchange in the accessors, never mutated
        /// in place, because delegates are immutable.
        /// </summary>
        private RemoveDependencyCompletedEventHandler RemoveDependencyCompletedEvent;
        
        /// <summary>
        /// Backing field for GetDependenciesCompleted; null when nothing is subscribed, replaced
        /// atomically by the accessors below.
        /// </summary>
        private GetDependenciesCompletedEventHandler GetDependenciesCompletedEvent;
        
        /// <summary>
        /// Backing field for AddDependencyCompleted; null when nothing is subscribed, replaced
        /// atomically by the accessors below.
        /// </summary>
        private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;
        
        /// <summary>
        /// Backing field for CreateDependencyGroupForSecretCompleted; null when nothing is
        /// subscribed, replaced atomically by the accessors below.
        /// </summary>
        private CreateDependencyGroupForSecretCompletedEventHandler CreateDependencyGroupForSecretCompletedEvent;

        /// <summary>
        /// Backing field for GetDependencyGroupsForSecretCompleted; null when nothing is
        /// subscribed, replaced atomically by the accessors below.
        /// </summary>
        private GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompletedEvent;
        
        /// <summary>
        /// Backing field for UpdateDependencyGroupForSecretCompleted; null when nothing is
        /// subscribed, replaced atomically by the accessors below.
        /// </summary>
        private UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompletedEvent;
     
        /// <summary>
        /// Backing field for RemoveDependencyGroupForSecretCompleted; null when nothing is
        /// subscribed, replaced atomically by the accessors below.
        /// </summary>
        private RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompletedEvent;       
        
        /// <summary>
        /// Custom accessors give lock-free thread-safe subscription: each add or remove builds a
        /// new invocation list and publishes it only if no other thread changed the field in
        /// between. The same pattern repeats for every event in this class.
        /// </summary>
        public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted {
            add {
                RemoveDependencyCompletedEventHandler handler2;
                // Take one snapshot of the field; the loop works from this local copy, not from
                // repeated reads of the field.
                RemoveDependencyCompletedEventHandler removeDependencyCompleted = this.RemoveDependencyCompletedEvent;
                do {
                    handler2 = removeDependencyCompleted;
                    // Delegate.Combine returns a new delegate and leaves handler2 untouched. If
                    // handler2 is null the result is just value; if value is null the result is
                    // handler2, so adding null changes nothing. Adding the same handler twice puts
                    // it in the list twice, and it will then be called twice.
                    RemoveDependencyCompletedEventHandler handler3 = (RemoveDependencyCompletedEventHandler) System.Delegate.Combine(handler2, value);
                    // Writes handler3 only if the field still holds handler2, and always returns
                    // what the field held. If another thread subscribed or unsubscribed in
                    // between, the return differs from handler2, nothing is written, and the loop
                    // retries with that newer value, so no concurrent change is lost.
                    removeDependencyCompleted = System.Threading.Interlocked.CompareExchange<RemoveDependencyCompletedEventHandler>(ref this.RemoveDependencyCompletedEvent, handler3, handler2);
                }
                while ((object) removeDependencyCompleted != (object) handler2);
            }
            remove {
                RemoveDependencyCompletedEventHandler handler2;
                RemoveDependencyCompletedEventHandler removeDependencyCompleted = this.RemoveDependencyCompletedEvent;
                do {
                    handler2 = removeDependencyCompleted;
                    // Delegate.Remove takes out only the last occurrence of value. If value was
                    // never subscribed, or is null, handler2 comes back unchanged and the exchange
                    // is a no-op. Removing the only handler yields null, putting the event back to
                    // having no subscribers.
                    RemoveDependencyCompletedEventHandler handler3 = (RemoveDependencyCompletedEventHandler) System.Delegate.Remove(handler2, value);
                    // Same retry rule as in add: a concurrent change makes the exchange fail, and
                    // the removal is recomputed against the list that is now current.
                    removeDependencyCompleted = System.Threading.Interlocked.CompareExchange<RemoveDependencyCompletedEventHandler>(ref this.RemoveDependencyCompletedEvent, handler3, handler2);
                }
                while ((object) removeDependencyCompleted != (object) handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription as RemoveDependencyCompleted; duplicates add twice,
        /// and remove drops the last match.
        /// </summary>
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler handler2;
                GetDependenciesCompletedEventHandler getDependenciesCompleted = this.GetDependenciesCompletedEvent;
                do {
                    handler2 = getDependenciesCompleted;
                    GetDependenciesCompletedEventHandler handler3 = (GetDependenciesCompletedEventHandler) System.Delegate.Combine(handler2, value);
                    getDependenciesCompleted = System.Threading.Interlocked.CompareExchange<GetDependenciesCompletedEventHandler>(ref this.GetDependenciesCompletedEvent, handler3, handler2);
                }
                while ((object) getDependenciesCompleted != (object) handler2);
            }
            remove {
                GetDependenciesCompletedEventHandler handler2;
                GetDependenciesCompletedEventHandler getDependenciesCompleted = this.GetDependenciesCompletedEvent;
                do {
                    handler2 = getDependenciesCompleted;
                    GetDependenciesCompletedEventHandler handler3 = (GetDependenciesCompletedEventHandler) System.Delegate.Remove(handler2, value);
                    getDependenciesCompleted = System.Threading.Interlocked.CompareExchange<GetDependenciesCompletedEventHandler>(ref this.GetDependenciesCompletedEvent, handler3, handler2);
                }
                while ((object) getDependenciesCompleted != (object) handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription as RemoveDependencyCompleted; a raiser should copy
        /// the field to a local and null-check it once, since it may become null at any time.
        /// </summary>
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler handler2;
                AddDependencyCompletedEventHandler addDependencyCompleted = this.AddDependencyCompletedEvent;
                do {
                    handler2 = addDependencyCompleted;
                    AddDependencyCompletedEventHandler handler3 = (AddDependencyCompletedEventHandler) System.Delegate.Combine(handler2, value);
                    addDependencyCompleted = System.Threading.Interlocked.CompareExchange<AddDependencyCompletedEventHandler>(ref this.AddDependencyCompletedEvent, handler3, handler2);
                }
                while ((object) addDependencyCompleted != (object) handler2);
            }
            remove {
                AddDependencyCompletedEventHandler handler2;
                AddDependencyCompletedEventHandler addDependencyCompleted = this.AddDependencyCompletedEvent;
                do {
                    handler2 = addDependencyCompleted;
                    AddDependencyCompletedEventHandler handler3 = (AddDependencyCompletedEventHandler) System.Delegate.Remove(handler2, value);
                    addDependencyCompleted = System.Threading.Interlocked.CompareExchange<AddDependencyCompletedEventHandler>(ref this.AddDependencyCompletedEvent, handler3, handler2);
                }
                while ((object) addDependencyCompleted != (object) handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription as RemoveDependencyCompleted, over
        /// CreateDependencyGroupForSecretCompletedEvent.
        /// </summary>
        public event CreateDependencyGroupForSecretCompletedEventHandler CreateDependencyGroupForSecretCompleted {
            add {
                CreateDependencyGroupForSecretCompletedEventHandler handler2;
                CreateDependencyGroupForSecretCompletedEventHandler createDependencyGroupForSecretCompleted = this.CreateDependencyGroupForSecretCompletedEvent;
                do {
                    handler2 = createDependencyGroupForSecretCompleted;
                    CreateDependencyGroupForSecretCompletedEventHandler handler3 = (CreateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(handler2, value);
                    createDependencyGroupForSecretCompleted = System.Threading.Interlocked.CompareExchange<CreateDependencyGroupForSecretCompletedEventHandler>(ref this.CreateDependencyGroupForSecretCompletedEvent, handler3, handler2);
                }
                while ((object) createDependencyGroupForSecretCompleted != (object) handler2);
            }
            remove {
                CreateDependencyGroupForSecretCompletedEventHandler handler2;
                CreateDependencyGroupForSecretCompletedEventHandler createDependencyGroupForSecretCompleted = this.CreateDependencyGroupForSecretCompletedEvent;
                do {
                    handler2 = createDependencyGroupForSecretCompleted;
                    CreateDependencyGroupForSecretCompletedEventHandler handler3 = (CreateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(handler2, value);
                    createDependencyGroupForSecretCompleted = System.Threading.Interlocked.CompareExchange<CreateDependencyGroupForSecretCompletedEventHandler>(ref this.CreateDependencyGroupForSecretCompletedEvent, handler3, handler2);
                }
                while ((object) createDependencyGroupForSecretCompleted != (object) handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription as RemoveDependencyCompleted, over
        /// GetDependencyGroupsForSecretCompletedEvent.
        /// </summary>
        public event GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompleted {
            add {
                GetDependencyGroupsForSecretCompletedEventHandler handler2;
                GetDependencyGroupsForSecretCompletedEventHandler getDependencyGroupsForSecretCompleted = this.GetDependencyGroupsForSecretCompletedEvent;
                do {
                    handler2 = getDependencyGroupsForSecretCompleted;
                    GetDependencyGroupsForSecretCompletedEventHandler handler3 = (GetDependencyGroupsForSecretCompletedEventHandler) System.Delegate.Combine(handler2, value);
                    getDependencyGroupsForSecretCompleted = System.Threading.Interlocked.CompareExchange<GetDependencyGroupsForSecretCompletedEventHandler>(ref this.GetDependencyGroupsForSecretCompletedEvent, handler3, handler2);
                }
                while ((object) getDependencyGroupsForSecretCompleted != (object) handler2);
            }
            remove {
                GetDependencyGroupsForSecretCompletedEventHandler handler2;
                GetDependencyGroupsForSecretCompletedEventHandler getDependencyGroupsForSecretCompleted = this.GetDependencyGroupsForSecretCompletedEvent;
                do {
                    handler2 = getDependencyGroupsForSecretCompleted;
                    GetDependencyGroupsForSecretCompletedEventHandler handler3 = (GetDependencyGroupsForSecretCompletedEventHandler) System.Delegate.Remove(handler2, value);
                    getDependencyGroupsForSecretCompleted = System.Threading.Interlocked.CompareExchange<GetDependencyGroupsForSecretCompletedEventHandler>(ref this.GetDependencyGroupsForSecretCompletedEvent, handler3, handler2);
                }
                while ((object) getDependencyGroupsForSecretCompleted != (object) handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription as RemoveDependencyCompleted, over
        /// UpdateDependencyGroupForSecretCompletedEvent.
        /// </summary>
        public event UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompleted {
            add {
                UpdateDependencyGroupForSecretCompletedEventHandler handler2;
                UpdateDependencyGroupForSecretCompletedEventHandler updateDependencyGroupForSecretCompleted = this.UpdateDependencyGroupForSecretCompletedEvent;
                do {
                    handler2 = updateDependencyGroupForSecretCompleted;
                    UpdateDependencyGroupForSecretCompletedEventHandler handler3 = (UpdateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(handler2, value);
                    updateDependencyGroupForSecretCompleted = System.Threading.Interlocked.CompareExchange<UpdateDependencyGroupForSecretCompletedEventHandler>(ref this.UpdateDependencyGroupForSecretCompletedEvent, handler3, handler2);
                }
                while ((object) updateDependencyGroupForSecretCompleted != (object) handler2);
            }
            remove {
                UpdateDependencyGroupForSecretCompletedEventHandler handler2;
                UpdateDependencyGroupForSecretCompletedEventHandler updateDependencyGroupForSecretCompleted = this.UpdateDependencyGroupForSecretCompletedEvent;
                do {
                    handler2 = updateDependencyGroupForSecretCompleted;
                    UpdateDependencyGroupForSecretCompletedEventHandler handler3 = (UpdateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(handler2, value);
                    updateDependencyGroupForSecretCompleted = System.Threading.Interlocked.CompareExchange<UpdateDependencyGroupForSecretCompletedEventHandler>(ref this.UpdateDependencyGroupForSecretCompletedEvent, handler3, handler2);
                }
                while ((object) updateDependencyGroupForSecretCompleted != (object) handler2);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription as RemoveDependencyCompleted, over
        /// RemoveDependencyGroupForSecretCompletedEvent.
        /// </summary>
        public event RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompleted {
            add {
                RemoveDependencyGroupForSecretCompletedEventHandler handler2;
                RemoveDependencyGroupForSecretCompletedEventHandler removeDependencyGroupForSecretCompleted = this.RemoveDependencyGroupForSecretCompletedEvent;
                do {
                    handler2 = removeDependencyGroupForSecretCompleted;
                    RemoveDependencyGroupForSecretCompletedEventHandler handler3 = (RemoveDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(handler2, value);
                    removeDependencyGroupForSecretCompleted = System.Threading.Interlocked.CompareExchange<RemoveDependencyGroupForSecretCompletedEventHandler>(ref this.RemoveDependencyGroupForSecretCompletedEvent, handler3, handler2);
                }
                while ((object) removeDependencyGroupForSecretCompleted != (object) handler2);
            }
            remove {
                RemoveDependencyGroupForSecretCompletedEventHandler handler2;
                RemoveDependencyGroupForSecretCompletedEventHandler removeDependencyGroupForSecretCompleted = this.RemoveDependencyGroupForSecretCompletedEvent;
                do {
                    handler2 = removeDependencyGroupForSecretCompleted;
                    RemoveDependencyGroupForSecretCompletedEventHandler handler3 = (RemoveDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(handler2, value);
                    removeDependencyGroupForSecretCompleted = System.Threading.Interlocked.CompareExchange<RemoveDependencyGroupForSecretCompletedEventHandler>(ref this.RemoveDependencyGroupForSecretCompletedEvent, handler3, handler2);
                }
                while ((object) removeDependencyGroupForSecretCompleted != (object) handler2);
            }
        }
    }

}
