/*
 * Chooses whether a connection first wakes its host by Wake-on-LAN (1) or does not (None, 0).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum BeforeConnectionPowerOnMode
	{
		None = 0,
		WakeOnLan = 1
	}
}
