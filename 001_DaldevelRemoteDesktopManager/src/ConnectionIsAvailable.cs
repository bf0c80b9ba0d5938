/*
 * Availability states of a connection: Undefined (0), then Online, Offline and Unavailable.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionIsAvailable
	{
		Undefined,
		Online,
		Offline,
		Unavailable
	}
}
