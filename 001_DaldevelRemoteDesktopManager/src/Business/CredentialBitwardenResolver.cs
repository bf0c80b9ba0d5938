/*
 * Resolves a credential whose user name and password are held in a Bitwarden vault. Execute takes
 * the sign-in details from the user's own account settings (when the connection opts in and policy
 * allows) or from the connection itself. It signs in through BitwardenManager by browser or API
 * key, then takes the account from a selection dialog or by matching the stored account ID.
 * InjectDynamicValue lets a caller fix that account ID in advance, which switches off the
 * selection dialog. HasPromptForCredentials reports whether Execute will need user input.
 */
using System;
using System.Linq;
using PasswordManagerAccess.Bitwarden;
using Daldevel.RemoteDesktopManager.Enums;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialBitwardenResolver : CredentialResolver
    {
        public CredentialBitwardenResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {

        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            try
            {
                CredentialResolveMode currentMode = CredentialResolveMode;

                if (currentMode == CredentialResolveMode.NotResolve)
                    return false;

                CredentialsConnection credential = credConnection.Credentials;

                string email, clientId, clientSecret, password;
                BitwardenAuthenticationMode bitwardenAuthenticationMode;

                bool useMyAccountSettings = credential.BitwardenUseMyAccountSettings;

                if (useMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings)
                {
                    bitwardenAuthenticationMode = MyAccountSettingsManager.Settings.BitwardenAuthenticationMode;

                    // Because && binds tighter than ||, this reads as: a browser mode without a
                    // username, or API mode without a client ID. Either case means the account
                    // settings are incomplete.
                    if ((MyAccountSettingsManager.Settings.BitwardenAuthenticationMode == BitwardenAuthenticationMode.Browser || MyAccountSettingsManager.Settings.BitwardenAuthenticationMode == BitwardenAuthenticationMode.BrowserCLI) && string.IsNullOrEmpty(MyAccountSettingsManager.Settings.BitwardenUsername) || MyAccountSettingsManager.Settings.BitwardenAuthenticationMode == BitwardenAuthenticationMode.API && string.IsNullOrEmpty(MyAccountSettingsManager.Settings.BitwardenClientID))
                    {
                        // The settings dialog may only be shown in Resolve mode; any other mode
                        // gives up instead of prompting.
                        if (CredentialResolveMode != CredentialResolveMode.Resolve)
                            return false;

                        if (!Kernel.UIService.ShowBitwardenMyAccountSettings())
                            return false;
                    }

                    // Read again after the possible dialog, since the user may have changed the
                    // mode or filled in the missing values.
                    bitwardenAuthenticationMode = MyAccountSettingsManager.Settings.BitwardenAuthenticationMode;
                    email = MyAccountSettingsManager.Settings.BitwardenUsername;
                    password = MyAccountSettingsManager.Settings.BitwardenPassword;
                    clientId = MyAccountSettingsManager.Settings.BitwardenClientID;
                    clientSecret = MyAccountSettingsManager.Settings.BitwardenClientSecret;
                }
                else
                {
                    bitwardenAuthenticationMode = credential.BitwardenAuthenticationMode;
                    email = credential.BitwardenEmail;
                    clientSecret = credential.BitwardenClientSecret;
                    clientId = credential.BitwardenClientID;

                    // Prompt user with the custom dialog
                    if (!credential.BitwardenAlwaysPromptForPassword)
                    {
                        password = credential.BitwardenPassword;
                    }
                    else
                    {
                        // Asked every time when so configured; an empty or null answer is taken as
                        // a cancel.
                        password = Kernel.UIService.ShowLoginPassword(UIResources.gbBitwardenPassword, ImageResources.CredentialBitwardenLarge);
                        if (string.IsNullOrEmpty(password))
                            return false;
                    }
                }
                bool success;

                // Both browser modes sign in with email and password, and every other mode uses
                // the client ID and secret plus the password. The custom URL is passed only for
                // the CustomUrl host mode, otherwise an empty string.
                if (bitwardenAuthenticationMode == BitwardenAuthenticationMode.Browser || bitwardenAuthenticationMode == BitwardenAuthenticationMode.BrowserCLI)
                {
                    success = BitwardenManager.InitializeBrowser(email, password, credential.BitwardenHostMode == BitwardenHostMode.CustomUrl ? credential.BitwardenCustomUrl : string.Empty);
                }
                else
                {
                    success = BitwardenManager.InitializeAPIKey(clientId, clientSecret, password, credential.BitwardenHostMode == BitwardenHostMode.CustomUrl ? credential.BitwardenCustomUrl : string.Empty);
                }

                if (!success)
                {
                    Kernel.UIService.ShowErrorMessage(string.Format(MsgResources.UnableToRetrieveXCredentials, BusinessResources.CredentialResolverConnectionType_Bitwarden));
                    return false;
                }

                // With the list option the user picks the entry each time, which again requires
                // Resolve mode. A cancel or an empty selection returns false.
                if (credential.BitwardenAlwaysPromptWithList)
                {
                    if (this.CredentialResolveMode != CredentialResolveMode.Resolve)
                        return false;

                    var result = Kernel.UIService.ShowSelectBitwardenEntry();

                    if (result.Canceled || result.SelectedAccount == null)
                        return false;

                    var infoItem = result.SelectedAccount;

                    this.UserName = infoItem.Username;
                    this.Password = infoItem.Password;
                }
                else
                {
                    // Otherwise the account is matched by the ID stored on the connection or
                    // injected as a dynamic value. No match returns false without a message.
                    var account = BitwardenManager.GetAccounts().FirstOrDefault(z => z.Id == credential.BitwardenAccountId);

                    if (account == null)
                        return false;

                    this.UserName = account.Username;
                    this.Password = account.Password;
                }

                return true;
            }
            catch (Exception e)
            {
                // Any exception is logged at debug level, reported with a generic error and turned
                // into false.
                LogManager.LogDebug(e);
                Kernel.UIService.ShowErrorMessage(MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog);
                return false;
            }
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            // A dynamic value already names the account, so no prompt is needed; otherwise either
            // prompt option means the user will be asked.
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
                return false;

            if (credentialsConnection.BitwardenAlwaysPromptForPassword)
                return true;
            else
                return credentialsConnection.BitwardenAlwaysPromptWithList;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // Example: a dynamic value of "abc" sets BitwardenAccountId to "abc" and clears the
            // list option, so Execute looks that account up instead of showing the dialog. A null
            // owner or connection, or a blank value, changes nothing.
            var credDynamicValue = GetCredentialDynamicValue(owner, destination);

            if (owner == null)
                return;

            if (credentialConnection == null)
                return;

            if (string.IsNullOrWhiteSpace(credDynamicValue))
                return;

            credentialConnection.BitwardenAccountId = credDynamicValue;
            credentialConnection.BitwardenAlwaysPromptWithList = false;
        }
    }
}
