using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CmdParamDataType
	{
		Unused,
		Text,
		Secured,
		UseTemplate,
		// The name the hub data source uses for the member above.
		String = Text
	}
}
