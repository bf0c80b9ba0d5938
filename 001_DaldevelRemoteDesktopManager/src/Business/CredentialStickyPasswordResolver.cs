/*
 * Resolves a username and password for a connection from a Sticky Password account. It may prompt
 * for the master password, then initializes the shared Kernel.StickyPasswordService. Next it takes
 * an account id and credential username from a selection dialog or from stored settings, and
 * copies the first matching credential into UserName and Password. Execute returns true only when
 * a matching credential is found; any exception is shown, logged and turned into false.
 * InjectDynamicValue pre-selects the account from the owner's dynamic value.
 */
using System;
using System.Linq;
using PasswordManagerAccess.StickyPassword;
using Core;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialStickyPasswordResolver : CredentialResolver
    {
        public CredentialStickyPasswordResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {

        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            try
            {
                var creds = credConnection.Credentials;
                var password = creds.StickyPasswordPassword;

                // The stored password is used unless this flag is set, in which case the dialog's
                // password replaces it; cancelling the dialog ends resolution with false.
                if (creds.StickyPasswordAlwaysPromptForPassword)
                {
                    // always prompt for credentials
                    var promptResult = UIService.ShowStickyPasswordLogin();
                    if (promptResult.Canceled)
                    {
                        return false;
                    }

                    password = promptResult.Password;
                }

                // The service must be initialized before GetAccounts and GetAccount below are
                // called; a failed login stops resolution here.
                if (!Kernel.StickyPasswordService.Initialize(creds.StickyPasswordUsername, password))
                {
                    return false;
                }

                long accountId;
                string accountUsername;

                if (creds.StickyPasswordAlwaysPromptWithList)
                {
                    // The selection dialog may only be shown in Resolve mode; in any other mode
                    // the list setting makes Execute return false.
                    if (CredentialResolveMode != CredentialResolveMode.Resolve)
                    {
                        return false;
                    }

                    var accountResult = UIService.ShowSelectStickyPasswordEntry(creds.StickyPasswordUsername, password, Kernel.StickyPasswordService.GetAccounts(), creds.StickyPasswordAccountName);
                    if (accountResult.Canceled)
                    {
                        return false;
                    }

                    accountId = accountResult.AccountId;
                    accountUsername = accountResult.CredentialUsername;
                }
                else
                {
                    accountId = creds.StickyPasswordAccountId;
                    accountUsername = creds.StickyPasswordCredentialUsername;
                }

                var account = Kernel.StickyPasswordService.GetAccount(accountId);
                if (account == null)
                {
                    return false;
                }

                // Usernames must match exactly and case-sensitively; the first matching credential
                // wins, and an account with no match yields false.
                foreach (var cred in account.Credentials)
                {
                    if (cred.Username != accountUsername)
                        continue;

                    UserName = cred.Username;
                    Password = cred.Password;
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                ShowErrorMessage(MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog);
                LogManager.LogSilentErrorWithoutErrorHandling(ex);
                return false;
            }
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            // The variable is true when the connection carries no dynamic value; a dynamic value
            // means the account was already chosen, so no prompt is reported.
            var credentialDynamicValue = string.IsNullOrEmpty(connection.CredentialDynamicValue);
            if (!credentialDynamicValue)
            {
                return false;
            }

            return credentialsConnection.StickyPasswordAlwaysPromptForPassword || credentialsConnection.StickyPasswordAlwaysPromptWithList;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var credentialDynamicValue = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null || string.IsNullOrEmpty(credentialDynamicValue))
            {
                return;
            }

            // The value must split into exactly four parts on ";#;", and only the first two are
            // used: "42;#;user1;#;a;#;b" sets account id 42 and credential username user1, while
            // "42;#;user1" is ignored.
            var elements = credentialDynamicValue.Split(new[] { ";#;" }, StringSplitOptions.None);

            if (elements.Count() != 4)
            {
                return;
            }

            var accountId = elements[0];
            var credentialUsername = elements[1];

            credentialConnection.StickyPasswordAccountId = Convert.ToInt64(accountId);
            // Clearing the list flag makes the next Execute use the injected id and username
            // instead of showing the selection dialog.
            credentialConnection.StickyPasswordAlwaysPromptWithList = false;
            credentialConnection.StickyPasswordCredentialUsername = credentialUsername;
        }
    }
}
