namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// RemoteConnection is 0. Document is 5, the last value.
	/// </summary>
	public enum ConnectionCategory
	{
		RemoteConnection = 0,
		Virtualization = 1,
		Other = 2,
		System = 3,
		CloudExplorer = 4,
		Document = 5,
		None,
		// Names the descriptors use for the categories above.
		Remote = RemoteConnection,
		Web = RemoteConnection,
		Tools = Other,
		PrivilegedAccess = Other,
		Password = Other,
		File = Other,
		Group = Other
	}
}
