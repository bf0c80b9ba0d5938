using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CheckOutMode
	{
		Default,
		NotSupported,
		Automatic,
		Manual,
		Inherited,
		Optional
	}
}
