namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Free is 0 and Enterprise is 1.
	/// </summary>
	public enum DataSourceUsage
	{
		Free = 0,
		Enterprise = 1
	}
}
