using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ConnectionOverride service, as the callers reach it through Kernel.
    /// </summary>
    public interface IConnectionOverrideService : IService
    {
        void ApplyOverride(Connection connection, OverrideMode mode, bool applyCredentials = false);
        ConnectionSettingOverrideMode GetOverrideMode(Connection connection);
    }
}
