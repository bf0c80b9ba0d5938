using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ConnectionDefinition service, as the callers reach it through Kernel.
    /// </summary>
    public interface IConnectionDefinitionService : IService
    {
        bool IsSessionScriptToolType(Connection connection, bool checkForTemplate);
    }
}
