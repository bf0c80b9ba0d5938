using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// The running application as the shared code sees it: each member forwards to
    /// ApplicationManager (whose descriptor is the active client's), the profiler settings or the
    /// network check, so this service holds no state of its own.
    /// </summary>
    public class ApplicationService : IApplicationService
    {
        public string ApplicationName => ApplicationManager.ApplicationName;

        public ApplicationDescriptor Descriptor => ApplicationManager.Descriptor;

        public bool Is64Bit => ApplicationManager.Is64Bit;

        public bool IsBRAROVANConsole => ApplicationManager.IsBRAROVANConsole;

        public bool IsExiting => ApplicationManager.IsExiting;

        public bool IsInternetConnected => NetworkHelper.IsInternetConnected;

        public bool IsLauncher => ApplicationManager.IsLauncher;

        public bool IsProfileEnabled => ProfileManager.IsEnabled;

        public bool IsRemoteDesktopManager => ApplicationManager.IsRemoteDesktopManager;

        public Android.Content.PM.PackageManager PackageManager => Android.App.Application.Context.PackageManager;

        public string Version => ApplicationManager.Version;

        public void DoEvents()
        {
            ApplicationManager.DoEvents();
        }

        public void Exit()
        {
            ApplicationManager.DoExit();
        }

        public bool ForceExit(bool doExit = true, bool unattended = false, bool saveOpenedConnections = true, bool saveOptions = true)
        {
            return ApplicationManager.ForceExit(doExit, unattended, saveOpenedConnections, saveOptions);
        }

        public bool IsProfileLevel(ProfilerLevel level)
        {
            return ProfileManager.IsProfilerLevel(level);
        }
    }
}
