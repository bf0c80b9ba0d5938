namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Free is 0 and Enterprise is 1.
	/// </summary>
	public enum DataSourceUsage
	{
		Free = 0,
		Enterprise = 1,

		// The names the data source kinds give their usage: the team databases and servers are
		// Enterprise, the files and file stores are Free.
		Advanced = Enterprise,
		Database = Enterprise,
		DatabaseConnection = Enterprise,
		Full = Enterprise,
		All = Free,
		Connections = Free,
		Default = Free,
		LocalCloud = Free,
		Offline = Free,
		Other = Free,
		ReadWrite = Free,
		Simple = Free,
		Standard = Free,
		StoreConnection = Free
	}
}
