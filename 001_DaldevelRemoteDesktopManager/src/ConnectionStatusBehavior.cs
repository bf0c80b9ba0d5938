using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum ConnectionStatusBehavior
	{
		Default,
		Locked,
		Disabled,
		Warning,
		Expired,
		// The name the entry's status text uses for the member above (no status of its own).
		None = Default
	}
}
