/*
 * Resolves a username and password from a True Key vault. With list prompting on, the user picks
 * an entry in a dialog. Otherwise the True Key UI is shown with a callback that looks up the
 * stored account id in the returned vault, and Execute blocks on a ManualResetEvent until that
 * callback signals. Cancellation or a missing account is reported by throwing
 * UserCancelConnectionException rather than by returning false. InjectDynamicValue stores the
 * owner's dynamic value as the account id and disables the list.
 */
using System;
using System.Linq;
using System.Threading;
using Core;
using PasswordManagerAccess.TrueKey;
using PasswordManagerAccess.TrueKey.Ui;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialTrueKeyResolver : CredentialResolver
    {
        public CredentialTrueKeyResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {

        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                return false;

            base.Execute(credConnection, owner, destination);

            var creds = credConnection.Credentials;

            if (creds.TrueKeyAlwaysPromptWithList)
            {
                if (CredentialResolveMode != CredentialResolveMode.Resolve)
                    return false;

                var result = UIService.ShowSelectTrueKeyEntry(creds);

                // A cancelled dialog and a confirmed dialog with no selected account are both
                // treated as the user cancelling the connection.
                if (result.Canceled)
                    throw new UserCancelConnectionException();

                if (result.SelectedAccount == null)
                    throw new UserCancelConnectionException();

                UserName = result.SelectedAccount.Username;
                Password = result.SelectedAccount.Password;
            }
            else
            {
                // The event starts unsignalled, so WaitOne below blocks until the callback has
                // either filled in the credentials or given up.
                var connectionWaitHandle = new ManualResetEvent(false);
                Account[] connectedAccounts = null;
                UIService.ShowTrueKeyUI(creds, result =>
                {
                    if (result.Vault == null)
                    {
                        // Each failing path in the callback sets the event before throwing, so the
                        // waiting call below is released.
                        connectionWaitHandle.Set();

                        throw new UserCancelConnectionException();
                    }

                    connectedAccounts = result.Vault.Accounts;
                    if (connectedAccounts != null && connectedAccounts.Length > 0)
                    {
                        // Ids are compared as lowercase strings, so a stored id "abc1" matches an
                        // account whose Id prints as "ABC1"; the first match is used.
                        var preConnectionAccount = connectedAccounts.FirstOrDefault(p => p.Id.ToString().ToLowerInvariant() == creds.TrueKeyAccountID.ToLowerInvariant());

                        if (preConnectionAccount == null)
                        {
                            connectionWaitHandle.Set();
                            throw new UserCancelConnectionException();
                        }

                        UserName = preConnectionAccount.Username;
                        Password = preConnectionAccount.Password;
                        connectionWaitHandle.Set();
                    }
                    else
                    {
                        connectionWaitHandle.Set();

                        throw new UserCancelConnectionException();
                    }
                });

                connectionWaitHandle.WaitOne();
            }

            return true;
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            var credentialDynamicValue = string.IsNullOrEmpty(connection.CredentialDynamicValue);
            if (!credentialDynamicValue)
            {
                return false;
            }

            // Only the list setting counts here; the non-list path also shows the True Key UI but
            // is not reported as a prompt.
            return credentialsConnection.TrueKeyAlwaysPromptWithList;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var credentialDynamicValue = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null || string.IsNullOrEmpty(credentialDynamicValue))
            {
                return;
            }

            credentialConnection.TrueKeyAccountID = credentialDynamicValue;
            credentialConnection.TrueKeyAlwaysPromptWithList = false;
        }
    }
}
