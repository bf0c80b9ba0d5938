using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ConnectionString service, as the callers reach it through Kernel.
    /// </summary>
    public interface IConnectionStringService : IService
    {
        string[] PasswordParamNames { get; }
        string UpdateConnectionStringToNewValue(string connectionString, string[] paramNames, string newValue, Daldevel.RemoteDesktopManager.ConnectionStringDataProviderType providerType);
        string[] UserIdParamNames { get; }
    }
}
