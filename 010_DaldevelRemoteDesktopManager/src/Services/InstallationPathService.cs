/*
 * Resolves and checks the install paths of external programs by handing each call to the static
 * InstallationPathManager, with no state of its own.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class InstallationPathService : IInstallationPathService
    {
        public string ServiceName => "Installation Path Service";
        /// <summary>
        /// Always returns an empty string, not a value read from configuration.
        /// </summary>
        public string SkypeApplicationName => string.Empty;

        /// <summary>
        /// The prompt flag is passed through, so whether the user is asked is decided by the
        /// manager.
        /// </summary>
        public bool EnsureConfigured(string name, bool prompt)
        {
            return InstallationPathManager.EnsureConfigured(name, prompt);
        }

        public string[] GetPaths(InstallationPathInfo installationPathInfo, bool fullPath, bool withDefault)
        {
            return InstallationPathManager.GetPaths(installationPathInfo, fullPath, withDefault);
        }

        public string GetPath(string name, bool fullPath, bool withDefault, bool select)
        {
            return InstallationPathManager.GetPath(name, fullPath, withDefault, select);
        }
        
    }
}
