/*
 * Resolves a username, password and sometimes a domain from 1Password for a connection's
 * credentials, storing them in the base resolver's UserName, Password and Domain. Execute chooses
 * between two paths by the credentials' OnePasswordMode: the WebApi mode signs in through
 * OnePasswordService and reads an account from a vault, while the other mode opens a local
 * keychain from the OnePasswordDatabase path and looks up an item by uuid. Either path can ask the
 * user to pick an entry, but only when the resolve mode is Resolve; otherwise any step needing
 * user input returns false. InjectDynamicValue presets the stored ids so a later Execute skips the
 * picker.
 */
using Core;
using Daldevel.RemoteDesktopManager.Business.Logger;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using OnePasswordManagement;
using PasswordManagerAccess.OnePassword;
using System;
using System.Linq;
using System.Security.Cryptography;
using Daldevel.RemoteDesktopManager.Business.Settings;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The constructor always passes CredentialResolveMode.Resolve to the base, so the NotResolve
    /// branches below depend on the mode being changed elsewhere on the base.
    /// </summary>
    public class CredentialOnePasswordResolver : CredentialResolver
    {
        /* ==================================== INIT ==================================== */
        public CredentialOnePasswordResolver(CredentialsConnection credentialsConnection)
            : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        /* ==================================== PUBLIC ==================================== */
        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // A resolver in NotResolve mode never touches 1Password here and reports failure at
            // once.
            if (this.CredentialResolveMode == CredentialResolveMode.NotResolve)
            {
                return false;
            }

            // The base Execute runs before any 1Password work, so its effects happen even when the
            // lookup below fails.
            base.Execute(credConnection, owner, destination);

            var credentialsConnection = credConnection.Credentials;
            switch (credentialsConnection.OnePasswordMode)
            {
                // WebApi mode never reaches the database checks below; every other mode uses the
                // local keychain path.
                case OnePasswordModeType.WebApi:
                    return ExecutePasswordWebApi(credConnection);
            }

            if (string.IsNullOrEmpty(credentialsConnection.OnePasswordDatabase))
            {
                UIService.ShowErrorMessage(MsgResources.TheOnePasswordVaultDoesntExist);
                return false;
            }

            // The extension test ignores case, so a path like "Vault.1PIF" is also rejected, with
            // no message shown.
            if (credentialsConnection.OnePasswordDatabase.ToLowerInvariant().EndsWith(".1pif"))
            {
                return false;
            }

            KeychainItem keychainItem;
            Keychain keychain = null;
            if (!string.IsNullOrEmpty(credentialsConnection.OnePasswordDatabase))
            {
                try
                {
                    keychain = OnePasswordService.GetKeyChain(credentialsConnection);
                }
                catch (ArgumentException exception)
                {
                    // An ArgumentException for any other parameter is swallowed here, leaving
                    // keychain null so the check below returns false.
                    if (exception.ParamName == "path")
                    {
                        LogManager.LogDebug(exception);
                        ShowMessage(MsgResources.UnableToOpenOnePasswordDataFolder);
                        return false;
                    }
                }
                catch (Exception exception)
                {
                    LogManager.LogDebug(exception);
                    return false;
                }
            }

            if (keychain == null)
            {
                LogManager.LogDebug("Unable to decrypt the OnePassword Data", DebugLevel.Verbose);
                return false;
            }

            string uuid = string.Empty;
            // Without a prompt the stored OnePasswordUuid is used. If the user cancels the picker,
            // uuid stays empty and is still passed to the lookup, which then takes the not-found
            // branch unless an item matches it.
            if (credentialsConnection.PromptForCredential && this.CredentialResolveMode == CredentialResolveMode.Resolve)
            {
                var selectedEntryResult = UIService.ShowSelectOnePasswordEntry(credentialsConnection.OnePasswordDatabase, keychain);
                if (!selectedEntryResult.Canceled)
                {
                    uuid = selectedEntryResult.UuId;
                }
            }
            else
            {
                uuid = credentialsConnection.OnePasswordUuid;
            }

            // NullToEmpty keeps a null stored uuid from reaching TryGetItem.
            if (!keychain.TryGetItem(StringUtils.NullToEmpty(uuid), out keychainItem))
            {
                LogManager.LogDebug($"1password item with uuid:{credentialsConnection.OnePasswordName} not found");
                ShowMessage(MsgResources.UnableToLoadOnePasswordEntryHasItBeenDeleted);
                return false;
            }

            // Only yes/no flags are logged for the item's data, so the encrypted payload itself is
            // not written to the log.
            LogManager.LogDebug($"loading 1password item with uuid:{keychainItem.Id}");
            LogManager.LogDebug($"pass:{(string.IsNullOrEmpty(keychainItem.EncryptedData) ? "[no]" : "[yes]")}");
            LogManager.LogDebug($"isFolder:{(keychainItem.IsFolder ? "[yes]" : "[no]")}");
            LogManager.LogDebug($"isDeleted:{(keychainItem.IsDeleted ? "[yes]" : "[no]")}");

            try
            {
                // Reading the username and password can throw. A CryptographicException is
                // reported as a likely changed vault password, and any other exception shows its
                // own message; both end in false.
                this.UserName = keychainItem.FindUsername();
                this.Password = keychainItem.FindPassword();
                return true;
            }
            catch (CryptographicException exception)
            {
                LogManager.LogDebug(exception);
                ShowMessage(MsgResources.UnableToDecryptOnePasswordEntryHasThePasswordChanged);
            }
            catch (Exception exception)
            {
                LogManager.LogDebug(exception);
                ShowMessage(exception.Message);
            }

            return false;
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            // A dynamic value means InjectDynamicValue has already supplied the entry id, so no
            // prompt is reported.
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
            {
                return false;
            }

            return credentialsConnection.OnePasswordAlwaysPromptForPassword;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // The same id is written to both OnePasswordUuid (used by the local keychain path) and
            // OnePasswordAccountId (used by the web path). Clearing PromptForCredential makes
            // Execute use that id directly instead of showing a picker. Nothing changes when the
            // owner, the credentials or the id is missing.
            var id = GetCredentialDynamicValue(owner, destination);
            if (owner != null && credentialConnection != null && !string.IsNullOrEmpty(id))
            {
                credentialConnection.OnePasswordUuid = id;
                credentialConnection.OnePasswordAccountId = id;
                credentialConnection.PromptForCredential = false;
            }
        }

        /* ==================================== PRIVATE ==================================== */
        private bool ExecutePasswordWebApi(Connection connection)
        {

            // Signs in to the 1Password web service with either the shared account settings or the
            // connection's own login, then returns credentials from a picked or stored account.
            var credentialsConnection = connection?.Credentials;

            if (credentialsConnection == null)
            {
                return false;
            }

            var apiEndPointUrl = string.Empty;
            var login = string.Empty;
            var password = string.Empty;
            var secretKey = string.Empty;

            if (credentialsConnection.OnePasswordUseMyAccountSettings)
            {
                var userSettings = MyAccountSettingsManager.GetUserSettings(MyAccountSettingsSaveLocation.Default);

                // The shared settings count as incomplete when the username or secret key is
                // empty, or when the password is empty and is not meant to be kept in memory. In
                // Resolve mode the settings dialog is shown and cancelling it aborts the
                // connection by exception; in other modes the method just returns false.
                if (string.IsNullOrEmpty(userSettings.OnePasswordUsername) ||
                    string.IsNullOrEmpty(userSettings.OnePasswordSecretKey) ||
                    (string.IsNullOrEmpty(userSettings.OnePasswordPassword) && !userSettings.OnePasswordKeepPasswordInMemory))
                {
                    if (CredentialResolveMode == CredentialResolveMode.Resolve)
                    {
                        if (!UIService.ShowOnePasswordMyAccountSettings())
                        {
                            throw new UserCancelConnectionException();
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                login = userSettings.OnePasswordUsername;
                password = userSettings.OnePasswordPassword;
                secretKey = userSettings.OnePasswordSecretKey;

                // When the password is kept in memory, it is taken from the in-memory field store
                // after SetupInMemoryFields succeeds; a failed setup aborts the connection like a
                // cancelled dialog.
                if (userSettings.OnePasswordKeepPasswordInMemory)
                {
                    if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                    {
                        return false;
                    }

                    var inMemoryField = InMemoryFieldManager.SetupInMemoryFields(connection, null);
                    if (!inMemoryField)
                    {
                        throw new UserCancelConnectionException();
                    }
                    password = InMemoryFieldManager.GetInMemoryFieldValue("OnePasswordPassword");
                }
            }
            else
            {
                login = credentialsConnection.OnePasswordUsername;
                password = credentialsConnection.OnePasswordDatabasePassword;
                secretKey = credentialsConnection.OnePasswordSecretKey;

                // A password of the connection's own that is set to always prompt replaces the
                // stored one with what the user types; an empty entry ends resolution.
                if (credentialsConnection.OnePasswordAlwaysPromptForPassword)
                {
                    if (this.CredentialResolveMode != CredentialResolveMode.Resolve)
                    {
                        return false;
                    }

                    password = UIService.ShowLoginPassword(UIResources.FrmOnePasswordPassword_WizardTitle, Managers.ImageResources.CredentialOnePasswordLarge);
                    if (string.IsNullOrEmpty(password))
                    {
                        return false;
                    }
                }
            }

            // A blank OnePasswordUuid makes each call use a freshly generated client identifier.
            var clientIdentifier = string.IsNullOrWhiteSpace(credentialsConnection.OnePasswordUuid) ? Client.GenerateRandomUuid() : credentialsConnection.OnePasswordUuid;
            apiEndPointUrl = credentialsConnection.OnePasswordWebUrl;
            // The OnePasswordCom host mode signs in at OnePasswordWebUrl; any other host mode uses
            // OnePasswordWebEndpoint. A null session means sign-in failed and an error is shown.
            var sessionApi = credentialsConnection.OnePasswordWebHostMode == OnePasswordWebHostMode.OnePasswordCom
                ? OnePasswordService.Initialize(login, password, secretKey, clientIdentifier, apiEndPointUrl)
                : OnePasswordService.Initialize(login, password, secretKey, clientIdentifier, credentialsConnection.OnePasswordWebEndpoint);
            if (sessionApi == null)
            {
                UIService.ShowErrorMessage(string.Format(MsgResources.UnableToRetrieveXCredentials, BusinessResources.CredentialResolverConnectionType_OnePassword));
                return false;
            }

            // The picked account supplies username and password. Domain is set only when the field
            // named by OnePasswordWebDomainField has a non-empty value, so an earlier Domain is
            // otherwise kept.
            if (credentialsConnection.PromptForCredential)
            {
                var promptResult = UIService.ShowSelectOnePasswordWebEntry(OnePasswordService.Vaults, sessionApi);
                if (promptResult.Canceled)
                {
                    return false;
                }

                UserName = promptResult.Account.Username;
                this.Password = promptResult.Account.Password;
                var field = promptResult.Account.Fields.FirstOrDefault(f => f.Name == credentialsConnection.OnePasswordWebDomainField);
                if (!string.IsNullOrEmpty(field.Value))
                {
                    Domain = field.Value;
                }

                return true;
            }
            else
            {
                // Without a prompt, vaults are searched in order for the account whose Id equals
                // OnePasswordAccountId. A set OnePasswordVaultID limits the search to that vault;
                // otherwise each vault is opened in turn until a match is found.
                if (OnePasswordService.Vaults.Any())
                {
                    foreach (var vaultInfo in OnePasswordService.Vaults)
                    {
                        if (!string.IsNullOrEmpty(credentialsConnection.OnePasswordVaultID))
                        {
                            if (vaultInfo.Id != credentialsConnection.OnePasswordVaultID)
                            {
                                continue;
                            }
                        }

                        // Each vault in the search is opened with a separate OpenVault call, and
                        // the first account with a matching Id wins.
                        var account = Client.OpenVault(vaultInfo, sessionApi).Accounts.FirstOrDefault(accnt => accnt.Id == credentialsConnection.OnePasswordAccountId);
                        if (account != null)
                        {
                            UserName = account.Username;
                            this.Password = account.Password;
                            var field = account.Fields.FirstOrDefault(f => f.Name == credentialsConnection.OnePasswordWebDomainField);
                            if (!string.IsNullOrEmpty(field.Value))
                            {
                                Domain = field.Value;
                            }

                            return true;
                        }
                    }
                }
            }

            // Reached when there are no vaults or no vault holds the stored account id.
            return false;
        }
    }
}
