/*
 * Declares the LastPass service that callers reach as an IService: it is set up from a credentials
 * entry and then lists, picks and fetches accounts as PasswordManagerAccess LastPass types.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Specifications;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the LastPass service, as the callers reach it through Kernel.
    /// </summary>
    public interface ILastPassService : IService
    {
        IEnumerable<PasswordManagerAccess.LastPass.Account> AccountList();
        void Init(CredentialsConnection credentialsConnection);
        bool IsInitialized { get; }
        PasswordManagerAccess.LastPass.Account SelectLastPassEntry(CredentialsConnection credentialConnection);
        /// <summary>
        /// Follows the Try pattern: the bool result tells whether an account matched accountId, and
        /// account carries it.
        /// </summary>
        bool TryGetItem(string accountId, out PasswordManagerAccess.LastPass.Account account);
    }
}
