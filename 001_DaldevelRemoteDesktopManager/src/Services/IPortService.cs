using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Port service, as the callers reach it through Kernel.
    /// </summary>
    public interface IPortService : IService
    {
    }
}
