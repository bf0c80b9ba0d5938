using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DefaultBoolean
	{
		Default,
		True,
		False,
		// The name a resolver uses for the member above.
		Unknown = Default
	}
}
