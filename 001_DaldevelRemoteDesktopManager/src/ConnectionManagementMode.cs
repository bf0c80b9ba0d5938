/*
 * Management interface kinds: ILO (0) or IDRAC (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionManagementMode
	{
		ILO = 0,
		IDRAC = 1
	}
}
