namespace Daldevel.RemoteDesktopManager.SSWebService
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <summary>
    /// Add and remove never take a lock. Each one swaps in a new delegate list through a
    /// compare-and-swap retry loop, so handlers added or removed at the same time on different
    /// threads are not lost.
    /// </summary>
    public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted {
        add {
            // The field is read once here. Later passes reuse the value CompareExchange returned,
            // so no second plain read is needed.
            GetSecretAuditCompletedEventHandler current = cu;
            GetSecretAuditCompletedEventHandler previous;
            do {
                previous = current;
                // Combine builds a new invocation list and leaves previous unchanged. With no
                // handlers yet it returns value itself, and a null value leaves the list as it
                // was.
                GetSecretAuditCompletedEventHandler combined = (GetSecretAuditCompletedEventHandler)Delegate.Combine(previous, value);
                // This stores combined only if the field still equals previous. If another thread
                // changed it first, the newer list is returned instead, it differs from previous,
                // and the loop rebuilds on top of it.
                current = System.Threading.Interlocked.CompareExchange(ref cu, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            GetSecretAuditCompletedEventHandler current = cu;
            GetSecretAuditCompletedEventHandler previous;
            do {
                previous = current;
                // Remove drops only the last matching occurrence, so a handler added twice needs
                // two removals. A handler that was never added leaves previous unchanged, and
                // removing the only handler yields null.
                GetSecretAuditCompletedEventHandler remaining = (GetSecretAuditCompletedEventHandler)Delegate.Remove(previous, value);
                // Same retry rule as add: after a lost race the removal is repeated against the
                // list the other thread stored.
                current = System.Threading.Interlocked.CompareExchange(ref cu, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Same lock-free add and remove pattern as GetSecretAuditCompleted, kept on its own field.
    /// </summary>
    public event AddDependencyCompletedEventHandler AddDependencyCompleted {
        add {
            AddDependencyCompletedEventHandler current = cv;
            AddDependencyCompletedEventHandler previous;
            do {
                previous = current;
                AddDependencyCompletedEventHandler combined = (AddDependencyCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cv, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            AddDependencyCompletedEventHandler current = cv;
            AddDependencyCompletedEventHandler previous;
            do {
                previous = current;
                AddDependencyCompletedEventHandler remaining = (AddDependencyCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cv, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Same lock-free pattern, on its own field.
    /// </summary>
    public event RemoveDependencyCompletedEventHandler RemoveDependencyCompleted {
        add {
            RemoveDependencyCompletedEventHandler current = cw;
            RemoveDependencyCompletedEventHandler previous;
            do {
                previous = current;
                RemoveDependencyCompletedEventHandler combined = (RemoveDependencyCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cw, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            RemoveDependencyCompletedEventHandler current = cw;
            RemoveDependencyCompletedEventHandler previous;
            do {
                previous = current;
                RemoveDependencyCompletedEventHandler remaining = (RemoveDependencyCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cw, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Same lock-free pattern, on its own field.
    /// </summary>
    public event GetDependenciesCompletedEventHandler GetDependenciesCompleted {
        add {
            GetDependenciesCompletedEventHandler current = cx;
            GetDependenciesCompletedEventHandler previous;
            do {
                previous = current;
                GetDependenciesCompletedEventHandler combined = (GetDependenciesCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cx, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            GetDependenciesCompletedEventHandler current = cx;
            GetDependenciesCompletedEventHandler previous;
            do {
                previous = current;
                GetDependenciesCompletedEventHandler remaining = (GetDependenciesCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cx, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Same lock-free pattern, on its own field.
    /// </summary>
    public event GetAgentsCompletedEventHandler GetAgentsCompleted {
        add {
            GetAgentsCompletedEventHandler current = cy;
            GetAgentsCompletedEventHandler previous;
            do {
                previous = current;
                GetAgentsCompletedEventHandler combined = (GetAgentsCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cy, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            GetAgentsCompletedEventHandler current = cy;
            GetAgentsCompletedEventHandler previous;
            do {
                previous = current;
                GetAgentsCompletedEventHandler remaining = (GetAgentsCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cy, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Same lock-free pattern, on its own field.
    /// </summary>
    public event AssignAgentCompletedEventHandler AssignAgentCompleted {
        add {
            AssignAgentCompletedEventHandler current = cz;
            AssignAgentCompletedEventHandler previous;
            do {
                previous = current;
                AssignAgentCompletedEventHandler combined = (AssignAgentCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cz, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            AssignAgentCompletedEventHandler current = cz;
            AssignAgentCompletedEventHandler previous;
            do {
                previous = current;
                AssignAgentCompletedEventHandler remaining = (AssignAgentCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref cz, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }

    /// <summary>
    /// Same lock-free pattern, on its own field.
    /// </summary>
    public event CheckInCompletedEventHandler CheckInCompleted {
        add {
            CheckInCompletedEventHandler current = da;
            CheckInCompletedEventHandler previous;
            do {
                previous = current;
                CheckInCompletedEventHandler combined = (CheckInCompletedEventHandler)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref da, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        remove {
            CheckInCompletedEventHandler current = da;
            CheckInCompletedEventHandler previous;
            do {
                previous = current;
                CheckInCompletedEventHandler remaining = (CheckInCompletedEventHandler)Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref da, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
    }
    }
}
