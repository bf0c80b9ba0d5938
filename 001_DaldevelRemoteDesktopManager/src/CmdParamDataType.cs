using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CmdParamDataType
	{
		Unused,
		Text,
		Secured,
	}
}
