using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum ConnectionStateType
	{
		CheckOut,
		LockEdit,
		Running
	}
}
