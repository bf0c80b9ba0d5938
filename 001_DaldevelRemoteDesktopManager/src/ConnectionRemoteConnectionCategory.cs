namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Implicit numbering: Other is 0, General is 1 and AddOn is 2.
	/// </summary>
	public enum ConnectionRemoteConnectionCategory
	{
		Other,
		General,
		AddOn,
		// The name a descriptor uses for the member above.
		Remote = General
	}
}
