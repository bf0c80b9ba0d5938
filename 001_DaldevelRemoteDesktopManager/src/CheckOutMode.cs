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
		Optional,
		// Names the check-out rules use for the members above.
		Inherit = Inherited,
		None = NotSupported,
		Forced = Optional
	}
}
