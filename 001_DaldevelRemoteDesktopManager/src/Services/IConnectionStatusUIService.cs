using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ConnectionStatusUI service, as the callers reach it through Kernel.
    /// </summary>
    public interface IConnectionStatusUIService : IService
    {
        bool ProcessStatus(Connection connection, bool automaticCheckOutPossible = true);
    }
}
