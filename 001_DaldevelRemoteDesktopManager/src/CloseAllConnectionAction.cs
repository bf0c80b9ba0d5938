/*
 * Choices for closing all connections; Default is 4, after Cancel, not 0.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CloseAllConnectionAction
	{
		None = 0,
		DisconnectAll = 1,
		LogOffAll = 2,
		Cancel = 3,
		Default = 4
	}
}
