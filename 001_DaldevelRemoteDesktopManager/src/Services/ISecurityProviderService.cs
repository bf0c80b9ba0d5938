using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the SecurityProvider service, as the callers reach it through Kernel.
    /// </summary>
    public interface ISecurityProviderService : IService
    {
    }
}
