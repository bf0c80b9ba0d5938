using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the PMPro service, as the callers reach it through Kernel.
    /// </summary>
    public interface IPMProService : IService
    {
        string GetAccountName(CredentialsConnection connection);
        string GetPassword(CredentialsConnection connection);
        string ResolveLocalToken(string storedToken);
    }
}
