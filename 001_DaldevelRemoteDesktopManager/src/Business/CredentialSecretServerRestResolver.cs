/*
 * Resolves a connection's credentials from a Secret Server REST endpoint. Execute checks the
 * license, builds a reader from the connection's settings or the user's own account settings, and
 * authenticates. It then picks a secret id by the configured method and lets GetCredential read
 * that secret's fields. Finally it fills UserName, Domain, Password and, in private key mode,
 * DataPrivateKey. Failures and user cancels mostly surface as UserCancelConnectionException, often
 * after an error message. InjectDynamicValue rewrites a credentials connection so that a later
 * Execute looks up a fixed secret id without prompting.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Resolver that always runs in Resolve mode, because the constructor passes that mode to the
    /// base.
    /// </summary>
    public class CredentialSecretServerRestResolver : CredentialResolver
    {
        public CredentialSecretServerRestResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        /// <summary>
        /// Returns true once the resolver's credential properties are filled, and false only in
        /// NotResolve mode. Every other failure path throws instead of returning.
        /// </summary>
        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // The license check comes before the mode check, so an unlicensed product throws even
            // when resolution is turned off.
            if (!RegistrationManager.IsLicensed(ProductLicense.ProductTypes.SecretServer))
            {
                LogManager.LogInvalidLicense(credConnection, ProductLicense.ProductTypes.SecretServer);
                throw new UserCancelConnectionException();
            }

            if (CredentialResolveMode == CredentialResolveMode.NotResolve)
            {
                return false;
            }

            base.Execute(credConnection, owner, destination);

            var credentialsConnection = credConnection.Credentials;

            var url = credentialsConnection.SecretServerWebUrl;
            var userName = credentialsConnection.SecretServerUsername;
            var domain = credentialsConnection.SecretServerDomain;
            var password = credentialsConnection.SecretServerPassword;

            // Only username, domain and password come from the user's own settings; the URL and
            // the authentication flags still come from the connection.
            if (credentialsConnection.SecretServerUseMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings)
            {
                // The dialog opens when either the username or the password is empty. The values
                // are read from user settings only after it returns, so an empty domain alone
                // never prompts.
                if (string.IsNullOrEmpty(DataSourceService.UserSettings.SecretServerUsername) || string.IsNullOrEmpty(DataSourceService.UserSettings.SecretServerPassword))
                {
                    //ask configuration
                    if (!UIService.ShowSecretServerMyAccountSettings())
                    {
                        throw new UserCancelConnectionException();
                    }
                }

                userName = DataSourceService.UserSettings.SecretServerUsername;
                domain = DataSourceService.UserSettings.SecretServerDomain;
                password = DataSourceService.UserSettings.SecretServerPassword;
            }

            // The password is turned into a SecureString before it goes into the configuration.
            var reader = SecretServerManager.InitializeReader(new SecretServerConfiguration(url, userName, domain, Daldevel.Utils.StringUtils.ToSecureString(password),
                                                                                            credentialsConnection.SecretServerTwoFactorMode, credentialsConnection.SecretServerAlwaysAskPassword,
                                                                                            credentialsConnection.SecretServerUseWindowsAuthentication));

            // A cancel raised during authentication is rethrown untouched, so no error box is
            // shown. Any other exception is shown to the user and then turned into a cancel.
            try
            {
                reader.Authenticate();
            }
            catch (UserCancelConnectionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
                throw new UserCancelConnectionException();
            }

            // Stays null unless a branch below sets it, which lets the check after the switch
            // catch every unresolved case.
            int? secretId = null;

            var secretMethod = credentialsConnection.SecretServerCredentialMethod;
            switch (secretMethod)
            {
                // Despite the method's name, this branch does no lookup by name. It opens the
                // picker with a null list and uses whatever entry the user chooses.
                case SecretServerCredentialMethod.ConnectionName:
                {
                    var result = UIService.ShowSelectSecretServerRestEntry(reader, null);
                    if (result.Canceled)
                    {
                        throw new UserCancelConnectionException();
                    }

                    secretId = result.ID;
                    break;
                }
                case SecretServerCredentialMethod.Query:
                {
                    // Variables in the filter are expanded before searching, and the expanded text
                    // is also what the not-found message shows.
                    var query = VariableManager.ExpandVariables(credentialsConnection.SecretServerFilter);
                    
                    SecretSummary[] secretsEntries;

                    try
                    {
                        secretsEntries = reader.GetSecrets(new SecretRequestParameters()
                        {
                            SearchText = query,
                            IsExactMatch = credentialsConnection.SecretServerSearchIsExactMatch,
                        });
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage(ex.Message);
                        throw new UserCancelConnectionException();
                    }

                    // A null result and an empty array are treated alike: an error box, a debug
                    // log entry, then a cancel.
                    if (secretsEntries == null || secretsEntries.Length < 1)
                    {
                        ShowErrorMessage(String.Format(MsgResources.UnableToFindSecretNameX, query));
                        LogManager.LogDebug(String.Format(MsgResources.UnableToFindSecretNameX, query), DebugLevel.Error);

                        throw new UserCancelConnectionException();
                    }

                    // A single hit is used without asking. With several hits, for example three,
                    // the picker opens over those three and the user's choice replaces this
                    // default.
                    secretId = secretsEntries[0].ID;

                    if (secretsEntries.Length > 1)
                    {
                        var result = UIService.ShowSelectSecretServerRestEntry(reader, secretsEntries);
                        if (result.Canceled)
                        {
                            throw new UserCancelConnectionException();
                        }

                        secretId = result.ID;
                    }

                    break;
                }

                // Same flow as Query, except that the request also carries the configured slug and
                // the not-found message names both the slug and the searched value.
                case SecretServerCredentialMethod.SecretSlug:
                {
                    var query = VariableManager.ExpandVariables(credentialsConnection.SecretServerFilter);

                    SecretSummary[] secretsEntries;

                    try
                    {
                        secretsEntries = reader.GetSecrets(new SecretRequestParameters()
                        {
                            SearchText         = query,
                            IsExactMatch       = credentialsConnection.SecretServerSearchIsExactMatch,
                            Slug               = credentialsConnection.SecretServerSlug
                        });
                    }
                    catch (Exception ex)
                    {
                        ShowErrorMessage(ex.Message);
                        throw new UserCancelConnectionException();
                    }

                    if (secretsEntries == null || secretsEntries.Length < 1)
                    {
                        ShowErrorMessage(String.Format(MsgResources.UnableToFindSecretSlugXWithValueY, credentialsConnection.SecretServerSlug, query));
                        LogManager.LogDebug(String.Format(MsgResources.UnableToFindSecretSlugXWithValueY, credentialsConnection.SecretServerSlug, query), DebugLevel.Error);

                        throw new UserCancelConnectionException();
                    }

                    secretId = secretsEntries[0].ID;

                    if (secretsEntries.Length > 1)
                    {
                        var result = UIService.ShowSelectSecretServerRestEntry(reader, secretsEntries);
                        if (result.Canceled)
                        {
                            throw new UserCancelConnectionException();
                        }

                        secretId = result.ID;
                    }

                    break;
                }

                // Covers SecretId and any other method value. A value that is not an integer, such
                // as an empty string, leaves secretId null and ends in the CredentialNotFound
                // error below.
                default:
                {
                    if (int.TryParse(credentialsConnection.SecretServerSecretId, out var result))
                        secretId = result;
                    break;
                }
            }

            if (secretId == null)
            {
                ShowErrorMessage(MsgResources.CredentialNotFound);
                throw new UserCancelConnectionException();
            }

            // A null result means GetCredential has already shown any error or the user cancelled,
            // so this only converts it into a cancel.
            var secretServerGetCredentialsResult = GetCredential(reader, credentialsConnection, secretId.Value);
            if (secretServerGetCredentialsResult == null)
            {
                throw new UserCancelConnectionException();
            }

            if (credentialsConnection.SecretServerCredentialMode == SecretServerCredentialMode.PrivateKey)
            {
                // The key type is fixed to CustomOpenSSH. The passphrase comes from the
                // PASSWORD_PROTECTED_KEY field, and it is never prompted for.
                var privateKey = new DataPrivateKey()
                {
                    PrivateKeyData = secretServerGetCredentialsResult.PrivateKey,
                    PrivateKeyType = PrivateKeyType.CustomOpenSSH,
                    PrivateKeyPassPhrase = secretServerGetCredentialsResult.PrivateKeyPassword,
                    PrivateKeyPromptForPassPhrase = false
                };

                // The key is pushed into the owner's own protocol settings only when its type
                // descriptor supports private keys. Connection types not listed in the switch are
                // left unchanged.
                var typeDescriptor = ConnectionTypeManager.Find(owner);
                if (typeDescriptor != null && typeDescriptor.SupportPrivateKey)
                {
                    switch (owner.ConnectionType)
                    {
                        case ConnectionType.SSHShell:
                        case ConnectionType.Mosh:
                            owner.Terminal.SetPrivateKey(privateKey);
                            break;
                        case ConnectionType.FTP:
                        case ConnectionType.SFTP:
                            owner.Ftp.SetPrivateKey(privateKey);
                            break;
                        case ConnectionType.PuttySession:
                            owner.Putty.SetPrivateKey(privateKey);
                            break;
                        // An SSH tunnel takes its key through the Scp settings.
                        case ConnectionType.SSHTunnel:
                            owner.Scp.SetPrivateKey(privateKey);
                            break;
                        case ConnectionType.WebDav:
                            owner.WebDav.SetPrivateKey(privateKey);
                            break;
                    }
                }

                // Stored on the resolver whether or not the owner accepted the key.
                DataPrivateKey = privateKey;

                // A non-empty private-key-mode username or domain on the connection overrides the
                // secret's value. The password in this mode always comes from the connection,
                // never from the secret.
                UserName = string.IsNullOrEmpty(credentialsConnection.SecretServerPrivateKeyModeUsername) ? secretServerGetCredentialsResult.Username : credentialsConnection.SecretServerPrivateKeyModeUsername;
                Domain = string.IsNullOrEmpty(credentialsConnection.SecretServerPrivateKeyModeDomain) ? secretServerGetCredentialsResult.Domain : credentialsConnection.SecretServerPrivateKeyModeDomain;
                Password = credentialsConnection.SecretServerPrivateKeyModePassword;
            }
            else
            {
                UserName = secretServerGetCredentialsResult.Username;

                var domainValue = secretServerGetCredentialsResult.Domain;
                if (!string.IsNullOrEmpty(domainValue) &&
                    credentialsConnection.SecretServerTrimMachineDomainAfterFirstDot)
                {
                    // Keeps only the text before the first dot. For example, "sales.corp.local"
                    // becomes "sales", and a value with no dot stays as it is.
                    domainValue = domainValue.Split('.')[0];
                }

                Domain = domainValue;
                Password = secretServerGetCredentialsResult.Password;
            }

            return true;
        }

        /// <summary>
        /// Does nothing unless the owner, the credentials connection and a non-empty dynamic value
        /// are all present.
        /// </summary>
        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var data = GetCredentialDynamicValue(owner, destination);

            if (owner != null && data != null && credentialConnection != null && !string.IsNullOrEmpty(data))
            {
                credentialConnection.SecretServerSecretId = data;
                // Switching to SecretId makes a later Execute take the default branch and parse
                // the injected value as the secret id.
                credentialConnection.SecretServerCredentialMethod = SecretServerCredentialMethod.SecretId;
                // Turns off prompting for a credential on the credentials connection whenever a
                // value is injected.
                credentialConnection.PromptForCredential = false;
            }
        }

        /// <summary>
        /// Returns null when the user cancels, when reading fails (after an error box), or when the
        /// secret is missing. Otherwise it returns whatever fields one pass over the items found.
        /// </summary>
        private SecretServerGetCredentialsResult GetCredential(ISecretServerReader secretServerReader, CredentialsConnection credentialsConnection, int secretId)
        {
            var result = new SecretServerGetCredentialsResult();

            SecretModel secret;
            try
            {
                secret = secretServerReader.GetSecret(secretId);
            }
            catch (Exception ex)
            {
                // A cancel returns null silently. Every other exception shows its message first.
                if (ex is UserCancelConnectionException)
                    return null;
                else
                {
                    Kernel.UIService.ShowErrorMessage(ex.Message);
                    return null;
                }
            }

            if (secret == null)
            {
                return null;
            }

            var items = secret.Items;
            var accountHasDomain = false;
            var accountHasUserName = false;
            var accountHasPassword = false;

            // Scans the items in a single pass. A match on the configured field name sets a flag
            // that locks the value. A fallback name stores its value without locking it, so a
            // later configured match or later fallback overwrites it. For example, if the items
            // are USERNAME and then the configured "login" field, the "login" value wins.
            for (var i = 0; i < items.Length; i++)
            {
                var item = items[i];

                if (!accountHasUserName)
                {
                    if (string.Equals(item.FieldName, credentialsConnection.SecretServerUsernameField, StringComparison.CurrentCultureIgnoreCase))
                    {
                        accountHasUserName = true;
                        result.Username = item.ItemValue;
                    }
                    else if (item.FieldName.ToUpper() == "USERNAME" ||
                             item.FieldName.ToUpper().StartsWith("_USERNAME"))
                    {
                        result.Username = item.ItemValue;
                    }
                }

                if (!accountHasDomain)
                {
                    if (string.Equals(item.FieldName, credentialsConnection.SecretServerDomainField, StringComparison.CurrentCultureIgnoreCase))
                    {
                        result.Domain = item.ItemValue;
                        accountHasDomain = true;
                    }
                    else if (item.FieldName.ToUpper() == "DOMAIN" ||
                             item.FieldName.ToUpper() == "COMPUTER_DOMAIN")
                    {
                        result.Domain = item.ItemValue;
                    }
                }

                // IsPassword is nullable, and a null counts as not a password.
                if (item.IsPassword != null && (bool)item.IsPassword)
                {
                    // A PASSWORD_PROTECTED_KEY item always goes to the key passphrase, whether or
                    // not the account password is already locked.
                    if (item.FieldName.ToUpper() == "PASSWORD_PROTECTED_KEY")
                    {
                        result.PrivateKeyPassword = item.ItemValue;
                    }
                    else if (!accountHasPassword)
                    {
                        // When no password field is configured, the first password item wins and
                        // locks the value.
                        if (string.IsNullOrEmpty(credentialsConnection.SecretServerPasswordField) || string.Equals(item.FieldName, credentialsConnection.SecretServerPasswordField, StringComparison.CurrentCultureIgnoreCase))
                        {
                            result.Password = item.ItemValue;
                            accountHasPassword = true;
                        }
                    }
                }

                // Only a file item named UNLINKED_KEY that has an item id is downloaded as an
                // attachment by its slug. If several such items match, the last one wins.
                if (item.FieldName.ToUpper() == "UNLINKED_KEY" && item.IsFile != null && (bool)item.IsFile && item.ItemID != null)
                {
                    result.PrivateKey = secretServerReader.GetAttachment(secretId.ToString(), item.Slug);
                }
            }

            return result;
        }
    }
}
