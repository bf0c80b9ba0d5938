/*
 * Wraps the static LastPassManager for access to LastPass accounts. It reads shared state from the
 * manager, so Init must run before the account calls can see an initialized session.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Specifications;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class LastPassService : ILastPassService
    {
        /// <summary>
        /// Read from the manager on every access, so it reflects the latest Init.
        /// </summary>
        public bool IsInitialized => LastPassManager.IsInitialized;
        public string ServiceName => "LastPass Service";

        public IEnumerable<PasswordManagerAccess.LastPass.Account> AccountList()
        {
            return LastPassManager.AccountList();
        }

        public void Init(CredentialsConnection credentialsConnection)
        {
            // Always initializes with CredentialResolveMode.Resolve; callers cannot choose another
            // mode.
            LastPassManager.Init(credentialsConnection, CredentialResolveMode.Resolve);
        }

        public PasswordManagerAccess.LastPass.Account SelectLastPassEntry(CredentialsConnection credentialConnection)
        {
            return LastPassManager.SelectLastPassEntry(credentialConnection);
        }

        /// <summary>
        /// Follows the Try pattern: the lookup result is returned and account is set through the
        /// out parameter.
        /// </summary>
        public bool TryGetItem(string accountId, out PasswordManagerAccess.LastPass.Account account)
        {
            return LastPassManager.TryGetItem(accountId, out account);
        }
    }
}
