namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Default is 0. Reference is 3.
	/// </summary>
	public enum CredentialHostResolvingSource
	{
		Default = 0,
		Root = 1,
		MyAccountSettings = 2,
		Reference = 3,
		// Names that the callers use and that none of the members above stands for.
		ConnectionHostFQDNPriority
	}
}
