/*
 * Runs a session tool by opening the tool's own connection through the command-line connector,
 * then wraps the process that connection started in a ToolExecuteResult.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CommandLineSessionToolRunner : BaseSessionToolRunner
    {
        public override ToolExecuteResult Execute(Connection sessionToolConnection, Connection session)
        {
            ConnectionResult connectionResult = Kernel.ConnectorFactory.ConnectorForConnectionTypeDescriptor(new CommandLineConnectionTypeDescriptor(), false, null).Connect(sessionToolConnection, OpenConnectionMode.Default);

            if (connectionResult != null)
            {
                return new ToolExecuteResult(connectionResult.Process);
            }

            // Null when the connector returned no result; the session argument plays no part in
            // this runner.
            return null;
        }
    }
}
