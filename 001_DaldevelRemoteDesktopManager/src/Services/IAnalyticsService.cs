using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Common;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Analytics service, as the callers reach it through Kernel.
    /// </summary>
    public interface IAnalyticsService : IService
    {
        void AddCredentialConnectionEvent(Connection connection);
        void AddCredentialConnectionEvent(string credentialType);
    }
}
