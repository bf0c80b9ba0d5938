using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CheckOutCommentMode
	{
		Default,
		True,
		False,
		Inherited,
		// Names the check-out rules use for the members above.
		Required = True,
		NotRequired = False,
		Inherit = Inherited
	}
}
