namespace Daldevel.RemoteDesktopManager.SSWebService90
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System;
	using System.Xml.Serialization;

	public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Each add accessor swaps in a new combined delegate via compare-and-swap instead of
		/// taking a lock, so concurrent subscribers never lose each other's handlers; the other six
		/// events repeat this pattern on their own backing fields.
		/// </summary>
		public event DeactivateSecretCompletedEventHandler DeactivateSecretCompleted {
			add {
				DeactivateSecretCompletedEventHandler current = cg;
				DeactivateSecretCompletedEventHandler original;
				// Delegates are immutable, so Combine builds a new invocation list each pass and a
				// failed attempt leaves nothing to undo. Adding null leaves the list unchanged,
				// and adding the same handler twice makes it run twice.
				do
				{
					// original must be refreshed from current on every pass; reusing the first
					// read would compare against a stale list and loop forever once another thread
					// writes.
					original = current;
					DeactivateSecretCompletedEventHandler combined = (DeactivateSecretCompletedEventHandler)Delegate.Combine(original, value);
					// CompareExchange stores combined only if cg still holds original, and returns
					// whatever cg held; if another thread changed cg in between, the returned
					// value differs and the loop retries with it.
					current = System.Threading.Interlocked.CompareExchange<DeactivateSecretCompletedEventHandler>(ref cg, combined, original);
				}
				while ((object)current != (object)original);
			}
			// Same retry loop as add, so a removal racing an add or another removal still applies
			// exactly once to the latest list.
			remove {
				DeactivateSecretCompletedEventHandler current = cg;
				DeactivateSecretCompletedEventHandler original;
				do
				{
					original = current;
					// Remove drops only the last occurrence of value's invocation list, returns
					// original unchanged when value is absent or null, and yields null once the
					// last handler is gone.
					DeactivateSecretCompletedEventHandler reduced = (DeactivateSecretCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<DeactivateSecretCompletedEventHandler>(ref cg, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		public event VersionGetCompletedEventHandler VersionGetCompleted {
			add {
				VersionGetCompletedEventHandler current = ch;
				VersionGetCompletedEventHandler original;
				do
				{
					original = current;
					VersionGetCompletedEventHandler combined = (VersionGetCompletedEventHandler)Delegate.Combine(original, value);
					// The version, folder get, update, children, create and search events each use
					// their own field, so a retry on one never disturbs another event's
					// subscribers.
					current = System.Threading.Interlocked.CompareExchange<VersionGetCompletedEventHandler>(ref ch, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				VersionGetCompletedEventHandler current = ch;
				VersionGetCompletedEventHandler original;
				do
				{
					original = current;
					VersionGetCompletedEventHandler reduced = (VersionGetCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<VersionGetCompletedEventHandler>(ref ch, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		public event FolderGetCompletedEventHandler FolderGetCompleted {
			add {
				FolderGetCompletedEventHandler current = ci;
				FolderGetCompletedEventHandler original;
				do
				{
					original = current;
					FolderGetCompletedEventHandler combined = (FolderGetCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderGetCompletedEventHandler>(ref ci, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				FolderGetCompletedEventHandler current = ci;
				FolderGetCompletedEventHandler original;
				do
				{
					original = current;
					FolderGetCompletedEventHandler reduced = (FolderGetCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderGetCompletedEventHandler>(ref ci, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		public event FolderUpdateCompletedEventHandler FolderUpdateCompleted {
			add {
				FolderUpdateCompletedEventHandler current = cj;
				FolderUpdateCompletedEventHandler original;
				do
				{
					original = current;
					FolderUpdateCompletedEventHandler combined = (FolderUpdateCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderUpdateCompletedEventHandler>(ref cj, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				FolderUpdateCompletedEventHandler current = cj;
				FolderUpdateCompletedEventHandler original;
				do
				{
					original = current;
					FolderUpdateCompletedEventHandler reduced = (FolderUpdateCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderUpdateCompletedEventHandler>(ref cj, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		public event FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompleted {
			add {
				FolderGetAllChildrenCompletedEventHandler current = ck;
				FolderGetAllChildrenCompletedEventHandler original;
				do
				{
					original = current;
					FolderGetAllChildrenCompletedEventHandler combined = (FolderGetAllChildrenCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderGetAllChildrenCompletedEventHandler>(ref ck, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				FolderGetAllChildrenCompletedEventHandler current = ck;
				FolderGetAllChildrenCompletedEventHandler original;
				do
				{
					original = current;
					FolderGetAllChildrenCompletedEventHandler reduced = (FolderGetAllChildrenCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderGetAllChildrenCompletedEventHandler>(ref ck, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		public event FolderCreateCompletedEventHandler FolderCreateCompleted {
			add {
				FolderCreateCompletedEventHandler current = cl;
				FolderCreateCompletedEventHandler original;
				do
				{
					original = current;
					FolderCreateCompletedEventHandler combined = (FolderCreateCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderCreateCompletedEventHandler>(ref cl, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				FolderCreateCompletedEventHandler current = cl;
				FolderCreateCompletedEventHandler original;
				do
				{
					original = current;
					FolderCreateCompletedEventHandler reduced = (FolderCreateCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<FolderCreateCompletedEventHandler>(ref cl, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
		
		public event SearchFoldersCompletedEventHandler SearchFoldersCompleted {
			add {
				SearchFoldersCompletedEventHandler current = cm;
				SearchFoldersCompletedEventHandler original;
				do
				{
					original = current;
					SearchFoldersCompletedEventHandler combined = (SearchFoldersCompletedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange<SearchFoldersCompletedEventHandler>(ref cm, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove {
				SearchFoldersCompletedEventHandler current = cm;
				SearchFoldersCompletedEventHandler original;
				do
				{
					original = current;
					SearchFoldersCompletedEventHandler reduced = (SearchFoldersCompletedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange<SearchFoldersCompletedEventHandler>(ref cm, reduced, original);
				}
				while ((object)current != (object)original);
			}
		}
	}
}
