using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Console service, as the callers reach it through Kernel.
    /// </summary>
    public interface IConsoleService : IService
    {
    }
}
