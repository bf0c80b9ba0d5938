using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.SessionTools;
using Daldevel.RemoteDesktopManager.Tools;
using PasswordManagerAccess;
using PasswordManagerAccess.ZohoVault;
using RemoteDesktopManager.AddOn.ZohoVault;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ZohoVault service, as the callers reach it through Kernel.
    /// </summary>
    public interface IZohoVaultService : IService
    {
        Account GetAccount(string id);
        bool InitializeVault(string username, string password, string passphrase);
    }
}
