/*
 * Exposes the running application's name, version, descriptor and state flags, along with its
 * Android package manager. It also offers calls to pump pending events, exit, or force an exit
 * with options for unattended use and for saving state.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Application service, as the callers reach it through Kernel.
    /// </summary>
    public interface IApplicationService : IService
    {
        string ApplicationName { get; }
        ApplicationDescriptor Descriptor { get; }
        bool Is64Bit { get; }
        bool IsBRAROVANConsole { get; }
        bool IsExiting { get; }
        bool IsInternetConnected { get; }
        bool IsLauncher { get; }
        bool IsProfileEnabled { get; }
        bool IsRemoteDesktopManager { get; }
        Android.Content.PM.PackageManager PackageManager { get; }
        string Version { get; }
        void DoEvents();
        void Exit();
        /// <summary>
        /// Every parameter is optional, so a bare call passes doExit true, unattended false, and
        /// true for both saveOpenedConnections and saveOptions.
        /// </summary>
        bool ForceExit(bool doExit = true, bool unattended = false, bool saveOpenedConnections = true, bool saveOptions = true);
        bool IsProfileLevel(ProfilerLevel level);
    }
}
