namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Default is 0. Edit is 7.
	/// </summary>
	public enum DataEntryAction
	{
		Default = 0,
		View = 1,
		OpenUrlDefault = 2,
		OpenUrlExternal = 3,
		OpenUrlEmbedded = 4,
		CopyPassword = 5,
		ViewDashboard = 6,
		Edit = 7,
		// Names that the callers use and that none of the members above stands for.
		CopyUsername,
		LaunchHost,
		LaunchUrlPortClosed,
		LaunchUrlPortOpen
	}
}
