namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Individual is 0 and Team is 1.
	/// </summary>
	public enum DataSourceCategory
	{
		Individual,
		Team,
		// The groups the data source kinds name.
		Advanced,
		Backup,
		Cloud,
		DataSourceConnection,
		Database,
		Default,
		FileSystem,
		Live,
		Network,
		RDM,
		Remote
	}
}
