/*
 * Works with password box accounts. It initialises from a credentials connection, lists accounts,
 * picks an entry for a credentials connection, and looks an account up by ID with the Try pattern,
 * returning bool and the account through an out parameter.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.PasswordBoxManagement;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IPasswordBoxService : IService
    {
		bool IsInitialized { get; }
		IEnumerable<Account> AccountList();
		void Init(CredentialsConnection credentialsConnection);
		Account SelectPasswordBoxEntry(CredentialsConnection credentialConnection);
		bool TryGetItem(string accountId, out Account account);
	}
}
