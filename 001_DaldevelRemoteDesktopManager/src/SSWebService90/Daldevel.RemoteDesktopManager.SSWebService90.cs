/*
 * Lets callers subscribe to and unsubscribe from seven completion events on a partial SOAP HTTP
 * client class, each kept as a multicast delegate in its own private field. Every add and remove
 * accessor runs the same compare-and-swap loop. It reads the field and builds a new delegate from
 * it. It then publishes that delegate with Interlocked.CompareExchange only if the field still
 * holds what was read, and otherwise retries with the newer value. Delegates are immutable, so a
 * reader that copies a field sees a complete handler list, never a half-updated one.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService90 {
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here keeps its handler list in a private field and updates it lock-free, so
        /// subscribers on different threads can add or remove at the same time without losing each
        /// other's handlers. This event uses the field GetSecretAuditCompletedEvent.
        /// </summary>
        private GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEvent;
        
        /// <summary>
        /// Custom accessors replace the compiler's default field-like event so the field can be
        /// updated with the retry loop below; the field stays null while nobody is subscribed.
        /// </summary>
        public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted {
            add {
                // Snapshot taken once before the loop; later passes reuse the value
                // CompareExchange hands back instead of rereading the field.
                GetSecretAuditCompletedEventHandler handler = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler comparand;
                // Each pass ends with the value the field held at its exchange; the loop exits
                // only when that value is the comparand the pass built on, which means updated
                // really was stored.
                do {
                    // comparand records exactly the delegate this pass builds on; the exchange
                    // succeeds only if the field is still this same reference.
                    comparand = handler;
                    // Combine returns a new delegate and leaves comparand untouched, so a failed
                    // exchange wastes only this object. With comparand null the result is value
                    // itself; with value null it is comparand. Adding the same handler twice
                    // appends it twice, and it then runs twice. The cast is needed because Combine
                    // returns the base Delegate type.
                    GetSecretAuditCompletedEventHandler updated = ((GetSecretAuditCompletedEventHandler)(System.Delegate.Combine(comparand, value)));
                    // CompareExchange writes updated only if the field still equals comparand, and
                    // returns what the field held just before. Example: the field holds A, and two
                    // threads both read A, building A+B and A+C. The first exchange returns A and
                    // succeeds. The second returns A+B, which differs from its comparand, so that
                    // thread loops, builds A+B+C and succeeds.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetSecretAuditCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
            // Remove mirrors add with the same retry loop, so a concurrent add and remove on this
            // event cannot overwrite each other.
            remove {
                GetSecretAuditCompletedEventHandler handler = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    // Remove drops the last occurrence of value's invocation list from comparand.
                    // If value is not subscribed, the result is comparand itself and the exchange
                    // stores the same reference again. If value was the only handler, the result
                    // is null and the event returns to its empty state. With a handler added
                    // twice, one remove leaves one copy.
                    GetSecretAuditCompletedEventHandler updated = ((GetSecretAuditCompletedEventHandler)(System.Delegate.Remove(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetSecretAuditCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
        }
        
        /// <summary>
        /// The same lock-free add and remove pattern as GetSecretAuditCompleted, backed by the
        /// field AddDependencyCompletedEvent.
        /// </summary>
        private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;
        
        /// <summary>
        /// All fourteen accessors in this class share one loop shape, so any change to it belongs
        /// in each of them.
        /// </summary>
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler handler = this.AddDependencyCompletedEvent;
                AddDependencyCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    AddDependencyCompletedEventHandler updated = ((AddDependencyCompletedEventHandler)(System.Delegate.Combine(comparand, value)));
                    // The loop retries only when another thread changed
                    // AddDependencyCompletedEvent between the read and the exchange; without
                    // contention it runs once.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
            remove {
                AddDependencyCompletedEventHandler handler = this.AddDependencyCompletedEvent;
                AddDependencyCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    // Removing a handler that was never added leaves AddDependencyCompletedEvent
                    // holding the same delegate.
                    AddDependencyCompletedEventHandler updated = ((AddDependencyCompletedEventHandler)(System.Delegate.Remove(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AddDependencyCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
        }
        
        /// <summary>
        /// The same lock-free add and remove pattern, backed by the field RemoveDependencyCompletedEvent.
        /// </summary>
        private RemoveDependencyCompletedEventHandler RemoveDependencyCompletedEvent;
        
        public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted {
            add {
                RemoveDependencyCompletedEventHandler handler = this.RemoveDependencyCompletedEvent;
                RemoveDependencyCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    RemoveDependencyCompletedEventHandler updated = ((RemoveDependencyCompletedEventHandler)(System.Delegate.Combine(comparand, value)));
                    // A failed exchange means another thread changed
                    // RemoveDependencyCompletedEvent first; the retry rebuilds from the value it
                    // returned, so neither subscription is lost.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
            remove {
                RemoveDependencyCompletedEventHandler handler = this.RemoveDependencyCompletedEvent;
                RemoveDependencyCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    RemoveDependencyCompletedEventHandler updated = ((RemoveDependencyCompletedEventHandler)(System.Delegate.Remove(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
        }
        
        /// <summary>
        /// The same lock-free add and remove pattern, backed by the field GetDependenciesCompletedEvent.
        /// </summary>
        private GetDependenciesCompletedEventHandler GetDependenciesCompletedEvent;
        
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler handler = this.GetDependenciesCompletedEvent;
                GetDependenciesCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    // Combining onto a null GetDependenciesCompletedEvent yields value alone, so
                    // the first subscriber needs no special case.
                    GetDependenciesCompletedEventHandler updated = ((GetDependenciesCompletedEventHandler)(System.Delegate.Combine(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
            remove {
                GetDependenciesCompletedEventHandler handler = this.GetDependenciesCompletedEvent;
                GetDependenciesCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    // Once its last handler is removed, GetDependenciesCompletedEvent is null
                    // again, the same state as before any subscription.
                    GetDependenciesCompletedEventHandler updated = ((GetDependenciesCompletedEventHandler)(System.Delegate.Remove(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetDependenciesCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
        }
        
        /// <summary>
        /// The same lock-free add and remove pattern, backed by the field GetAgentsCompletedEvent.
        /// </summary>
        private GetAgentsCompletedEventHandler GetAgentsCompletedEvent;
        
        public event GetAgentsCompletedEventHandler GetAgentsCompleted {
            add {
                GetAgentsCompletedEventHandler handler = this.GetAgentsCompletedEvent;
                GetAgentsCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    // Each pass allocates a new combined delegate, so contention on
                    // GetAgentsCompleted costs extra allocations but never takes a lock.
                    GetAgentsCompletedEventHandler updated = ((GetAgentsCompletedEventHandler)(System.Delegate.Combine(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetAgentsCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
            remove {
                GetAgentsCompletedEventHandler handler = this.GetAgentsCompletedEvent;
                GetAgentsCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    GetAgentsCompletedEventHandler updated = ((GetAgentsCompletedEventHandler)(System.Delegate.Remove(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.GetAgentsCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
        }
        
        /// <summary>
        /// The same lock-free add and remove pattern, backed by the field AssignAgentCompletedEvent.
        /// </summary>
        private AssignAgentCompletedEventHandler AssignAgentCompletedEvent;
        
        public event AssignAgentCompletedEventHandler AssignAgentCompleted {
            add {
                AssignAgentCompletedEventHandler handler = this.AssignAgentCompletedEvent;
                AssignAgentCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    AssignAgentCompletedEventHandler updated = ((AssignAgentCompletedEventHandler)(System.Delegate.Combine(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AssignAgentCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
            remove {
                AssignAgentCompletedEventHandler handler = this.AssignAgentCompletedEvent;
                AssignAgentCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    AssignAgentCompletedEventHandler updated = ((AssignAgentCompletedEventHandler)(System.Delegate.Remove(comparand, value)));
                    // CompareExchange acts as a full memory fence, so once the exchange succeeds
                    // the new AssignAgentCompletedEvent value is visible to other threads.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.AssignAgentCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
        }
        
        /// <summary>
        /// The same lock-free add and remove pattern, backed by the field CheckInCompletedEvent. Each event owns its
        /// own field, so changing one event's subscribers never contends with another's.
        /// </summary>
        private CheckInCompletedEventHandler CheckInCompletedEvent;
        
        public event CheckInCompletedEventHandler CheckInCompleted {
            add {
                CheckInCompletedEventHandler handler = this.CheckInCompletedEvent;
                CheckInCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    CheckInCompletedEventHandler updated = ((CheckInCompletedEventHandler)(System.Delegate.Combine(comparand, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.CheckInCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
            remove {
                CheckInCompletedEventHandler handler = this.CheckInCompletedEvent;
                CheckInCompletedEventHandler comparand;
                do {
                    comparand = handler;
                    CheckInCompletedEventHandler updated = ((CheckInCompletedEventHandler)(System.Delegate.Remove(comparand, value)));
                    // A null value makes Remove return comparand unchanged, so the loop stores the
                    // existing CheckInCompletedEvent list again and exits.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.CheckInCompletedEvent, updated, comparand);
                }
                while ((object.ReferenceEquals(handler, comparand) != true));
            }
        }
    }
}
