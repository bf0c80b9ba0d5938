/*
 * Connection target: Client (0) or Computer (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DeskRollConnectMode
	{
		Client = 0,
		Computer = 1
	}
}
