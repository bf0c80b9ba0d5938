using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CredentialSourceMode
	{
		SessionSpecific = 0,
		CredentialEntry = 1,
		Embedded = 2,
		Parent = 3,
		Inherited = 4,
		MyDefault = 5,
		Personal = 6,
		None = 7,
		Prompt = 8,
		CurrentSession = 9,
		SameAsManagement = 10,
		PrivateVaultSearch = 11,
		SpecifyAtExecution = 12,
		// Names the callers use for the members above, and the members they add.
		MyPrivilegedAccount,
		// Names that the callers use and that none of the members above stands for.
		ConnectionPersonnalCredentialVault,
		ConnectionSharedCredentialVault,
		CurrentConfiguration,
		DataSource,
		PrivateVault,
		VaultCredentialSearchEngine,
		VaultCredentialUserUrlSearchEngine,
		Connection = SessionSpecific,
		PromptOnConnection = Prompt,
		Default = Embedded,
		Inherit = CredentialEntry,
		MyDefaultCredentials = MyDefault,
		PersonalCredentialAccount = ConnectionPersonnalCredentialVault,
		ManualUserAskAtConnectionTime = Prompt,
		MyWindowsDomainCredential = CurrentSession,
		MyPrivilegedAccountCredentials = MyPrivilegedAccount,
		MyPersonalCredential = Personal,
		MyPrivateVaultCredentialAccount = PrivateVaultSearch,
	}
}
