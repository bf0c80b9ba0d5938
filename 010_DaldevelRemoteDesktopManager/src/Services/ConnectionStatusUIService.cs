/*
 * Publishes connection status handling as the "ConnectionStatusUI" service and passes each call to
 * ConnectionStatusUIManager. automaticCheckOutPossible is true when omitted, and the bool result
 * comes straight from the manager.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ConnectionStatusUIService : IConnectionStatusUIService
    {
        public string ServiceName => "ConnectionStatusUI";

        public bool ProcessStatus(Connection connection, bool automaticCheckOutPossible = true)
        {
            return ConnectionStatusUIManager.ProcessStatus(connection, automaticCheckOutPossible);
        }
    }
}
