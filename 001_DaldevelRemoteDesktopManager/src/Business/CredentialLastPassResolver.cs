/*
 * Resolves a connection's credentials from a LastPass vault. It may first copy the user's own
 * LastPass login into the connection, then initializes the LastPass service with it and loads the
 * account list. It picks an entry either from a selection dialog or from the stored id, and copies
 * that entry's username and password into UserName and Password. InjectDynamicValue can replace
 * the stored id with a dynamic value and turn off the list prompt.
 */
using System.Collections.Generic;
using PasswordManagerAccess.LastPass;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialLastPassResolver : CredentialResolver
    {
		public CredentialLastPassResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
		{
		}

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
		{
            // In NotResolve mode nothing runs, not even the base checks or any LastPass call.
            if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                return false;

            if (!base.Execute(credConnection, owner, destination))
                return false;

            var credentialsConnection = credConnection.Credentials;
            
            // Personal settings are used only when the connection opts in and policy allows it.
            // Turning prompting off makes the copied password the one used.
            var shouldUpdateSettings = credentialsConnection.LastPassUseMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings;
			if (shouldUpdateSettings)
            {
                credentialsConnection.LastPassAccountName = DataSourceService.UserSettings.LastPassUsername;
                credentialsConnection.LastPassAlwaysPromptForPassword = false;
                credentialsConnection.LastPassPassword = DataSourceService.UserSettings.LastPassPassword;
			}

            LastPassService.Init(credentialsConnection);

            IEnumerable<Account> accounts = null;

            if (LastPassService.IsInitialized)
                accounts = LastPassService.AccountList();

            // Null covers both a failed initialization and a list call that returned null. Either
            // way the error is logged and resolution fails.
            if (accounts == null)
            {
                LogManager.LogSilentError(MsgResources.LastPassFailedToLoadAccounts, true);
                return false;
            }

            string lastPassUuid = string.Empty;

            if (credentialsConnection.LastPassAlwaysPromptWithList)
            {
                var lastPassEntryResult = UIService.ShowSelectLastPassEntry(accounts, credentialsConnection.LastPassAccountName);

                // Cancelling the dialog fails resolution without logging anything.
                if (lastPassEntryResult.Canceled)
                    return false;

                lastPassUuid = lastPassEntryResult.UuId;
            }
            else
            {
                lastPassUuid = credentialsConnection.LastPassUuid;
            }

            // A missing entry is both logged, with the stored entry name appended, and shown to
            // the user.
            if (!LastPassService.TryGetItem(lastPassUuid, out var account))
            {
                LogManager.LogSilentError(MsgResources.LastPassUnableToLoadLastPassEntryHasItBeenDeleted + credentialsConnection.LastPassName, true);
                UIService.ShowMessage(MsgResources.UnableToLoadLastPassEntryHasItBeenDeleted);
                return false;
            }

            UserName = account.Username;
            Password = account.Password;
            return true;
		}

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            string dynamicAccount = GetCredentialDynamicValue(owner, destination);

            // If owner or connection is null, or the dynamic value is empty, the stored id and
            // prompt setting stay unchanged.
            if (owner != null && credentialConnection != null && !string.IsNullOrEmpty(dynamicAccount))
            {
                credentialConnection.LastPassUuid = dynamicAccount;
                credentialConnection.LastPassAlwaysPromptWithList = false;
            }
        }
	}
}
