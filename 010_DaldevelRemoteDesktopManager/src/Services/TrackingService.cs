using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Opens web pages with the campaign tracking the program adds; it forwards to TrackingManager.
    /// </summary>
    public class TrackingService : ITrackingService
    {
        public void OpenUrl(string url)
        {
            TrackingManager.OpenUrl(url);
        }
    }
}
