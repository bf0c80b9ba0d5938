using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the NavigationInternal service, as the callers reach it through Kernel.
    /// </summary>
    public interface INavigationInternalService : IService
    {
        string GenerateOpenConnectionUri(Connection connection);
    }
}
