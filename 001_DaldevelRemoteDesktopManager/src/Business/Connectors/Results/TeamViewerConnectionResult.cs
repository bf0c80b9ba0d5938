/*
 * Adds nothing beyond CustomConnectionResult; its constructor forwards all four arguments, so it
 * differs only in its type.
 */
using System.Diagnostics;
using Daldevel.RemoteDesktopManager.Business;


namespace Daldevel.RemoteDesktopManager.Business.Connectors.Results
{
    public class TeamViewerConnectionResult : CustomConnectionResult
    {
        public TeamViewerConnectionResult(ConnectionType connectionType, Connection connection, OpenConnectionMode openConnection, System.Diagnostics.Process process) : base(connectionType, connection, openConnection, process)
        {
        }
    }
}
