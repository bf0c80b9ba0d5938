using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Ping service, as the callers reach it through Kernel.
    /// </summary>
    public interface IPingService : IService
    {
        bool HasActiveInternetConnection { get; }
        bool IsNetworkAvailable { get; }
        bool IsOnline(IsOnlineParameter parameters);
        bool IsUrlOnline(string url);
        string ResolveHostIP(string host);
        bool WakeUp(Connection connection);
    }
}
