/*
 * Console session kinds: Default, RDP or SSH, numbered 0 to 2.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum BeyondTrustPasswordSafeConsoleSessionType
	{
		Default,
		RDP,
		SSH
	}
}
