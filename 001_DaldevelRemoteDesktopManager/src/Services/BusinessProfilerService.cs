using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessProfilerService
    {
        /// <summary>
        /// The level is given to the profile service along with the text, indented to the
        /// current stopwatch depth when asked.
        /// </summary>
        public void LogDebug(string text, ProfilerLevel level, bool indent = false)
        {
            Kernel.ProfileService.LogDebug(indent ? DebugStopwatchManager.IndentMessage(text) : text, level);
        }
    }
}
