/*
 * Gives access to 1Password keychains, vaults and sessions by handing every call to the static
 * OnePasswordManager. The service itself holds no state. Keychains can be opened by database name,
 * by database name and password, or from a credentials connection. Sessions are started from
 * account details with either a URL string or a web endpoint value.
 */
using PasswordManagerAccess.OnePassword;
using OnePasswordManagement;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class OnePasswordService : IOnePasswordService
    {
        public string ServiceName => "1Password Service";
        /// <summary>
        /// Read from the manager on every access, so it shows the vaults the manager currently
        /// holds.
        /// </summary>
        public VaultInfo[] Vaults => OnePasswordManager.Vaults;

        public Keychain GetKeyChain(string databaseName)
        {
            return OnePasswordManager.GetKeyChain(databaseName);
        }
        
        public Keychain GetKeyChain(string databaseName, string password)
        {
            return OnePasswordManager.GetKeyChain(databaseName, password);
        }
        
        public Keychain GetKeyChain(CredentialsConnection credentialsConnection)
        {
            return OnePasswordManager.GetKeyChain(credentialsConnection);
        }
        
        public Session Initialize(string username, string password, string accountKey, string uuid, string url)
        {
            return OnePasswordManager.Initialize(username, password, accountKey, uuid, url);
        }
        
        public Session Initialize(string username, string password, string accountKey, string uuid, OnePasswordWebEndpoint endpoint)
        {
            return OnePasswordManager.Initialize(username, password, accountKey, uuid, endpoint);
        }

        /// <summary>
        /// Returns the manager's chosen entry for the given credentials connection.
        /// </summary>
        public KeychainItem SelectOnePasswordEntry(CredentialsConnection credentialConnection)
        {
            return OnePasswordManager.SelectOnePasswordEntry(credentialConnection);
        }
        
    }
}
