/*
 * Declares how callers reach an external password manager: two Initialize overloads build a
 * Session from account credentials and either a URL string or an endpoint value, three GetKeyChain
 * overloads return a Keychain, and Vaults exposes the vault list.
 */
using PasswordManagerAccess.OnePassword;
using OnePasswordManagement;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the OnePassword service, as the callers reach it through Kernel.
    /// </summary>
    public interface IOnePasswordService : IService
    {
        Keychain GetKeyChain(string databaseName);
        Keychain GetKeyChain(string databaseName, string password);
        Keychain GetKeyChain(CredentialsConnection credentialsConnection);
        Session Initialize(string username, string password, string accountKey, string uuid, string url);
        Session Initialize(string username, string password, string accountKey, string uuid, OnePasswordWebEndpoint endpoint);
        VaultInfo[] Vaults { get; }
    }
}
