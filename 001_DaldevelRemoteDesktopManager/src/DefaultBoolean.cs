using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DefaultBoolean
	{
		Default,
		True,
		False
	}
}
