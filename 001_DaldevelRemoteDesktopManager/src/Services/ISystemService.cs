using Android.OS;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the System service, as the callers reach it through Kernel.
    /// </summary>
    public interface ISystemService : IService
    {
        string AssemblyVersion { get; }
        bool IsDevelopmentComputer { get; }
        string OSInfo { get; }
        System.Diagnostics.Process Process { get; }
        string RunningArchitectureBit { get; }
    }
}
