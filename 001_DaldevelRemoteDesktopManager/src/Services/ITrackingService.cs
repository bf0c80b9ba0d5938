namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Tracking service, as the callers reach it through Kernel.
    /// </summary>
    public interface ITrackingService : IService
    {
        void OpenUrl(string url);
    }
}
