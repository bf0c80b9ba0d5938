using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System;

namespace Daldevel.RemoteDesktopManager.SSWebService101
{
	public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <remarks/>
    private GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompletedEvent;
    
    public event GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompleted {
      // Lock-free subscribe: read the current delegate list, build a new combined list, and
      // publish it only if the field still holds the list that was read. If another thread changed
      // the field in between, CompareExchange returns that newer list and the loop retries on it,
      // so no concurrent subscription is lost.
      add {
        GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompletedEventHandler1 = this.GetDependencyGroupsForSecretCompletedEvent;
        GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompletedEventHandler2;
        // The loop ends only when the value returned by CompareExchange is the same reference as
        // the snapshot the new list was built from, meaning the swap took effect. Reference
        // comparison is used because delegate equality compares invocation lists, and two equal
        // but distinct lists would wrongly end the loop.
        do {
          GetDependencyGroupsForSecretCompletedEventHandler2 = GetDependencyGroupsForSecretCompletedEventHandler1;
          // Delegate.Combine never alters the snapshot; it returns a new immutable list. With a
          // null snapshot it returns the handler itself, and a null handler leaves the list
          // unchanged, so subscribing null is a no-op that still passes through the swap.
          GetDependencyGroupsForSecretCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetDependencyGroupsForSecretCompletedEvent, (GetDependencyGroupsForSecretCompletedEventHandler) System.Delegate.Combine(GetDependencyGroupsForSecretCompletedEventHandler2, value), GetDependencyGroupsForSecretCompletedEventHandler1);
        } while ((object) GetDependencyGroupsForSecretCompletedEventHandler1 != (object) GetDependencyGroupsForSecretCompletedEventHandler2);
      }
      // Same compare-and-swap loop as add, using Delegate.Remove. Remove drops only the last
      // occurrence of the handler, so a handler added twice must be removed twice. Removing a
      // handler that is not subscribed returns the snapshot unchanged, and the loop still ends
      // after one pass.
      remove {
        GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompletedEventHandler1 = this.GetDependencyGroupsForSecretCompletedEvent;
        GetDependencyGroupsForSecretCompletedEventHandler GetDependencyGroupsForSecretCompletedEventHandler2;
        do {
          GetDependencyGroupsForSecretCompletedEventHandler2 = GetDependencyGroupsForSecretCompletedEventHandler1;
          // Removing the only handler makes Delegate.Remove return null, which leaves the field
          // empty again; code that raises the event has to allow for null.
          GetDependencyGroupsForSecretCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetDependencyGroupsForSecretCompletedEvent, (GetDependencyGroupsForSecretCompletedEventHandler) System.Delegate.Remove(GetDependencyGroupsForSecretCompletedEventHandler2, value), GetDependencyGroupsForSecretCompletedEventHandler1);
        } while ((object) GetDependencyGroupsForSecretCompletedEventHandler1 != (object) GetDependencyGroupsForSecretCompletedEventHandler2);
      }
    }

    /// <remarks/>
    private UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompletedEvent;
    
    public event UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompleted {
      // Same lock-free subscribe loop as GetDependencyGroupsForSecretCompleted, against field em.
      add {
        UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompletedEventHandler1 = this.UpdateDependencyGroupForSecretCompletedEvent;
        UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompletedEventHandler2;
        do {
          UpdateDependencyGroupForSecretCompletedEventHandler2 = UpdateDependencyGroupForSecretCompletedEventHandler1;
          UpdateDependencyGroupForSecretCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.UpdateDependencyGroupForSecretCompletedEvent, (UpdateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(UpdateDependencyGroupForSecretCompletedEventHandler2, value), UpdateDependencyGroupForSecretCompletedEventHandler1);
        } while ((object) UpdateDependencyGroupForSecretCompletedEventHandler1 != (object) UpdateDependencyGroupForSecretCompletedEventHandler2);
      }
      // Same lock-free unsubscribe loop, against field em.
      remove {
        UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompletedEventHandler1 = this.UpdateDependencyGroupForSecretCompletedEvent;
        UpdateDependencyGroupForSecretCompletedEventHandler UpdateDependencyGroupForSecretCompletedEventHandler2;
        do {
          UpdateDependencyGroupForSecretCompletedEventHandler2 = UpdateDependencyGroupForSecretCompletedEventHandler1;
          UpdateDependencyGroupForSecretCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.UpdateDependencyGroupForSecretCompletedEvent, (UpdateDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(UpdateDependencyGroupForSecretCompletedEventHandler2, value), UpdateDependencyGroupForSecretCompletedEventHandler1);
        } while ((object) UpdateDependencyGroupForSecretCompletedEventHandler1 != (object) UpdateDependencyGroupForSecretCompletedEventHandler2);
      }
    }

    /// <remarks/>
    private RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompletedEvent;
    
    public event RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompleted {
      // Same lock-free subscribe loop, against field en.
      add {
        RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompletedEventHandler1 = this.RemoveDependencyGroupForSecretCompletedEvent;
        RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompletedEventHandler2;
        do {
          RemoveDependencyGroupForSecretCompletedEventHandler2 = RemoveDependencyGroupForSecretCompletedEventHandler1;
          RemoveDependencyGroupForSecretCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyGroupForSecretCompletedEvent, (RemoveDependencyGroupForSecretCompletedEventHandler) System.Delegate.Combine(RemoveDependencyGroupForSecretCompletedEventHandler2, value), RemoveDependencyGroupForSecretCompletedEventHandler1);
        } while ((object) RemoveDependencyGroupForSecretCompletedEventHandler1 != (object) RemoveDependencyGroupForSecretCompletedEventHandler2);
      }
      // Same lock-free unsubscribe loop, against field en.
      remove {
        RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompletedEventHandler1 = this.RemoveDependencyGroupForSecretCompletedEvent;
        RemoveDependencyGroupForSecretCompletedEventHandler RemoveDependencyGroupForSecretCompletedEventHandler2;
        do {
          RemoveDependencyGroupForSecretCompletedEventHandler2 = RemoveDependencyGroupForSecretCompletedEventHandler1;
          RemoveDependencyGroupForSecretCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.RemoveDependencyGroupForSecretCompletedEvent, (RemoveDependencyGroupForSecretCompletedEventHandler) System.Delegate.Remove(RemoveDependencyGroupForSecretCompletedEventHandler2, value), RemoveDependencyGroupForSecretCompletedEventHandler1);
        } while ((object) RemoveDependencyGroupForSecretCompletedEventHandler1 != (object) RemoveDependencyGroupForSecretCompletedEventHandler2);
      }
    }

    /// <remarks/>
    private GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompletedEvent;
    
    public event GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompleted {
      // Same lock-free subscribe loop, against field eo.
      add {
        GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompletedEventHandler1 = this.GetDistributedEnginesCompletedEvent;
        GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompletedEventHandler2;
        do {
          GetDistributedEnginesCompletedEventHandler2 = GetDistributedEnginesCompletedEventHandler1;
          GetDistributedEnginesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetDistributedEnginesCompletedEvent, (GetDistributedEnginesCompletedEventHandler) System.Delegate.Combine(GetDistributedEnginesCompletedEventHandler2, value), GetDistributedEnginesCompletedEventHandler1);
        } while ((object) GetDistributedEnginesCompletedEventHandler1 != (object) GetDistributedEnginesCompletedEventHandler2);
      }
      // Same lock-free unsubscribe loop, against field eo.
      remove {
        GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompletedEventHandler1 = this.GetDistributedEnginesCompletedEvent;
        GetDistributedEnginesCompletedEventHandler GetDistributedEnginesCompletedEventHandler2;
        do {
          GetDistributedEnginesCompletedEventHandler2 = GetDistributedEnginesCompletedEventHandler1;
          GetDistributedEnginesCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetDistributedEnginesCompletedEvent, (GetDistributedEnginesCompletedEventHandler) System.Delegate.Remove(GetDistributedEnginesCompletedEventHandler2, value), GetDistributedEnginesCompletedEventHandler1);
        } while ((object) GetDistributedEnginesCompletedEventHandler1 != (object) GetDistributedEnginesCompletedEventHandler2);
      }
    }

    /// <remarks/>
    private GetTicketSystemsCompletedEventHandler GetTicketSystemsCompletedEvent;
    
    public event GetTicketSystemsCompletedEventHandler GetTicketSystemsCompleted {
      // Same lock-free subscribe loop, against field ep.
      add {
        GetTicketSystemsCompletedEventHandler GetTicketSystemsCompletedEventHandler1 = this.GetTicketSystemsCompletedEvent;
        GetTicketSystemsCompletedEventHandler GetTicketSystemsCompletedEventHandler2;
        do {
          GetTicketSystemsCompletedEventHandler2 = GetTicketSystemsCompletedEventHandler1;
          GetTicketSystemsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetTicketSystemsCompletedEvent, (GetTicketSystemsCompletedEventHandler) System.Delegate.Combine(GetTicketSystemsCompletedEventHandler2, value), GetTicketSystemsCompletedEventHandler1);
        } while ((object) GetTicketSystemsCompletedEventHandler1 != (object) GetTicketSystemsCompletedEventHandler2);
      }
      // Same lock-free unsubscribe loop, against field ep.
      remove {
        GetTicketSystemsCompletedEventHandler GetTicketSystemsCompletedEventHandler1 = this.GetTicketSystemsCompletedEvent;
        GetTicketSystemsCompletedEventHandler GetTicketSystemsCompletedEventHandler2;
        do {
          GetTicketSystemsCompletedEventHandler2 = GetTicketSystemsCompletedEventHandler1;
          GetTicketSystemsCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.GetTicketSystemsCompletedEvent, (GetTicketSystemsCompletedEventHandler) System.Delegate.Remove(GetTicketSystemsCompletedEventHandler2, value), GetTicketSystemsCompletedEventHandler1);
        } while ((object) GetTicketSystemsCompletedEventHandler1 != (object) GetTicketSystemsCompletedEventHandler2);
      }
    }

    /// <remarks/>
    private AssignSiteCompletedEventHandler AssignSiteCompletedEvent;
    
    public event AssignSiteCompletedEventHandler AssignSiteCompleted {
      // Same lock-free subscribe loop, against field eq.
      add {
        AssignSiteCompletedEventHandler AssignSiteCompletedEventHandler1 = this.AssignSiteCompletedEvent;
        AssignSiteCompletedEventHandler AssignSiteCompletedEventHandler2;
        do {
          AssignSiteCompletedEventHandler2 = AssignSiteCompletedEventHandler1;
          AssignSiteCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.AssignSiteCompletedEvent, (AssignSiteCompletedEventHandler) System.Delegate.Combine(AssignSiteCompletedEventHandler2, value), AssignSiteCompletedEventHandler1);
        } while ((object) AssignSiteCompletedEventHandler1 != (object) AssignSiteCompletedEventHandler2);
      }
      // Same lock-free unsubscribe loop, against field eq.
      remove {
        AssignSiteCompletedEventHandler AssignSiteCompletedEventHandler1 = this.AssignSiteCompletedEvent;
        AssignSiteCompletedEventHandler AssignSiteCompletedEventHandler2;
        do {
          AssignSiteCompletedEventHandler2 = AssignSiteCompletedEventHandler1;
          AssignSiteCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.AssignSiteCompletedEvent, (AssignSiteCompletedEventHandler) System.Delegate.Remove(AssignSiteCompletedEventHandler2, value), AssignSiteCompletedEventHandler1);
        } while ((object) AssignSiteCompletedEventHandler1 != (object) AssignSiteCompletedEventHandler2);
      }
    }

    /// <remarks/>
    private CheckInCompletedEventHandler CheckInCompletedEvent;
    
    public event CheckInCompletedEventHandler CheckInCompleted {
      // Same lock-free subscribe loop, against field er. Each event keeps its own field, so any
      // change to these accessors has to use the matching field in all three places inside the
      // loop.
      add {
        CheckInCompletedEventHandler CheckInCompletedEventHandler1 = this.CheckInCompletedEvent;
        CheckInCompletedEventHandler CheckInCompletedEventHandler2;
        do {
          CheckInCompletedEventHandler2 = CheckInCompletedEventHandler1;
          CheckInCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.CheckInCompletedEvent, (CheckInCompletedEventHandler) System.Delegate.Combine(CheckInCompletedEventHandler2, value), CheckInCompletedEventHandler1);
        } while ((object) CheckInCompletedEventHandler1 != (object) CheckInCompletedEventHandler2);
      }
      // Same lock-free unsubscribe loop, against field er.
      remove {
        CheckInCompletedEventHandler CheckInCompletedEventHandler1 = this.CheckInCompletedEvent;
        CheckInCompletedEventHandler CheckInCompletedEventHandler2;
        do {
          CheckInCompletedEventHandler2 = CheckInCompletedEventHandler1;
          CheckInCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange(ref this.CheckInCompletedEvent, (CheckInCompletedEventHandler) System.Delegate.Remove(CheckInCompletedEventHandler2, value), CheckInCompletedEventHandler1);
        } while ((object) CheckInCompletedEventHandler1 != (object) CheckInCompletedEventHandler2);
      }
    }
	}
}
