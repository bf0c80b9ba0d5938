using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the QuickConnect service, as the callers reach it through Kernel.
    /// </summary>
    public interface IQuickConnectService : IService
    {
        bool QuickConnect(QuickConnectParameter parameter);
    }
}
