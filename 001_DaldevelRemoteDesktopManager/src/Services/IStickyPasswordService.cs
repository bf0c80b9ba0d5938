using PasswordManagerAccess.StickyPassword;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the StickyPassword service, as the callers reach it through Kernel.
    /// </summary>
    public interface IStickyPasswordService : IService
    {
        Account GetAccount(long id);
        Account[] GetAccounts();
        bool Initialize(string username, string password);
    }
}
