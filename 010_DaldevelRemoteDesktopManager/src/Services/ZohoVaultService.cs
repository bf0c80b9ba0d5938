/*
 * Publishes vault account access as the "ZohoVault" service and forwards each call to
 * ZohoVaultManager. InitializeVault takes the username, password and passphrase and returns a
 * bool. GetAccount and GetAccounts return Account objects from the PasswordManagerAccess library.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.SessionTools;
using Daldevel.RemoteDesktopManager.Tools;
using PasswordManagerAccess;
using PasswordManagerAccess.ZohoVault;
using RemoteDesktopManager.AddOn.ZohoVault;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ZohoVaultService : IZohoVaultService
    {
        public string ServiceName => "ZohoVault";

        public Account GetAccount(string id)
        {
            return ZohoVaultManager.GetAccount(id);
        }

        public Account[] GetAccounts()
        {
            return ZohoVaultManager.GetAccounts();
        }

        public bool InitializeVault(string username, string password, string passphrase)
        {
            return ZohoVaultManager.InitializeVault(username, password, passphrase);
        }
    }
}
