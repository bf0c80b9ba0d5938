/*
 * Declares the completion events of the SOAP client proxy SSWinAuthWebService, one event per web
 * operation, each backed by a private field of its own delegate type. No accessor takes a lock.
 * Each add and remove reads its field, builds a new immutable delegate chain with Delegate.Combine
 * or Delegate.Remove, and publishes it with Interlocked.CompareExchange, retrying if another
 * thread changed the field in between. The events share no state and need no particular order of
 * subscription.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the current subscriber chain for SetCheckOutEnabledCompleted, with null meaning no
        /// subscribers. The accessors below change it only through CompareExchange. A plain
        /// assignment anywhere else could silently drop a subscription made at the same moment.
        /// </summary>
        private SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompletedEvent;
        
        /// <summary>
        /// Explicit add and remove accessors keep the backing field private and send every change
        /// through the retry loops below.
        /// </summary>
        public event SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted {
            add {
                // The null start value is never read, because the loop assigns previousHandler on
                // its first pass.
                SetCheckOutEnabledCompletedEventHandler previousHandler = null;
                // The field is read once here. After a failed swap, the value returned by
                // CompareExchange serves as the fresh snapshot, so the loop never re-reads the
                // field.
                SetCheckOutEnabledCompletedEventHandler currentHandler = SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler newHandler = default;
                // The loop condition casts both sides to object to force a reference comparison.
                // Delegate equality operators compare invocation lists, so a different but equal
                // chain stored by another thread would otherwise count as a successful swap.
                do
                {
                    // Records the chain this pass builds on. The swap succeeds only if the field
                    // still holds exactly this instance.
                    previousHandler = currentHandler;
                    // Combine returns a new delegate and leaves previousHandler untouched, so a
                    // failed pass discards nothing shared. Example: field null plus A gives A, and
                    // field A plus B gives the chain A then B. A null value returns
                    // previousHandler itself, so the swap stores the same instance and ends the
                    // loop.
                    newHandler = ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Combine(previousHandler, value)));
                    // Stores newHandler only if the field still equals previousHandler, and always
                    // returns what the field held. Example: threads X and Y both read null, and X
                    // swaps in A. Y's swap then fails and returns A, so Y retries with Combine(A,
                    // B) and keeps both subscriptions.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref SetCheckOutEnabledCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
            remove {
                SetCheckOutEnabledCompletedEventHandler previousHandler = null;
                // Same single snapshot as in add; later passes reuse the value CompareExchange
                // returns.
                SetCheckOutEnabledCompletedEventHandler currentHandler = SetCheckOutEnabledCompletedEvent;
                SetCheckOutEnabledCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    // Remove drops the last occurrence of value's invocation list, so the chain A,
                    // B, A minus A gives A, B. If value is not subscribed, previousHandler comes
                    // back unchanged and the loop ends with no effect. Removing the only handler
                    // yields null.
                    newHandler = ((SetCheckOutEnabledCompletedEventHandler)(System.Delegate.Remove(previousHandler, value)));
                    // A concurrent add or remove between the snapshot and this swap makes it fail.
                    // The next pass then removes value from the chain that was returned, so the
                    // other thread's change survives.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref SetCheckOutEnabledCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern as SetCheckOutEnabledCompleted, backed by GetAgentsCompletedEvent.
        /// </summary>
        private GetAgentsCompletedEventHandler GetAgentsCompletedEvent;
        
        public event GetAgentsCompletedEventHandler GetAgentsCompleted {
            add {
                GetAgentsCompletedEventHandler previousHandler = null;
                // Each accessor works on its own local snapshot, so contention on one event never
                // forces a retry in another event's loop.
                GetAgentsCompletedEventHandler currentHandler = GetAgentsCompletedEvent;
                GetAgentsCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    // The cast is needed because Combine returns System.Delegate. Both operands
                    // are GetAgentsCompletedEventHandler or null, so the result always has that
                    // type.
                    newHandler = ((GetAgentsCompletedEventHandler)(System.Delegate.Combine(previousHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref GetAgentsCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
            remove {
                GetAgentsCompletedEventHandler previousHandler = null;
                GetAgentsCompletedEventHandler currentHandler = GetAgentsCompletedEvent;
                GetAgentsCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    // A handler subscribed twice needs two remove calls, since each call takes off
                    // only one copy.
                    newHandler = ((GetAgentsCompletedEventHandler)(System.Delegate.Remove(previousHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref GetAgentsCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern, backed by AssignAgentCompletedEvent.
        /// </summary>
        private AssignAgentCompletedEventHandler AssignAgentCompletedEvent;
        
        public event AssignAgentCompletedEventHandler AssignAgentCompleted {
            add {
                AssignAgentCompletedEventHandler previousHandler = null;
                AssignAgentCompletedEventHandler currentHandler = AssignAgentCompletedEvent;
                AssignAgentCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    newHandler = ((AssignAgentCompletedEventHandler)(System.Delegate.Combine(previousHandler, value)));
                    // Subscribing the same handler twice appends it twice, and it will appear
                    // twice in the chain.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref AssignAgentCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
            remove {
                AssignAgentCompletedEventHandler previousHandler = null;
                AssignAgentCompletedEventHandler currentHandler = AssignAgentCompletedEvent;
                AssignAgentCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    // When value is a multicast chain, Remove takes it off only if it appears as
                    // one contiguous run in the current list. Otherwise the field is left
                    // unchanged.
                    newHandler = ((AssignAgentCompletedEventHandler)(System.Delegate.Remove(previousHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref AssignAgentCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern, backed by AddSecretCustomAuditCompletedEvent.
        /// </summary>
        private AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompletedEvent;
        
        public event AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompleted {
            add {
                AddSecretCustomAuditCompletedEventHandler previousHandler = null;
                AddSecretCustomAuditCompletedEventHandler currentHandler = AddSecretCustomAuditCompletedEvent;
                AddSecretCustomAuditCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    newHandler = ((AddSecretCustomAuditCompletedEventHandler)(System.Delegate.Combine(previousHandler, value)));
                    // Under contention a thread may loop several times. Each failed swap means
                    // another thread's swap succeeded, so some caller always makes progress.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref AddSecretCustomAuditCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
            remove {
                AddSecretCustomAuditCompletedEventHandler previousHandler = null;
                AddSecretCustomAuditCompletedEventHandler currentHandler = AddSecretCustomAuditCompletedEvent;
                AddSecretCustomAuditCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    // Nothing is signalled when the handler is absent: the method returns normally
                    // and the field keeps its chain.
                    newHandler = ((AddSecretCustomAuditCompletedEventHandler)(System.Delegate.Remove(previousHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref AddSecretCustomAuditCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern, backed by UpdateSecretPermissionCompletedEvent.
        /// </summary>
        private UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompletedEvent;
        
        public event UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompleted {
            add {
                UpdateSecretPermissionCompletedEventHandler previousHandler = null;
                UpdateSecretPermissionCompletedEventHandler currentHandler = UpdateSecretPermissionCompletedEvent;
                UpdateSecretPermissionCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    newHandler = ((UpdateSecretPermissionCompletedEventHandler)(System.Delegate.Combine(previousHandler, value)));
                    // The field is replaced only with a new instance, never changed in place, so
                    // code that earlier copied the chain to a local keeps a stable list while it
                    // invokes it.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref UpdateSecretPermissionCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
            remove {
                UpdateSecretPermissionCompletedEventHandler previousHandler = null;
                UpdateSecretPermissionCompletedEventHandler currentHandler = UpdateSecretPermissionCompletedEvent;
                UpdateSecretPermissionCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    // A handler removed while a copied chain is being invoked may still run once
                    // from that copy, because removal only affects later reads of the field.
                    newHandler = ((UpdateSecretPermissionCompletedEventHandler)(System.Delegate.Remove(previousHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref UpdateSecretPermissionCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern, backed by CheckInByKeyCompletedEvent.
        /// </summary>
        private CheckInByKeyCompletedEventHandler CheckInByKeyCompletedEvent;
        
        public event CheckInByKeyCompletedEventHandler CheckInByKeyCompleted {
            add {
                CheckInByKeyCompletedEventHandler previousHandler = null;
                CheckInByKeyCompletedEventHandler currentHandler = CheckInByKeyCompletedEvent;
                CheckInByKeyCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    newHandler = ((CheckInByKeyCompletedEventHandler)(System.Delegate.Combine(previousHandler, value)));
                    // Adding to an empty field simply stores value, since Combine with a null
                    // first operand returns the second.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref CheckInByKeyCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
            remove {
                CheckInByKeyCompletedEventHandler previousHandler = null;
                CheckInByKeyCompletedEventHandler currentHandler = CheckInByKeyCompletedEvent;
                CheckInByKeyCompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    newHandler = ((CheckInByKeyCompletedEventHandler)(System.Delegate.Remove(previousHandler, value)));
                    // Returns the field's value whether or not the swap happened. Comparing that
                    // value against previousHandler is the only way this loop detects success.
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref CheckInByKeyCompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap subscription pattern, backed by WhoAmICompletedEvent. Each event must keep its own
        /// field: sharing one would mix handlers of different delegate types and make the casts
        /// fail.
        /// </summary>
        private WhoAmICompletedEventHandler WhoAmICompletedEvent;
        
        public event WhoAmICompletedEventHandler WhoAmICompleted {
            add {
                WhoAmICompletedEventHandler previousHandler = null;
                WhoAmICompletedEventHandler currentHandler = WhoAmICompletedEvent;
                WhoAmICompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    // Combine requires both operands to have the same delegate type. A mismatch
                    // throws ArgumentException rather than failing at the cast.
                    newHandler = ((WhoAmICompletedEventHandler)(System.Delegate.Combine(previousHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref WhoAmICompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
            remove {
                WhoAmICompletedEventHandler previousHandler = null;
                WhoAmICompletedEventHandler currentHandler = WhoAmICompletedEvent;
                WhoAmICompletedEventHandler newHandler = default;
                do
                {
                    previousHandler = currentHandler;
                    // When the chain becomes empty, the field returns to null, the same state as
                    // before any subscription.
                    newHandler = ((WhoAmICompletedEventHandler)(System.Delegate.Remove(previousHandler, value)));
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref WhoAmICompletedEvent, newHandler, previousHandler);
                } while (((object)currentHandler == (object)previousHandler) == false);
            }
        }
    }
}
