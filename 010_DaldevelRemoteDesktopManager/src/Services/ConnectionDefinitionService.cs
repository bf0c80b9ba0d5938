using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// What kind of entry a connection is, for the shared code; it forwards to
    /// ConnectionDefinitionManager.
    /// </summary>
    public class ConnectionDefinitionService : IConnectionDefinitionService
    {
        public bool IsSessionScriptToolType(Connection connection, bool checkForTemplate)
        {
            return ConnectionDefinitionManager.IsSessionScriptToolType(connection, checkForTemplate);
        }
    }
}
