

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as INetworkService.
    /// </summary>
    public class NetworkService : INetworkService
    {
        public string ServiceName => "NetworkService";

        public string GetPrimaryNetworkInterface() => default;
    }
}
