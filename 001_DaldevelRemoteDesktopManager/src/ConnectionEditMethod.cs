/*
 * Whether the editor creates an entry (0), creates a sub-connection (1) or edits an existing entry
 * (2).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionEditMethod
	{
		New,
		NewSubConnection,
		Edit
	}
}
