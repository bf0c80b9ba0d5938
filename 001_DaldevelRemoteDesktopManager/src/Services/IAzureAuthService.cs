namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the AzureAuth service, as the callers reach it through Kernel.
    /// </summary>
    public interface IAzureAuthService : IService
    {
    }
}
