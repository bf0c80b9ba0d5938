using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the MigrationConnection service, as the callers reach it through Kernel.
    /// </summary>
    public interface IMigrationConnectionService : IService
    {
    }
}
