/*
 * Bridges IProfileService to the static ProfileManager for profiling and debug logging. Level
 * checks, log calls and named profile start and stop calls are forwarded with their arguments.
 */
using Core;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ProfileService : IProfileService
    {
        /// <summary>
        /// A do-nothing viewer: it is never visible, and both log methods drop their text.
        /// </summary>
        private class NullProfilingViewer : IProfilingViewer
        {
            public bool Visible => false;

            public void LogDebug(string text)
            {
            }

            public void LogProfiler(string text)
            {
            }
        }

        /// <summary>
        /// nameof gives the member's name, the string "CLEAR", not the value ProfileManager.CLEAR
        /// holds.
        /// </summary>
        public string CLEAR => nameof(ProfileManager.CLEAR);

        public bool IsEnabled => ProfileManager.IsEnabled;

        public bool IsRemoteEnabled => ProfileManager.IsRemoteEnabled;

        public string ServiceName => nameof(ProfileService);

        /// <summary>
        /// Each read builds a new NullProfilingViewer, so callers always get an invisible viewer
        /// that discards logs.
        /// </summary>
        public IProfilingViewer Viewer => new NullProfilingViewer();

        public bool IsProfilerLevel(ProfilerLevel level)
        {
            return ProfileManager.IsProfilerLevel(level);
        }

        public void LogDebug(string text, ProfilerLevel level = ProfilerLevel.Debug)
        {
            ProfileManager.LogDebug(text, level);
        }

        /// <summary>
        /// A separate overload, because the two-argument one has a default level; callers wanting
        /// indentMessage must pass the level too.
        /// </summary>
        public void LogDebug(string text, ProfilerLevel level, bool indentMessage)
        {
            ProfileManager.LogDebug(text, level, indentMessage);
        }

        public void ShowProfileTime(string name)
        {
        }

        public void ShowProfiles()
        {
        }

        public void ShowViewer()
        {
            // Always passes false to ProfileManager.ShowViewer.
            ProfileManager.ShowViewer(false);
        }

        public void StartProfile(string name)
        {
            ProfileManager.StartProfile(name);
        }

        public void StartProfileLine(string name)
        {
            ProfileManager.StartProfileLine(name);
        }

        public void StopProfile(string name, bool debugOnly)
        {
            ProfileManager.StopProfile(name, debugOnly);
        }

        public void StopProfileLine(string name)
        {
            ProfileManager.StopProfileLine(name);
        }
    }
}
