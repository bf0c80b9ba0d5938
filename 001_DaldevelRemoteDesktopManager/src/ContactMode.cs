/*
 * Contact mode: Default (0) or Link (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ContactMode
	{
		Default = 0,
		Link = 1
	}
}
