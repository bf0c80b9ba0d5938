namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// General is 0 and External is 1.
	/// </summary>
	public enum CredentialCategory
	{
		General = 0,
		External = 1
	}
}
