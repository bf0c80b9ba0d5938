using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum ConnectionStateType
	{
		CheckOut,
		LockEdit,
		Running,
		Closed,
		// Names the callers use for the members above.
		CheckedOut = CheckOut,
		Checkout = CheckOut,
		Open = Running
	}
}
