/*
 * Declares seven completion events for asynchronous SOAP calls, plus a blocking and a non-blocking
 * entry point for the ApproveSecretAccessRequest operation. Each event's add and remove accessors
 * change a private backing delegate field only through Interlocked.CompareExchange, so concurrent
 * subscribe and unsubscribe calls cannot drop each other's handlers. The blocking method passes
 * its three arguments to the base client's Invoke and casts the first returned element. The Async
 * overload passes null as the fourth argument to another overload.
 */
using System;
using System.Threading;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.SSWebService101
{
	public partial class SSWebService : global::System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		/// <summary>
		/// Backing delegate for the event below, holding the combined handler list; it is null
		/// while nobody is subscribed.
		/// </summary>
		private GetAllSSHCommandMenusCompletedEventHandler GetAllSSHCommandMenusCompletedEvent;
		
		public event GetAllSSHCommandMenusCompletedEventHandler GetAllSSHCommandMenusCompleted
		{
			add
			{
				// Snapshot the current handler list; the loop below retries from this value if
				// another thread changes the field first.
				GetAllSSHCommandMenusCompletedEventHandler current = GetAllSSHCommandMenusCompletedEvent, previous;
				do
				{
					previous = current;
					// CompareExchange stores the combined delegate only if the field still equals
					// previous, and returns the value it actually found. Example: threads adding A
					// and B both read null; B's exchange succeeds first, so A's exchange returns
					// B, the loop repeats with previous = B and stores B+A.
					current = Interlocked.CompareExchange(ref GetAllSSHCommandMenusCompletedEvent, (GetAllSSHCommandMenusCompletedEventHandler)Delegate.Combine(previous, value), previous);
				}
				while (current != previous);
			}
			remove
			{
				GetAllSSHCommandMenusCompletedEventHandler current = GetAllSSHCommandMenusCompletedEvent, previous;
				do
				{
					previous = current;
					// Delegate.Remove drops the last occurrence of value. If value is not
					// subscribed, it returns previous unchanged, so the exchange succeeds at once
					// and nothing changes. Removing the sole handler leaves null.
					current = Interlocked.CompareExchange(ref GetAllSSHCommandMenusCompletedEvent, (GetAllSSHCommandMenusCompletedEventHandler)Delegate.Remove(previous, value), previous);
				}
				while (current != previous);
			}
		}

		/// <summary>
		/// Uses the same compare-and-swap accessor pattern as above; the handler lists stay
		/// independent because each event has its own field.
		/// </summary>
		private DeleteSSHCommandMenuCompletedEventHandler DeleteSSHCommandMenuCompletedEvent;
		
		public event DeleteSSHCommandMenuCompletedEventHandler DeleteSSHCommandMenuCompleted
		{
			add
			{
				DeleteSSHCommandMenuCompletedEventHandler current = DeleteSSHCommandMenuCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref DeleteSSHCommandMenuCompletedEvent, (DeleteSSHCommandMenuCompletedEventHandler)Delegate.Combine(previous, value), previous);
				}
				while (current != previous);
			}
			remove
			{
				DeleteSSHCommandMenuCompletedEventHandler current = DeleteSSHCommandMenuCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref DeleteSSHCommandMenuCompletedEvent, (DeleteSSHCommandMenuCompletedEventHandler)Delegate.Remove(previous, value), previous);
				}
				while (current != previous);
			}
		}

		private RestoreSSHCommandMenuCompletedEventHandler RestoreSSHCommandMenuCompletedEvent;
		
		public event RestoreSSHCommandMenuCompletedEventHandler RestoreSSHCommandMenuCompleted
		{
			add
			{
				RestoreSSHCommandMenuCompletedEventHandler current = RestoreSSHCommandMenuCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref RestoreSSHCommandMenuCompletedEvent, (RestoreSSHCommandMenuCompletedEventHandler)Delegate.Combine(previous, value), previous);
				}
				while (current != previous);
			}
			remove
			{
				RestoreSSHCommandMenuCompletedEventHandler current = RestoreSSHCommandMenuCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref RestoreSSHCommandMenuCompletedEvent, (RestoreSSHCommandMenuCompletedEventHandler)Delegate.Remove(previous, value), previous);
				}
				while (current != previous);
			}
		}

		/// <summary>
		/// Backing field for AddScriptCompleted; it is updated only inside this event's accessors.
		/// </summary>
		private AddScriptCompletedEventHandler AddScriptCompletedEvent;
		
		public event AddScriptCompletedEventHandler AddScriptCompleted
		{
			add
			{
				AddScriptCompletedEventHandler current = AddScriptCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref AddScriptCompletedEvent, (AddScriptCompletedEventHandler)Delegate.Combine(previous, value), previous);
				}
				while (current != previous);
			}
			remove
			{
				AddScriptCompletedEventHandler current = AddScriptCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref AddScriptCompletedEvent, (AddScriptCompletedEventHandler)Delegate.Remove(previous, value), previous);
				}
				while (current != previous);
			}
		}

		/// <summary>
		/// Backing field for GetAllScriptsCompleted, guarded by the same retry loop.
		/// </summary>
		private GetAllScriptsCompletedEventHandler GetAllScriptsCompletedEvent;
		
		public event GetAllScriptsCompletedEventHandler GetAllScriptsCompleted
		{
			add
			{
				GetAllScriptsCompletedEventHandler current = GetAllScriptsCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref GetAllScriptsCompletedEvent, (GetAllScriptsCompletedEventHandler)Delegate.Combine(previous, value), previous);
				}
				while (current != previous);
			}
			remove
			{
				GetAllScriptsCompletedEventHandler current = GetAllScriptsCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref GetAllScriptsCompletedEvent, (GetAllScriptsCompletedEventHandler)Delegate.Remove(previous, value), previous);
				}
				while (current != previous);
			}
		}

		/// <summary>
		/// Backing field for GetScriptCompleted.
		/// </summary>
		private GetScriptCompletedEventHandler GetScriptCompletedEvent;
		
		public event GetScriptCompletedEventHandler GetScriptCompleted
		{
			add
			{
				GetScriptCompletedEventHandler current = GetScriptCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref GetScriptCompletedEvent, (GetScriptCompletedEventHandler)Delegate.Combine(previous, value), previous);
				}
				while (current != previous);
			}
			remove
			{
				GetScriptCompletedEventHandler current = GetScriptCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref GetScriptCompletedEvent, (GetScriptCompletedEventHandler)Delegate.Remove(previous, value), previous);
				}
				while (current != previous);
			}
		}

		/// <summary>
		/// Backing field for UpdateScriptCompleted.
		/// </summary>
		private UpdateScriptCompletedEventHandler UpdateScriptCompletedEvent;
		
		public event UpdateScriptCompletedEventHandler UpdateScriptCompleted
		{
			add
			{
				UpdateScriptCompletedEventHandler current = UpdateScriptCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref UpdateScriptCompletedEvent, (UpdateScriptCompletedEventHandler)Delegate.Combine(previous, value), previous);
				}
				while (current != previous);
			}
			remove
			{
				UpdateScriptCompletedEventHandler current = UpdateScriptCompletedEvent, previous;
				do
				{
					previous = current;
					current = Interlocked.CompareExchange(ref UpdateScriptCompletedEvent, (UpdateScriptCompletedEventHandler)Delegate.Remove(previous, value), previous);
				}
				while (current != previous);
			}
		}

		/// <summary>
		/// Wrapped parameter style sends the arguments as child elements of a wrapper element named
		/// after the operation, in the urn:thesecretserver.com namespace. Literal use means they
		/// are serialized without SOAP encoding type attributes. IsNullable on the two strings
		/// makes a null go out as an element marked nil rather than being left out.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ApproveSecretAccessRequest", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public RequestApprovalResult ApproveSecretAccessRequest([XmlElementAttribute(IsNullable = true)] string approvalId, [XmlElementAttribute(IsNullable = true)] string hours, bool userOverride)
		{
			// Invoke blocks until the response arrives and returns the deserialized outputs as an
			// object array; element 0 is the return value, cast here to RequestApprovalResult.
			return ((RequestApprovalResult)(this.Invoke("ApproveSecretAccessRequest", new object[]
			{
				approvalId,
				hours,
				userOverride
			})[0]));
		}

		/// <summary>
		/// Non-blocking variant; the result is not returned from this method.
		/// </summary>
		public void ApproveSecretAccessRequestAsync(string approvalId, string hours, bool userOverride)
		{
			// Null is the user-state argument, so the caller cannot tell this call apart from
			// other outstanding calls of the same operation.
			this.ApproveSecretAccessRequestAsync(approvalId, hours, userOverride, null);
		}
	}
}
