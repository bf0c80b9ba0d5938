/*
 * Panes of the connection detail view, numbered 0 to 10 in declared order.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionDetailMode
	{
		Description,
		Details,
		Information,
		Logs,
		Attachments,
		Terminals,
		HyperV,
		SubConnections,
		VMware,
		XenServer,
		Todos
	}
}
