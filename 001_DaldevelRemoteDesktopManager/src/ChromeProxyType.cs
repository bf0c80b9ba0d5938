/*
 * Proxy kinds. Default (0) and None (1) are separate values, and the protocols follow as 2 to 6.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum ChromeProxyType
	{
		Default,
		None,
		Http,
		Https,
		Socks4,
		Socks4a,
		Socks5
	}
}
