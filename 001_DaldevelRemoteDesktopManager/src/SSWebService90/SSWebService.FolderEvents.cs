/*
 * Adds seven completion events to a SOAP web-service client proxy derived from
 * SoapHttpClientProtocol, each backed by its own private delegate field. Every event replaces the
 * default subscription code with the same lock-free loop: read the field, build a new combined or
 * reduced delegate, and publish it with Interlocked.CompareExchange, retrying if another thread
 * changed the field meanwhile. The events share no state, so subscribing to one never touches
 * another's field. Handlers can be added or removed from several threads without a lock and
 * without losing one.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService90
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System;
	using System.Xml.Serialization;

	public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Holds the whole invocation list for DeactivateSecretCompleted; it starts as null and
		/// goes back to null when the last handler is removed, so code reading it must allow for
		/// null.
		/// </summary>
		private DeactivateSecretCompletedEventHandler DeactivateSecretCompletedEvent;
		
		public event DeactivateSecretCompletedEventHandler DeactivateSecretCompleted {
			add {
				// The field is read once before the loop; later passes use the value
				// CompareExchange hands back instead of reading the field again.
				DeactivateSecretCompletedEventHandler current = DeactivateSecretCompletedEvent;
				DeactivateSecretCompletedEventHandler original;
				// The exit test casts both sides to object so it compares references, as
				// CompareExchange does; the delegate equality operator compares invocation lists
				// by value, so after another thread added and then removed a handler it could
				// report a match although the swap failed, and the handler would be lost.
				do
				{
					original = current;
					// Combine appends value after the existing handlers, so handlers run in
					// subscription order; with original null it yields value itself, and with a
					// null value it yields original unchanged.
					DeactivateSecretCompletedEventHandler combined = (DeactivateSecretCompletedEventHandler)Delegate.Combine(original, value);
					// CompareExchange stores combined only if DeactivateSecretCompletedEvent still holds original, and returns
					// whatever DeactivateSecretCompletedEvent held; if another thread changed DeactivateSecretCompletedEvent in between, the returned
					// value differs and the loop retries with it.
					current = System.Threading.Interlocked.CompareExchange<DeactivateSecretCompletedEventHandler>(ref DeactivateSecretCompletedEvent, combined, original);
				}
				while ((object)current != (object)original);
			}
			// Removal mirrors add: the reduced list is built from the snapshot and published only
			// if the field still holds that snapshot.
			remove {
				DeactivateSecretCompletedEventHandler current = DeactivateSecretCompletedEvent;
				DeactivateSecretCompletedEventHandler original;
				do
				{
					original = current;
					// Delegate.Remove drops only the last matching occurrence, so with handler h
					// attached twice the list h,h becomes h. If value isn't attached, original
					// comes back unchanged, and removing the only handler yields null.
					DeactivateSecretCompletedEventHandler reduced = (DeactivateSecretCompletedEventHandler)Delegate.Remove(original, value);
					// When nothing was removed, the swap writes the same reference back and the
					// loop ends after one pass.
					current = System.Threading.Interlocked.CompareExchange<DeactivateSecretCompletedEventHandler>(ref DeactivateSecretCompletedEvent, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		/// <summary>
		/// Backing list for VersionGetCompleted, null while nobody subscribes; it uses the same add
		/// and remove loop as the field above.
		/// </summary>
		private VersionGetCompletedEventHandler VersionGetCompletedEvent;
		
		public event VersionGetCompletedEventHandler VersionGetCompleted {
			add {
				VersionGetCompletedEventHandler current = VersionGetCompletedEvent;
				VersionGetCompletedEventHandler original;
				do
				{
					original = current;
					VersionGetCompletedEventHandler combined = (VersionGetCompletedEventHandler)Delegate.Combine(original, value);
					// Under contention this line may run several times; each pass rebuilds
					// combined from the value just returned, so a handler another thread added in
					// between is kept rather than overwritten.
					current = System.Threading.Interlocked.CompareExchange<VersionGetCompletedEventHandler>(ref VersionGetCompletedEvent, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				VersionGetCompletedEventHandler current = VersionGetCompletedEvent;
				VersionGetCompletedEventHandler original;
				do
				{
					original = current;
					VersionGetCompletedEventHandler reduced = (VersionGetCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<VersionGetCompletedEventHandler>(ref VersionGetCompletedEvent, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		/// <summary>
		/// Backing list for FolderGetCompleted; delegates are immutable, so building combined or
		/// reduced never alters a list that another thread has already read.
		/// </summary>
		private FolderGetCompletedEventHandler FolderGetCompletedEvent;
		
		public event FolderGetCompletedEventHandler FolderGetCompleted {
			add {
				FolderGetCompletedEventHandler current = FolderGetCompletedEvent;
				FolderGetCompletedEventHandler original;
				do
				{
					original = current;
					FolderGetCompletedEventHandler combined = (FolderGetCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderGetCompletedEventHandler>(ref FolderGetCompletedEvent, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				FolderGetCompletedEventHandler current = FolderGetCompletedEvent;
				FolderGetCompletedEventHandler original;
				do
				{
					original = current;
					FolderGetCompletedEventHandler reduced = (FolderGetCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderGetCompletedEventHandler>(ref FolderGetCompletedEvent, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		/// <summary>
		/// Backing list for FolderUpdateCompleted, changed only through the compare-and-swap
		/// accessors below.
		/// </summary>
		private FolderUpdateCompletedEventHandler FolderUpdateCompletedEvent;
		
		public event FolderUpdateCompletedEventHandler FolderUpdateCompleted {
			add {
				FolderUpdateCompletedEventHandler current = FolderUpdateCompletedEvent;
				FolderUpdateCompletedEventHandler original;
				do
				{
					original = current;
					FolderUpdateCompletedEventHandler combined = (FolderUpdateCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderUpdateCompletedEventHandler>(ref FolderUpdateCompletedEvent, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				FolderUpdateCompletedEventHandler current = FolderUpdateCompletedEvent;
				FolderUpdateCompletedEventHandler original;
				do
				{
					original = current;
					FolderUpdateCompletedEventHandler reduced = (FolderUpdateCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderUpdateCompletedEventHandler>(ref FolderUpdateCompletedEvent, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		/// <summary>
		/// Backing list for FolderGetAllChildrenCompleted; a handler subscribed to several of these
		/// events gets a separate entry in each field, and removing it from one leaves the others
		/// intact.
		/// </summary>
		private FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEvent;
		
		public event FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompleted {
			add {
				FolderGetAllChildrenCompletedEventHandler current = FolderGetAllChildrenCompletedEvent;
				FolderGetAllChildrenCompletedEventHandler original;
				do
				{
					original = current;
					FolderGetAllChildrenCompletedEventHandler combined = (FolderGetAllChildrenCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderGetAllChildrenCompletedEventHandler>(ref FolderGetAllChildrenCompletedEvent, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				FolderGetAllChildrenCompletedEventHandler current = FolderGetAllChildrenCompletedEvent;
				FolderGetAllChildrenCompletedEventHandler original;
				do
				{
					original = current;
					FolderGetAllChildrenCompletedEventHandler reduced = (FolderGetAllChildrenCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderGetAllChildrenCompletedEventHandler>(ref FolderGetAllChildrenCompletedEvent, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		/// <summary>
		/// Backing list for FolderCreateCompleted, following the same pattern.
		/// </summary>
		private FolderCreateCompletedEventHandler FolderCreateCompletedEvent;
		
		public event FolderCreateCompletedEventHandler FolderCreateCompleted {
			add {
				FolderCreateCompletedEventHandler current = FolderCreateCompletedEvent;
				FolderCreateCompletedEventHandler original;
				do
				{
					original = current;
					FolderCreateCompletedEventHandler combined = (FolderCreateCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderCreateCompletedEventHandler>(ref FolderCreateCompletedEvent, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				FolderCreateCompletedEventHandler current = FolderCreateCompletedEvent;
				FolderCreateCompletedEventHandler original;
				do
				{
					original = current;
					FolderCreateCompletedEventHandler reduced = (FolderCreateCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderCreateCompletedEventHandler>(ref FolderCreateCompletedEvent, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		/// <summary>
		/// Backing list for SearchFoldersCompleted, the last of the seven fields.
		/// </summary>
		private SearchFoldersCompletedEventHandler SearchFoldersCompletedEvent;
		
		public event SearchFoldersCompletedEventHandler SearchFoldersCompleted {
			add {
				SearchFoldersCompletedEventHandler current = SearchFoldersCompletedEvent;
				SearchFoldersCompletedEventHandler original;
				do
				{
					original = current;
					SearchFoldersCompletedEventHandler combined = (SearchFoldersCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<SearchFoldersCompletedEventHandler>(ref SearchFoldersCompletedEvent, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				SearchFoldersCompletedEventHandler current = SearchFoldersCompletedEvent;
				SearchFoldersCompletedEventHandler original;
				do
				{
					original = current;
					// For a list a,b,c, removing b yields a new delegate a,c, while the snapshot
					// a,b,c stays intact, so a failed swap can simply retry from the fresh value.
					SearchFoldersCompletedEventHandler reduced = (SearchFoldersCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<SearchFoldersCompletedEventHandler>(ref SearchFoldersCompletedEvent, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
	}
}
