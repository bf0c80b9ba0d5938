using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the TwoFactor service, as the callers reach it through Kernel.
    /// </summary>
    public interface ITwoFactorService : IService
    {
        bool ValidateDataSourceMode(TwoFactorInfo twoFactorInfo, BaseConnectionDataSource dataSource);
        bool ValidateServerMode(TwoFactorInfo twoFactorInfo);
    }
}
