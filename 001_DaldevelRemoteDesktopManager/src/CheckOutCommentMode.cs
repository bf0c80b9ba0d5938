using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CheckOutCommentMode
	{
		Default,
		True,
		False,
		Inherited
	}
}
