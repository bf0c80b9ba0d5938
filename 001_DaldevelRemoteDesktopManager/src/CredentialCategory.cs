namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// General is 0 and External is 1.
	/// </summary>
	public enum CredentialCategory
	{
		General = 0,
		External = 1,
		// Names the descriptors use for the categories above.
		Password = General,
		PasswordManager = External,
		PasswordProviders = External,
		StaticCredential = General,
		// Names the callers use for the members above, and the members they add.
		Link = External,
	}
}
