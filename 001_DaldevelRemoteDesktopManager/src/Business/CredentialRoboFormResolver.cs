/*
 * Resolves a connection's username, password and optional domain from an account stored in
 * RoboForm. Execute obtains the RoboForm password, stored or prompted, and initializes
 * RoboFormManager with it and the email. It may let the user pick the account from a list, then
 * searches the accounts by name and extracts values with the configured keys. InjectDynamicValue
 * can preset the account name and switch off the list prompt, which is why HasPromptForCredentials
 * reports no prompt when the connection carries a dynamic value. Failures show a message and
 * return false instead of throwing.
 */
using PasswordManagerAccess.RoboForm;
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialRoboFormResolver : CredentialResolver
    {
        public CredentialRoboFormResolver(CredentialsConnection credentialsConnection) :
            base(credentialsConnection, CredentialResolveMode.Resolve)
        {

        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            try
            {
                CredentialsConnection cred = credConnection.Credentials;

                String Password;

                Password = cred.RoboFormPassword;

                // When prompting is on, the stored password is replaced by the one the user
                // enters; cancelling ends the resolve with false.
                if (cred.RoboFormAlwaysPromptForPassword)
                {
                    Core.ISelectRoboFormPasswordEntryResult SelectResult = Kernel.UIService.SelectRoboFormPassword();
                    if (!SelectResult.Canceled)
                    {
                        Password = SelectResult.Result;
                    }
                    else
                    {
                        return false;
                    }
                }

                if (RoboFormManager.Initialize(cred.RoboFormEmail, Password))
                {
                    String AccountName = cred.RoboFormAccountName;

                    if (cred.RoboFormAlwaysPromptWithList)
                    {
                        // Picking from the list is interactive, so it is allowed only in Resolve
                        // mode; other modes return false here.
                        if (this.CredentialResolveMode != CredentialResolveMode.Resolve)
                        {
                            return false;
                        }

                        Core.ISelectRoboFormRepositoryResult SelectResult = Kernel.UIService.ShowSelectRobotoRepository(cred.RoboFormEmail, Password, cred.RoboFormUsernameKey);

                        if (SelectResult.Canceled)
                        {
                            return false;
                        }

                        AccountName = SelectResult.Result;
                    }
                    // Names are compared with case-sensitive ordinal equality and the first match
                    // wins, so "Work" does not match "work"; with no match the loop ends and the
                    // method returns false.
                    Account[] Accounts = RoboFormManager.GetAccounts();

                    for (int i = 0; i < Accounts.Length; i++)
                    {
                        Account acc = Accounts[i];
                        if (acc.Name == AccountName)
                        {
                            UserName = RoboFormManager.FindUsernameValue(acc, cred.RoboFormUsernameKey);
                            this.Password = RoboFormManager.FindPasswordValue(acc, cred.RoboFormPasswordKey);

                            // A domain is looked up only when a domain key is configured on the
                            // resolver's credentials; otherwise Domain keeps its current value.
                            if (!string.IsNullOrWhiteSpace(credentialsConnection.RoboFormDomainKey))
                            {
                                Domain = RoboFormManager.FindDomainValue(acc, credentialsConnection.RoboFormDomainKey);
                            }

                            return true;
                        }
                    }
                }
                else
                {
                    // An initialization failure is reported to the user as an error retrieving
                    // RoboForm credentials.
                    Kernel.UIService.ShowErrorMessage(String.Format(MsgResources.UnableToRetrieveXCredentials, BusinessResources.CredentialResolverConnectionType_RoboForm), false);
                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                // Unexpected errors, including ones raised from the selection dialogs, are shown
                // generically and logged with their details.
                ShowErrorMessage(MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog);
                Managers.LogManager.LogSilentErrorWithoutErrorHandling(ex);
                return false;
            }
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
            {
                return false;
            }

            if (credentialsConnection.RoboFormAlwaysPromptForPassword)
            {
                return true;
            }

            if (credentialsConnection.RoboFormAlwaysPromptWithList)
            {
                return true;
            }

            return false;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            String v = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null) return;

            // Null, empty or whitespace-only values leave the stored account name and the list
            // prompt unchanged.
            if (string.IsNullOrEmpty(v)) return;

            if (string.IsNullOrWhiteSpace(v))
            {
                return;
            }

            // Fixing the account and disabling the list makes Execute resolve the preset account
            // without showing the selection dialog.
            credentialConnection.RoboFormAccountName = v;
            credentialConnection.RoboFormAlwaysPromptWithList = false;
        }
    }
}
