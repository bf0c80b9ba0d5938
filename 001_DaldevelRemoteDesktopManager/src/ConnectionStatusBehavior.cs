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
		Expired
	}
}
