using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessProfilerService
    {
        /// <summary>
        /// The level is given to the profile service along with the text.
        /// </summary>
        public void LogDebug(string text, ProfilerLevel level)
        {
            Kernel.ProfileService.LogDebug(text, level);
        }
    }
}
