using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The profiler as the data sources write to it: each call hands on to the profile service,
    /// which keeps only the levels the user turned on.
    /// </summary>
    public static class ProfilerManager
    {
        public static bool IsEnabled(ProfilerLevel level)
        {
            var service = global::Daldevel.RemoteDesktopManager.Kernel.ProfileService;
            return service != null && service.IsEnabled && service.IsProfilerLevel(level);
        }

        public static bool IsActive(ProfilerLevel level) => IsEnabled(level);

        public static void Log(string text, ProfilerLevel level, bool indent = false)
        {
            if (IsEnabled(level))
                global::Daldevel.RemoteDesktopManager.Kernel.ProfileService.LogDebug(indent ? DebugStopwatchManager.IndentMessage(text) : text, level);
        }

        public static void AddRow(string text, ProfilerLevel level, bool indent = false) => Log(text, level, indent);

        public static void AddNewProfilerLog(string text, ProfilerLevel level) => Log(text, level);

        public static void EnterSection(string name, ProfilerLevel level) => Log(name, level, true);
    }
}
