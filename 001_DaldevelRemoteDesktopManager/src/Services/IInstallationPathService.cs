using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the InstallationPath service, as the callers reach it through Kernel.
    /// </summary>
    public interface IInstallationPathService : IService
    {
        bool EnsureConfigured(string name, bool prompt);
        string GetPath(string name, bool fullPath, bool withDefault, bool select);
        string[] GetPaths(InstallationPathInfo installationPathInfo, bool fullPath, bool withDefault);
    }
}
