namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Network service, as the callers reach it through Kernel.
    /// </summary>
    public interface INetworkService : IService
    {
        string GetPrimaryNetworkInterface();
    }
}
