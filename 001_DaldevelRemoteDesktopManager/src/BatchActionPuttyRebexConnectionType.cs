namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// SSHShell is 0 here but 1 in BatchActionDaldevelTerminalConnectionType, so never cast between
	/// them.
	/// </summary>
	public enum BatchActionPuttyRebexConnectionType
	{
		SSHShell = 0,
		SSHTunnel = 1,
		Telnet = 2,
		Putty = 3
	}
}
