/*
 * Fulfils the password-box service contract without holding any account: Init does nothing,
 * IsInitialized keeps its default false, and each query answers with its type's default, so
 * TryGetItem reports false and gives back a default account.
 */
using Daldevel.PasswordBoxManagement;
using Daldevel.RemoteDesktopManager.Business;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as IPasswordBoxService.
    /// </summary>
    public class PasswordBoxService : IPasswordBoxService
    {
        public string ServiceName => "PasswordBoxService";

        public bool IsInitialized { get; }

        public IEnumerable<Account> AccountList() => default;

        public void Init(CredentialsConnection credentialsConnection) { }

        public Account SelectPasswordBoxEntry(CredentialsConnection credentialConnection) => default;

        public bool TryGetItem(string accountId, out Account account) { account = default; return default; }
    }
}
