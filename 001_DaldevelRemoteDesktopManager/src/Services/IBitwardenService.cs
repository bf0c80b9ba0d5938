/*
 * Declares a Bitwarden vault service contract: initialization from credentials that reports
 * success, plus vault access, account lookup and device-ID generation.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IBitwardenService : IService
    {
        bool IsInitialized { get; }
        PasswordManagerAccess.Bitwarden.Vault Vault { get; set; }
        string GenerateRandomDeviceId();
        PasswordManagerAccess.Bitwarden.Account GetAccount(string name);
        PasswordManagerAccess.Bitwarden.Account[] GetAccounts();
        bool Initialize(string username, string password, string customUrl = "");
    }
}
