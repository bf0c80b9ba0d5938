/*
 * Adds no members of its own. It forwards connection type, connection, open mode and process to
 * the ConnectionResult base, and TeamViewerConnectionResult derives from it.
 */
using System.Diagnostics;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Connectors.Results
{
	public class CustomConnectionResult : ConnectionResult
	{
		public CustomConnectionResult(ConnectionType connectionType, Connection connection, OpenConnectionMode openConnection, Process process) : base(connectionType, connection, openConnection, process)
		{
		}
	}
}
