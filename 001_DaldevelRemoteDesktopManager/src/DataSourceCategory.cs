namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Individual is 0 and Team is 1.
	/// </summary>
	public enum DataSourceCategory
	{
		Individual,
		Team
	}
}
