/*
 * Adds seven public events to the SOAP client class, one per dependency or dependency-group
 * operation. Each event has its own private delegate field, which holds the current handler list.
 * Each event's add and remove accessors change that field without a lock. They read the field,
 * build a new list with Delegate.Combine or Delegate.Remove, and publish the new list with
 * Interlocked.CompareExchange. If another thread changed the field in the meantime, they retry.
 * Accessors of one event never touch another event's field, so the seven events are independent.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System;


    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Invocation list behind RemoveDependencyCompleted. It is null while nothing is
        /// subscribed. The accessors below only ever replace it as a whole with a new delegate, so
        /// a reader that copies it once sees a complete list.
        /// </summary>
        private RemoveDependencyCompletedEventHandler RemoveDependencyCompletedEvent;
        
        /// <summary>
        /// Backs GetDependenciesCompleted in the same way. Only that event's accessors pass it by
        /// ref to CompareExchange.
        /// </summary>
        private GetDependenciesCompletedEventHandler GetDependenciesCompletedEvent;
        
        /// <summary>
        /// Backs AddDependencyCompleted. It is null until the first handler is added and again
        /// after the last one is removed.
        /// </summary>
        private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;
        
        /// <summary>
        /// The four fields from here down back the dependency-group events, one field per event,
        /// and follow the same null-when-empty rule.
        /// </summary>
        private CreateDependencyGroupForSecretCompletedEventHandler CreateDependencyGroupForSecretCompletedEvent;

        private GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompletedEvent;
        
        private UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompletedEvent;
     
        /// <summary>
        /// Backs RemoveDependencyGroupForSecretCompleted, the last of the seven events.
        /// </summary>
        private RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompletedEvent;       
        
        /// <summary>
        /// Subscribing and unsubscribing here take no lock. Callers on different threads can add
        /// and remove handlers at the same time, and each change lands on top of the others.
        /// </summary>
        public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted {
            add {
                // The field is read once before the loop. After that, each pass takes its starting
                // value from what CompareExchange returned, not from a fresh read of the field.
                RemoveDependencyCompletedEventHandler previous;
                RemoveDependencyCompletedEventHandler current = this.RemoveDependencyCompletedEvent;
                do {
                    previous = current;
                    // Delegate.Combine returns a new delegate and leaves previous untouched. If
                    // previous is null the result is just value; if value is null the result is
                    // previous, so adding null changes nothing. Adding the same handler twice puts
                    // it in the list twice, and it will then be called twice.
                    RemoveDependencyCompletedEventHandler combined = (RemoveDependencyCompletedEventHandler) System.Delegate.Combine(previous, value);
                    // Writes combined only if the field still holds previous, and always returns
                    // what the field held. If another thread subscribed or unsubscribed in
                    // between, the return differs from previous, nothing is written, and the loop
                    // retries with that newer value, so no concurrent change is lost.
                    current = System.Threading.Interlocked.CompareExchange<RemoveDependencyCompletedEventHandler>(ref this.RemoveDependencyCompletedEvent, combined, previous);
                }
                while ((object) current != (object) previous);
            }
            // Mirrors the add accessor, building a smaller list with Delegate.Remove instead of
            // Combine. A failed exchange is retried the same way.
            remove {
                RemoveDependencyCompletedEventHandler previous;
                RemoveDependencyCompletedEventHandler current = this.RemoveDependencyCompletedEvent;
                do {
                    previous = current;
                    // Delegate.Remove takes out only the last occurrence of value. If value was
                    // never subscribed, or is null, previous comes back unchanged and the exchange
                    // is a no-op. Removing the only handler yields null, putting the event back to
                    // having no subscribers.
                    RemoveDependencyCompletedEventHandler removed = (RemoveDependencyCompletedEventHandler) System.Delegate.Remove(previous, value);
                    // Same compare-and-retry as the add accessor. An unsubscribe racing with a
                    // subscribe cannot overwrite the other's handler.
                    current = System.Threading.Interlocked.CompareExchange<RemoveDependencyCompletedEventHandler>(ref this.RemoveDependencyCompletedEvent, removed, previous);
                }
                while ((object) current != (object) previous);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetDependenciesCompleted. Each accessor passes only
        /// GetDependenciesCompletedEvent by ref; naming another event's field here would silently
        /// attach handlers to that event.
        /// </summary>
        public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
            add {
                GetDependenciesCompletedEventHandler previous;
                GetDependenciesCompletedEventHandler current = this.GetDependenciesCompletedEvent;
                do {
                    previous = current;
                    // Delegate.Combine is typed to return Delegate, hence the cast. Both operands
                    // are GetDependenciesCompletedEventHandler, so the result has that type too.
                    GetDependenciesCompletedEventHandler combined = (GetDependenciesCompletedEventHandler) System.Delegate.Combine(previous, value);
                    // Trace: the field holds h1, and thread A reads it and builds h1+h2. Thread B
                    // then stores h1+h3. A's exchange finds h1+h3, not h1, so it writes nothing
                    // and returns h1+h3. A's next pass combines that into h1+h3+h2 and succeeds,
                    // so both handlers are kept.
                    current = System.Threading.Interlocked.CompareExchange<GetDependenciesCompletedEventHandler>(ref this.GetDependenciesCompletedEvent, combined, previous);
                }
                while ((object) current != (object) previous);
            }
            remove {
                GetDependenciesCompletedEventHandler previous;
                GetDependenciesCompletedEventHandler current = this.GetDependenciesCompletedEvent;
                do {
                    previous = current;
                    // Example: with the list h1, h2, h1, removing h1 leaves h1, h2, and the
                    // handlers keep their order. Removing h1 twice more leaves h2 and then h2
                    // again.
                    GetDependenciesCompletedEventHandler removed = (GetDependenciesCompletedEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetDependenciesCompletedEventHandler>(ref this.GetDependenciesCompletedEvent, removed, previous);
                }
                while ((object) current != (object) previous);
            }
        }
        
        /// <summary>
        /// Add and remove for AddDependencyCompleted, built the same way and working only on
        /// AddDependencyCompletedEvent.
        /// </summary>
        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            add {
                AddDependencyCompletedEventHandler previous;
                AddDependencyCompletedEventHandler current = this.AddDependencyCompletedEvent;
                do {
                    previous = current;
                    AddDependencyCompletedEventHandler combined = (AddDependencyCompletedEventHandler) System.Delegate.Combine(previous, value);
                    // The loop condition casts both sides to object so it compares references.
                    // Delegate equality compares invocation lists, so a different instance with
                    // equal contents would count as a match and end the loop even though the
                    // exchange wrote nothing.
                    current = System.Threading.Interlocked.CompareExchange<AddDependencyCompletedEventHandler>(ref this.AddDependencyCompletedEvent, combined, previous);
                }
                while ((object) current != (object) previous);
            }
            // Unsubscribing a handler that is not in the list leaves the field as it was. The
            // first exchange then succeeds at once and the loop runs only once.
            remove {
                AddDependencyCompletedEventHandler previous;
                AddDependencyCompletedEventHandler current = this.AddDependencyCompletedEvent;
                do {
                    previous = current;
                    AddDependencyCompletedEventHandler removed = (AddDependencyCompletedEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<AddDependencyCompletedEventHandler>(ref this.AddDependencyCompletedEvent, removed, previous);
                }
                while ((object) current != (object) previous);
            }
        }
        
        /// <summary>
        /// Accessors for CreateDependencyGroupForSecretCompleted, working only on
        /// CreateDependencyGroupForSecretCompletedEvent.
        /// </summary>
        public event CreateDependencyGroupForSecretCompletedEventHandler CreateDependencyGroupForSecretCompleted {
            add {
                CreateDependencyGroupForSecretCompletedEventHandler previous;
                CreateDependencyGroupForSecretCompletedEventHandler current = this.CreateDependencyGroupForSecretCompletedEvent;
                do {
                    previous = current;
                    CreateDependencyGroupForSecretCompletedEventHandler combined = (CreateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(previous, value);
                    // When no other thread interferes, this exchange succeeds on the first pass,
                    // since the field still holds the value read before the loop.
                    current = System.Threading.Interlocked.CompareExchange<CreateDependencyGroupForSecretCompletedEventHandler>(ref this.CreateDependencyGroupForSecretCompletedEvent, combined, previous);
                }
                while ((object) current != (object) previous);
            }
            remove {
                CreateDependencyGroupForSecretCompletedEventHandler previous;
                CreateDependencyGroupForSecretCompletedEventHandler current = this.CreateDependencyGroupForSecretCompletedEvent;
                do {
                    previous = current;
                    // If this removes the only handler, the result is null. Exchanging null back
                    // into the field returns the event to its initial unsubscribed state.
                    CreateDependencyGroupForSecretCompletedEventHandler removed = (CreateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CreateDependencyGroupForSecretCompletedEventHandler>(ref this.CreateDependencyGroupForSecretCompletedEvent, removed, previous);
                }
                while ((object) current != (object) previous);
            }
        }
        
        /// <summary>
        /// Accessors for GetDependencyGroupsForSecretCompleted, working only on
        /// GetDependencyGroupsForSecretCompletedEvent.
        /// </summary>
        public event GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompleted {
            add {
                GetDependencyGroupsForSecretCompletedEventHandler previous;
                GetDependencyGroupsForSecretCompletedEventHandler current = this.GetDependencyGroupsForSecretCompletedEvent;
                do {
                    previous = current;
                    GetDependencyGroupsForSecretCompletedEventHandler combined = (GetDependencyGroupsForSecretCompletedEventHandler) System.Delegate.Combine(previous, value);
                    // Each pass builds a fresh combined delegate from that pass's previous value.
                    // A pass that loses the race discards its result and touches nothing else.
                    current = System.Threading.Interlocked.CompareExchange<GetDependencyGroupsForSecretCompletedEventHandler>(ref this.GetDependencyGroupsForSecretCompletedEvent, combined, previous);
                }
                while ((object) current != (object) previous);
            }
            remove {
                GetDependencyGroupsForSecretCompletedEventHandler previous;
                GetDependencyGroupsForSecretCompletedEventHandler current = this.GetDependencyGroupsForSecretCompletedEvent;
                do {
                    previous = current;
                    // The cast back to the handler type is needed because Delegate.Remove is typed
                    // to return Delegate. A null result also passes the cast.
                    GetDependencyGroupsForSecretCompletedEventHandler removed = (GetDependencyGroupsForSecretCompletedEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetDependencyGroupsForSecretCompletedEventHandler>(ref this.GetDependencyGroupsForSecretCompletedEvent, removed, previous);
                }
                while ((object) current != (object) previous);
            }
        }
        
        /// <summary>
        /// Accessors for UpdateDependencyGroupForSecretCompleted, working only on
        /// UpdateDependencyGroupForSecretCompletedEvent.
        /// </summary>
        public event UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompleted {
            add {
                UpdateDependencyGroupForSecretCompletedEventHandler previous;
                UpdateDependencyGroupForSecretCompletedEventHandler current = this.UpdateDependencyGroupForSecretCompletedEvent;
                do {
                    previous = current;
                    UpdateDependencyGroupForSecretCompletedEventHandler combined = (UpdateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(previous, value);
                    // On success the field now points at the new list, while any copy of the old
                    // list a caller already holds keeps its old handlers.
                    current = System.Threading.Interlocked.CompareExchange<UpdateDependencyGroupForSecretCompletedEventHandler>(ref this.UpdateDependencyGroupForSecretCompletedEvent, combined, previous);
                }
                while ((object) current != (object) previous);
            }
            remove {
                UpdateDependencyGroupForSecretCompletedEventHandler previous;
                UpdateDependencyGroupForSecretCompletedEventHandler current = this.UpdateDependencyGroupForSecretCompletedEvent;
                do {
                    previous = current;
                    // Since Delegate.Remove takes out the last occurrence, a handler added twice
                    // needs two removals before it stops being called.
                    UpdateDependencyGroupForSecretCompletedEventHandler removed = (UpdateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<UpdateDependencyGroupForSecretCompletedEventHandler>(ref this.UpdateDependencyGroupForSecretCompletedEvent, removed, previous);
                }
                while ((object) current != (object) previous);
            }
        }
        
        /// <summary>
        /// Accessors for RemoveDependencyGroupForSecretCompleted, working only on
        /// RemoveDependencyGroupForSecretCompletedEvent.
        /// </summary>
        public event RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompleted {
            add {
                RemoveDependencyGroupForSecretCompletedEventHandler previous;
                RemoveDependencyGroupForSecretCompletedEventHandler current = this.RemoveDependencyGroupForSecretCompletedEvent;
                do {
                    previous = current;
                    RemoveDependencyGroupForSecretCompletedEventHandler combined = (RemoveDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(previous, value);
                    // A failed exchange changes nothing. The loop retries with the field's newer
                    // value until this handler is included.
                    current = System.Threading.Interlocked.CompareExchange<RemoveDependencyGroupForSecretCompletedEventHandler>(ref this.RemoveDependencyGroupForSecretCompletedEvent, combined, previous);
                }
                while ((object) current != (object) previous);
            }
            // The last remove accessor works the same way as all the others. The loop ends only
            // once this thread's own exchange is the one that replaced the field.
            remove {
                RemoveDependencyGroupForSecretCompletedEventHandler previous;
                RemoveDependencyGroupForSecretCompletedEventHandler current = this.RemoveDependencyGroupForSecretCompletedEvent;
                do {
                    previous = current;
                    RemoveDependencyGroupForSecretCompletedEventHandler removed = (RemoveDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<RemoveDependencyGroupForSecretCompletedEventHandler>(ref this.RemoveDependencyGroupForSecretCompletedEvent, removed, previous);
                }
                while ((object) current != (object) previous);
            }
        }
    }

}
