/*
 * Declares seven completion events on the SOAP client proxy SSWebService: three for dependency
 * groups of a secret, one for distributed engines, one for a list of systems, one for site
 * assignment and one for check-in. Each event keeps its subscribers in its own private delegate
 * field. Its add and remove accessors replace that field through a compare-and-swap retry loop
 * rather than a lock, so concurrent subscriptions do not overwrite each other. Nothing in this
 * part raises the events; the fields change only through these accessors.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System;

namespace Daldevel.RemoteDesktopManager.SSWebService101
{
	public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <remarks/>
    private GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompletedEvent;
    
    /// <summary>
    /// Explicit accessors keep the subscriber list in the private field above; a caller's += or -=
    /// runs one of the two retry loops below.
    /// </summary>
    public event GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompleted {
      add {
        // Snapshot of the field, null while nobody is subscribed; Delegate.Combine(null, value)
        // then just yields value.
        GetDependencyGroupsForSecretCompletedEventHandler current = this.GetDependencyGroupsForSecretCompletedEvent;
        GetDependencyGroupsForSecretCompletedEventHandler previous;
        do {
          // previous records the snapshot the new list is built from. The loop ends only when the
          // exchange returns that same instance, compared by reference through the object casts,
          // because delegate equality would also match a different list with equal contents.
          previous = current;
          // Delegates are immutable, so Combine builds a new invocation list instead of changing
          // previous. CompareExchange stores it only if the field still holds the instance read,
          // which here equals previous, and it returns whatever the field held. For example, with
          // the field at [A], threads adding B and C at once: one stores [A,B]; the other's
          // exchange fails, returns [A,B], and its retry stores [A,B,C].
          current = System.Threading.Interlocked.CompareExchange(ref this.GetDependencyGroupsForSecretCompletedEvent, (GetDependencyGroupsForSecretCompletedEventHandler) System.Delegate.Combine(previous, value), current);
        } while ((object) current != (object) previous);
      }
      remove {
        GetDependencyGroupsForSecretCompletedEventHandler current = this.GetDependencyGroupsForSecretCompletedEvent;
        GetDependencyGroupsForSecretCompletedEventHandler previous;
        do {
          previous = current;
          // Delegate.Remove drops the last occurrence of value's list, so removing A from [A,B,A]
          // gives [A,B]. A handler not in the list returns previous unchanged, the exchange
          // succeeds and the loop ends. Removing the only handler stores null.
          current = System.Threading.Interlocked.CompareExchange(ref this.GetDependencyGroupsForSecretCompletedEvent, (GetDependencyGroupsForSecretCompletedEventHandler) System.Delegate.Remove(previous, value), current);
        } while ((object) current != (object) previous);
      }
    }

    /// <remarks/>
    private UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompletedEvent;
    
    public event UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompleted {
      // Same lock-free subscribe loop as GetDependencyGroupsForSecretCompleted, against field UpdateDependencyGroupForSecretCompletedEvent.
      add {
        UpdateDependencyGroupForSecretCompletedEventHandler current = this.UpdateDependencyGroupForSecretCompletedEvent;
        UpdateDependencyGroupForSecretCompletedEventHandler previous;
        do {
          previous = current;
          // Subscribing the same handler twice puts it in the list twice, and it then takes two
          // removals to clear it.
          current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDependencyGroupForSecretCompletedEvent, (UpdateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(previous, value), current);
        } while ((object) current != (object) previous);
      }
      // Same lock-free unsubscribe loop, against field UpdateDependencyGroupForSecretCompletedEvent.
      remove {
        UpdateDependencyGroupForSecretCompletedEventHandler current = this.UpdateDependencyGroupForSecretCompletedEvent;
        UpdateDependencyGroupForSecretCompletedEventHandler previous;
        do {
          previous = current;
          // A null value is harmless: Delegate.Remove(previous, null) returns previous, so the
          // field is left as it was.
          current = System.Threading.Interlocked.CompareExchange(ref this.UpdateDependencyGroupForSecretCompletedEvent, (UpdateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(previous, value), current);
        } while ((object) current != (object) previous);
      }
    }

    /// <remarks/>
    private RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompletedEvent;
    
    public event RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompleted {
      // Same lock-free subscribe loop, against field RemoveDependencyGroupForSecretCompletedEvent.
      add {
        RemoveDependencyGroupForSecretCompletedEventHandler current = this.RemoveDependencyGroupForSecretCompletedEvent;
        RemoveDependencyGroupForSecretCompletedEventHandler previous;
        do {
          previous = current;
          // A lost race costs one more Combine and exchange; no thread blocks, it only retries
          // while others keep changing the field.
          current = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyGroupForSecretCompletedEvent, (RemoveDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(previous, value), current);
        } while ((object) current != (object) previous);
      }
      // Same lock-free unsubscribe loop, against field RemoveDependencyGroupForSecretCompletedEvent.
      remove {
        RemoveDependencyGroupForSecretCompletedEventHandler current = this.RemoveDependencyGroupForSecretCompletedEvent;
        RemoveDependencyGroupForSecretCompletedEventHandler previous;
        do {
          previous = current;
          current = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyGroupForSecretCompletedEvent, (RemoveDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(previous, value), current);
        } while ((object) current != (object) previous);
      }
    }

    /// <remarks/>
    private GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompletedEvent;
    
    public event GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompleted {
      // Same lock-free subscribe loop, against field GetDistributedEnginesCompletedEvent.
      add {
        GetDistributedEnginesCompletedEventHandler current = this.GetDistributedEnginesCompletedEvent;
        GetDistributedEnginesCompletedEventHandler previous;
        do {
          previous = current;
          // The field is replaced only by a completed exchange, so a reader sees either the old or
          // the new whole list, never a partly built one.
          current = System.Threading.Interlocked.CompareExchange(ref this.GetDistributedEnginesCompletedEvent, (GetDistributedEnginesCompletedEventHandler) System.Delegate.Combine(previous, value), current);
        } while ((object) current != (object) previous);
      }
      // Same lock-free unsubscribe loop, against field GetDistributedEnginesCompletedEvent.
      remove {
        GetDistributedEnginesCompletedEventHandler current = this.GetDistributedEnginesCompletedEvent;
        GetDistributedEnginesCompletedEventHandler previous;
        do {
          previous = current;
          current = System.Threading.Interlocked.CompareExchange(ref this.GetDistributedEnginesCompletedEvent, (GetDistributedEnginesCompletedEventHandler) System.Delegate.Remove(previous, value), current);
        } while ((object) current != (object) previous);
      }
    }

    /// <remarks/>
    private GetTicketSystemsCompletedEventHandler GetTicketSystemsCompletedEvent;
    
    public event GetTicketSystemsCompletedEventHandler GetTicketSystemsCompleted {
      // Same lock-free subscribe loop, against field GetTicketSystemsCompletedEvent.
      add {
        GetTicketSystemsCompletedEventHandler current = this.GetTicketSystemsCompletedEvent;
        GetTicketSystemsCompletedEventHandler previous;
        do {
          previous = current;
          current = System.Threading.Interlocked.CompareExchange(ref this.GetTicketSystemsCompletedEvent, (GetTicketSystemsCompletedEventHandler) System.Delegate.Combine(previous, value), current);
        } while ((object) current != (object) previous);
      }
      // Same lock-free unsubscribe loop, against field GetTicketSystemsCompletedEvent.
      remove {
        GetTicketSystemsCompletedEventHandler current = this.GetTicketSystemsCompletedEvent;
        GetTicketSystemsCompletedEventHandler previous;
        do {
          previous = current;
          current = System.Threading.Interlocked.CompareExchange(ref this.GetTicketSystemsCompletedEvent, (GetTicketSystemsCompletedEventHandler) System.Delegate.Remove(previous, value), current);
        } while ((object) current != (object) previous);
      }
    }

    /// <remarks/>
    private AssignSiteCompletedEventHandler AssignSiteCompletedEvent;
    
    public event AssignSiteCompletedEventHandler AssignSiteCompleted {
      // Same lock-free subscribe loop, against field AssignSiteCompletedEvent.
      add {
        AssignSiteCompletedEventHandler current = this.AssignSiteCompletedEvent;
        AssignSiteCompletedEventHandler previous;
        do {
          previous = current;
          // Combine with a null value returns previous, so subscribing null leaves the list as it
          // was.
          current = System.Threading.Interlocked.CompareExchange(ref this.AssignSiteCompletedEvent, (AssignSiteCompletedEventHandler) System.Delegate.Combine(previous, value), current);
        } while ((object) current != (object) previous);
      }
      // Same lock-free unsubscribe loop, against field AssignSiteCompletedEvent.
      remove {
        AssignSiteCompletedEventHandler current = this.AssignSiteCompletedEvent;
        AssignSiteCompletedEventHandler previous;
        do {
          previous = current;
          // Removing the last handler leaves the field null, the same state as never having
          // subscribed.
          current = System.Threading.Interlocked.CompareExchange(ref this.AssignSiteCompletedEvent, (AssignSiteCompletedEventHandler) System.Delegate.Remove(previous, value), current);
        } while ((object) current != (object) previous);
      }
    }

    /// <remarks/>
    private CheckInCompletedEventHandler CheckInCompletedEvent;
    
    public event CheckInCompletedEventHandler CheckInCompleted {
      // Same lock-free subscribe loop, against field CheckInCompletedEvent. Each event keeps its own field, so any
      // change to these accessors has to use the matching field in all three places inside the
      // loop.
      add {
        CheckInCompletedEventHandler current = this.CheckInCompletedEvent;
        CheckInCompletedEventHandler previous;
        do {
          previous = current;
          current = System.Threading.Interlocked.CompareExchange(ref this.CheckInCompletedEvent, (CheckInCompletedEventHandler) System.Delegate.Combine(previous, value), current);
        } while ((object) current != (object) previous);
      }
      // Same lock-free unsubscribe loop, against field CheckInCompletedEvent.
      remove {
        CheckInCompletedEventHandler current = this.CheckInCompletedEvent;
        CheckInCompletedEventHandler previous;
        do {
          previous = current;
          // The value stored back is Remove applied to the latest snapshot, so a subscription made
          // by another thread between the read and the exchange is kept.
          current = System.Threading.Interlocked.CompareExchange(ref this.CheckInCompletedEvent, (CheckInCompletedEventHandler) System.Delegate.Remove(previous, value), current);
        } while ((object) current != (object) previous);
      }
    }
	}
}
