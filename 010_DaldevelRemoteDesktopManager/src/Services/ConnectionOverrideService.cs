/*
 * Lets shared code apply an entry's override, and read the override or its mode for a given
 * OverrideMode, without referring to ConnectionOverrideManager. Each member passes its arguments
 * on and returns the manager's result untouched.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// The local and user overrides of entries, for the shared code; it forwards to
    /// ConnectionOverrideManager.
    /// </summary>
    public class ConnectionOverrideService : IConnectionOverrideService
    {
        /// <summary>
        /// applyCredentials defaults to false, so the manager receives false unless the caller asks
        /// otherwise.
        /// </summary>
        public void ApplyOverride(Connection connection, OverrideMode mode, bool applyCredentials = false)
        {
            ConnectionOverrideManager.ApplyOverride(connection, mode, applyCredentials);
        }

        public BaseConnectionOverride GetConnectionOverride(Connection connection, OverrideMode mode)
        {
            return ConnectionOverrideManager.GetConnectionOverride(connection, mode);
        }

        public ConnectionSettingOverrideMode GetOverrideMode(Connection connection)
        {
            return ConnectionOverrideManager.GetOverrideMode(connection);
        }
    }
}
