using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using PasswordManagerAccess.Common;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Reads a credential entry's password from the Passportal vault of the user. The service
    /// cannot be reached from here: the vault is read through the local vault stand-in
    /// (provider "passportal"), whose folder is the client name and whose "clientId" field the
    /// client id.
    /// </summary>
    public class PassPortalReader : IDisposable
    {
        private const string Provider = "passportal";

        private readonly CredentialsConnection credentials;
        private readonly string username;
        private readonly string password;
        private LocalVaultAccount[] accounts;
        private PassPortalCredential selected;

        public PassPortalReader(CredentialsConnection credentials, string username, string password)
        {
            this.credentials = credentials;
            this.username = username;
            this.password = password;
        }

        public PassPortalReader(Connection credentialEntry, string username, string password)
            : this(credentialEntry.Credentials, username, password)
        {
        }

        public bool PromptForOrganizationPassPhrase => credentials.PassPortalPromptForOrganizationPassphrase;

        public bool PromptForPasswordList => credentials.PassPortalPromptWithPasswordList || credentials.PromptForCredential;

        public bool UseCustomCredentials { get; private set; }

        public string CustomUsername { get; private set; }

        public string CustomPassword { get; private set; }

        public string CustomDomain { get; private set; }

        /// <summary>Signs the user in to the vault; false (after saying why) when it refuses.</summary>
        public bool CacheRequestUserResult()
        {
            try
            {
                accounts = LocalVaults.Open(Provider, username, password);
                return true;
            }
            catch (BaseException e)
            {
                LogManager.LogDebug(string.Format("PassPortalReader: {0}", e.Message), DebugLevel.Debug);
                Kernel.UIService.ShowErrorMessage(e.Message);
                return false;
            }
        }

        /// <summary>Asks the organization passphrase; false when none is given.</summary>
        public bool SetOrganizationPassphrase()
        {
            var passphrase = Kernel.UIService.ShowLoginPassword(BusinessResources.CredentialResolverConnectionType_PassPortal);
            if (string.IsNullOrEmpty(passphrase))
                return false;

            credentials.PassPortalOrganizationPassphrase = passphrase;
            return true;
        }

        /// <summary>Lets the user pick the password among the vault's; false when cancelled.</summary>
        public bool SetPassword(bool hasOwner)
        {
            var items = accounts.Select(a => new PasswordListItem { Id = a.Id, User = a.Username, Password = a.Password, Description = a.Name, Host = a.Url }).ToArray();
            var result = Kernel.UIService.ShowSelectPasswordListEntry(items, null);
            if (result == null || result.Canceled || result.Result == null)
                return false;

            var account = accounts.FirstOrDefault(a => a.Id == result.Result.Id);
            if (account == null)
            {
                UseCustomCredentials = true;
                CustomUsername = result.Result.User;
                CustomPassword = result.Result.Password;
                CustomDomain = result.Result.Domain;
                return true;
            }

            selected = ToCredential(account);
            return true;
        }

        public string GetUserName() => GetPassPortalPassword()?.Username ?? string.Empty;

        public string GetPassword() => GetPassPortalPassword()?.Password ?? string.Empty;

        /// <summary>The password picked, else the one the entry names (by id).</summary>
        public PassPortalCredential GetPassPortalPassword()
        {
            if (selected == null && accounts != null)
            {
                var account = accounts.FirstOrDefault(a => a.Id == credentials.PassPortalPasswordID.ToString());
                selected = account == null ? null : ToCredential(account);
            }
            return selected;
        }

        private static PassPortalCredential ToCredential(LocalVaultAccount account)
        {
            var clientId = account.Fields?.FirstOrDefault(f => f.Key == "clientId").Value;
            return new PassPortalCredential
            {
                Id = account.Id,
                Username = account.Username,
                Password = account.Password,
                Description = account.Notes,
                ClientId = string.IsNullOrEmpty(clientId) ? account.Folder : clientId,
                ClientName = account.Folder,
                CredentialName = account.Name,
            };
        }

        public void Dispose()
        {
            accounts = null;
            selected = null;
        }
    }

    /// <summary>A password of the Passportal vault: its ids, login and the client it belongs to.</summary>
    public class PassPortalCredential
    {
        public string Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Description { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string CredentialName { get; set; }
    }

    /// <summary>A folder of the Passportal vault and the client it belongs to.</summary>
    public class PassPortalFolder
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ClientId { get; set; }
    }
}
