/*
 * Console connection routes: Default (0), through a Proxy (1), or Direct (2).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum BeyondTrustPasswordSafeConsoleConnectionMode
	{
		Default = 0,
		Proxy = 1,
		Direct = 2
	}
}
