/*
 * Terminal connection kinds for batch actions, numbered 0 to 4, with Automatic as 0.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum BatchActionDaldevelTerminalConnectionType
	{
		Automatic = 0,
		SSHShell = 1,
		SSHTunnel = 2,
		Telnet = 3,
		PortForward = 4
	}
}
