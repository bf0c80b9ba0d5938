/*
 * Declares the completion events of a SOAP HTTP client proxy for audit, dependency, agent and
 * check-in calls, each backed by a private delegate field with custom add and remove accessors.
 * Every accessor uses the same lock-free pattern: it reads the field, builds a new combined or
 * reduced delegate, and publishes it with Interlocked.CompareExchange only if the field still
 * holds the value it read, retrying otherwise. Delegates are immutable, so a concurrent subscribe
 * or unsubscribe never loses another thread's change, and anything reading the field sees either
 * the old or the new invocation list, never a partial one.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <summary>
    /// Holds the invocation list for GetSecretAuditCompleted, and null means no subscribers. Only
    /// the accessors below write it, always through CompareExchange.
    /// </summary>
    private GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEvent;
    
    public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted {
        add {
            // The field is read once before the loop; later passes reuse the value CompareExchange
            // returned instead of reading the field again.
            GetSecretAuditCompletedEventHandler current = GetSecretAuditCompletedEvent;
            GetSecretAuditCompletedEventHandler previous;
            do {
                previous = current;
                // Combine builds a new delegate and leaves previous untouched. If previous is null
                // the result is value itself, and if value is null the result is previous.
                GetSecretAuditCompletedEventHandler combined = (GetSecretAuditCompletedEventHandler)Delegate.Combine(previous, value);
                // Stores combined only when the field still equals previous, and returns whatever
                // the field held. Example: threads adding A and B both read null; the first swaps
                // in A, the second gets A back, loops, and swaps in A+B.
                current = System.Threading.Interlocked.CompareExchange(ref GetSecretAuditCompletedEvent, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        // Mirrors add but uses Delegate.Remove; a lost race likewise retries against the newer
        // list.
        remove {
            GetSecretAuditCompletedEventHandler current = GetSecretAuditCompletedEvent;
            GetSecretAuditCompletedEventHandler previous;
            do {
                previous = current;
                // Remove drops the last occurrence of value from the list. If value was never
                // subscribed the list comes back unchanged, and removing the only handler yields
                // null.
                GetSecretAuditCompletedEventHandler remaining = (GetSecretAuditCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref GetSecretAuditCompletedEvent, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Invocation list for AddDependencyCompleted, null when empty and written only by the
    /// CompareExchange loops below.
    /// </summary>
    private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;
    
    public event AddDependencyCompletedEventHandler AddDependencyCompleted {
        add {
            AddDependencyCompletedEventHandler current = AddDependencyCompletedEvent;
            AddDependencyCompletedEventHandler previous;
            do {
                previous = current;
                // Subscribing the same handler twice puts it in the list twice, so it would run
                // twice per completion.
                AddDependencyCompletedEventHandler combined = (AddDependencyCompletedEventHandler)Delegate.Combine(previous, value);
                // CompareExchange compares references, so a separately built but equal delegate
                // would not count as a match; only the exact snapshot passes.
                current = System.Threading.Interlocked.CompareExchange(ref AddDependencyCompletedEvent, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            AddDependencyCompletedEventHandler current = AddDependencyCompletedEvent;
            AddDependencyCompletedEventHandler previous;
            do {
                previous = current;
                // If a handler was added twice, one remove takes out one copy, and a second remove
                // is needed for the other.
                AddDependencyCompletedEventHandler remaining = (AddDependencyCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref AddDependencyCompletedEvent, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Invocation list for RemoveDependencyCompleted, following the same null-when-empty rule.
    /// </summary>
    private RemoveDependencyCompletedEventHandler RemoveDependencyCompletedEvent;
    
    public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted {
        add {
            RemoveDependencyCompletedEventHandler current = RemoveDependencyCompletedEvent;
            RemoveDependencyCompletedEventHandler previous;
            do {
                previous = current;
                // Each pass rebuilds combined from the freshly returned current, so no subscriber
                // added by another thread is dropped.
                RemoveDependencyCompletedEventHandler combined = (RemoveDependencyCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref RemoveDependencyCompletedEvent, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            RemoveDependencyCompletedEventHandler current = RemoveDependencyCompletedEvent;
            RemoveDependencyCompletedEventHandler previous;
            do {
                previous = current;
                // If two threads remove different handlers at once, the loser recomputes from a
                // list that already lacks the winner's handler.
                RemoveDependencyCompletedEventHandler remaining = (RemoveDependencyCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref RemoveDependencyCompletedEvent, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Invocation list for GetDependenciesCompleted.
    /// </summary>
    private GetDependenciesCompletedEventHandler GetDependenciesCompletedEvent;
    
    public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
        add {
            GetDependenciesCompletedEventHandler current = GetDependenciesCompletedEvent;
            GetDependenciesCompletedEventHandler previous;
            do {
                previous = current;
                GetDependenciesCompletedEventHandler combined = (GetDependenciesCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref GetDependenciesCompletedEvent, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            GetDependenciesCompletedEventHandler current = GetDependenciesCompletedEvent;
            GetDependenciesCompletedEventHandler previous;
            do {
                previous = current;
                // Removing from a null field gives null again, so the swap succeeds at once and
                // nothing changes.
                GetDependenciesCompletedEventHandler remaining = (GetDependenciesCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref GetDependenciesCompletedEvent, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Invocation list for GetAgentsCompleted.
    /// </summary>
    private GetAgentsCompletedEventHandler GetAgentsCompletedEvent;
    
    public event GetAgentsCompletedEventHandler GetAgentsCompleted {
        add {
            GetAgentsCompletedEventHandler current = GetAgentsCompletedEvent;
            GetAgentsCompletedEventHandler previous;
            do {
                previous = current;
                // Subscribing null leaves the list as it was. The swap still runs and exits on the
                // first pass unless another thread interfered.
                GetAgentsCompletedEventHandler combined = (GetAgentsCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref GetAgentsCompletedEvent, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            GetAgentsCompletedEventHandler current = GetAgentsCompletedEvent;
            GetAgentsCompletedEventHandler previous;
            do {
                previous = current;
                GetAgentsCompletedEventHandler remaining = (GetAgentsCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref GetAgentsCompletedEvent, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Invocation list for AssignAgentCompleted.
    /// </summary>
    private AssignAgentCompletedEventHandler AssignAgentCompletedEvent;
    
    public event AssignAgentCompletedEventHandler AssignAgentCompleted {
        add {
            AssignAgentCompletedEventHandler current = AssignAgentCompletedEvent;
            AssignAgentCompletedEventHandler previous;
            do {
                previous = current;
                AssignAgentCompletedEventHandler combined = (AssignAgentCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref AssignAgentCompletedEvent, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            AssignAgentCompletedEventHandler current = AssignAgentCompletedEvent;
            AssignAgentCompletedEventHandler previous;
            do {
                previous = current;
                // No lock is taken, so handlers may be removed from any thread without blocking
                // adds on other events.
                AssignAgentCompletedEventHandler remaining = (AssignAgentCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref AssignAgentCompletedEvent, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Invocation list for CheckInCompleted, the last event declared here.
    /// </summary>
    private CheckInCompletedEventHandler CheckInCompletedEvent;
    
    public event CheckInCompletedEventHandler CheckInCompleted {
        add {
            CheckInCompletedEventHandler current = CheckInCompletedEvent;
            CheckInCompletedEventHandler previous;
            do {
                previous = current;
                CheckInCompletedEventHandler combined = (CheckInCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref CheckInCompletedEvent, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            CheckInCompletedEventHandler current = CheckInCompletedEvent;
            CheckInCompletedEventHandler previous;
            do {
                previous = current;
                // A delegate copied from the field before this swap still contains the removed
                // handler, so a holder of that copy can still invoke it.
                CheckInCompletedEventHandler remaining = (CheckInCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref CheckInCompletedEvent, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }
    }
}
