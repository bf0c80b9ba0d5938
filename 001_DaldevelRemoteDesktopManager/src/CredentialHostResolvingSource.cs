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
		Reference = 3
	}
}
