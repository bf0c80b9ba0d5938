using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ConnectionOverride service, as the callers reach it through Kernel.
    /// </summary>
    public interface IConnectionOverrideService : IService
    {
        void ApplyOverride(Connection connection, OverrideMode mode, bool applyCredentials = false);
        BaseConnectionOverride GetConnectionOverride(Connection connection, OverrideMode mode);
        ConnectionSettingOverrideMode GetOverrideMode(Connection connection);
    }
}
