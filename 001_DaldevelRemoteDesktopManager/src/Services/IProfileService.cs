using Core;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Profile service (the profiler), as the callers reach it through Kernel.
    /// </summary>
    public interface IProfileService : IService
    {
        bool IsEnabled { get; }
        IProfilingViewer Viewer { get; }

        bool IsProfilerLevel(ProfilerLevel level);
        void LogDebug(string text, ProfilerLevel level = ProfilerLevel.Debug);
    }
}
