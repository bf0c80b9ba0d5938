/*
 * Resolves a user name and password for a connection from a Zoho Vault account. Execute takes the
 * stored vault password, or one typed into a login prompt when configured. It initializes the
 * vault service with username, password and passphrase, then gets the account from a selection
 * dialog or by the stored account ID. The account's username and password are copied into UserName
 * and Password. HasPromptForCredentials reports whether Execute would show a dialog, and
 * InjectDynamicValue stores a chosen account ID in the credentials and turns off the list prompt.
 */
using System;
using Core;
using PasswordManagerAccess.ZohoVault;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialZohoVaultResolver : CredentialResolver
    {
        #region Constructors

        /// <summary>
        /// Starts in Resolve mode, so Execute gets past its NotResolve check unless the mode is
        /// changed afterwards.
        /// </summary>
        public CredentialZohoVaultResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        #endregion

        /// <summary>
        /// Returns true only when an account was found and its credentials copied; a cancelled
        /// prompt, failed vault initialization, missing account or exception each return false.
        /// </summary>
        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            try
            {
                if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                {
                    return false;
                }

                base.Execute(credConnection, owner, destination);

                string zohoPassword = credConnection.Credentials.ZohoVaultPassword;

                var creds = credConnection.Credentials;

                // A password typed at the prompt replaces the stored one for this run only; both
                // the vault initialization and the selection dialog below use it.
                if (creds.ZohoVaultAlwaysPromptForPassword)
                {
                    IZohoLoginResult zohoLogin = Kernel.UIService.ShowZohoLogin();

                    if (zohoLogin.Cancel)
                        return false;

                    zohoPassword = zohoLogin.Password;
                }

                if (!Kernel.ZohoVaultService.InitializeVault(creds.ZohoVaultUsername, zohoPassword, creds.ZohoVaultPassphrase))
                    return false;

                Account acc;

                // The list prompt takes precedence over the stored account ID; InjectDynamicValue
                // turns this flag off when it supplies an ID.
                if (creds.ZohoVaultAlwaysPromptWithList)
                {
                    ISelectedZohoVaultEntry zohoVaultCredSelection = Kernel.UIService.ShowSelectZohoVaulEntry(creds.ZohoVaultUsername, zohoPassword, creds.ZohoVaultPassphrase);

                    if (zohoVaultCredSelection.Canceled) { return false; }
                    else { acc = zohoVaultCredSelection.Account; }
                }
                else
                {
                    acc = Kernel.ZohoVaultService.GetAccount(creds.ZohoVaultAccountID);
                }

                // Reached when neither path produced an account; the log names it by its stored
                // account name, while the user sees a message asking whether it was deleted.
                if (acc == null)
                {
                    LogManager.LogSilentError(AccountCredentialsStrings.ZohoVaultEntryNotAccessibleMessage + creds.ZohoVaultAccountName);
                    ShowMessage(MsgResources.UnableToLoadZohoVaultEntryHasItBeenDeleted);
                    return false;
                }

                UserName = acc.Username;
                Password = acc.Password;
                return true;
            }
            catch (Exception exception)
            {
                // Any failure from the vault service or the dialogs is shown only as a generic
                // message and logged, and resolution reports false.
                ShowErrorMessage(MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog);
                LogManager.LogSilentErrorWithoutErrorHandling(exception);
                return false;
            }
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            // A non-empty dynamic value means an account was already chosen, so no prompt is
            // reported even when the prompt flags below are set.
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
                return false;

            if (credentialsConnection.ZohoVaultAlwaysPromptForPassword)
                return true;


            if (credentialsConnection.ZohoVaultAlwaysPromptWithList)
                return true;

            return false;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            string credDynamicValue = GetCredentialDynamicValue(owner, destination);

            // Nothing is changed when the owner, the credentials or the dynamic value is missing.
            if (owner == null || credentialConnection == null || string.IsNullOrEmpty(credDynamicValue))
                return;

            // Storing the ID and clearing the list flag makes Execute look the account up directly
            // instead of showing the selection dialog.
            credentialConnection.ZohoVaultAccountID = credDynamicValue;
            credentialConnection.ZohoVaultAlwaysPromptWithList = false;
        }
    }
}
