namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Default is 0. ViewPassword is 5, added after Edit.
	/// </summary>
	public enum CredentialEntryAction
	{
		Default = 0,
		View = 1,
		CopyPassword = 2,
		ViewDashboard = 3,
		Edit = 4,
		ViewPassword = 5,
		// Names the callers use for the members above, and the members they add.
		Unknown = Default,
	}
}
