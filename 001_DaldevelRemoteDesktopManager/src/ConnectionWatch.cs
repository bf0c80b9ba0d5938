namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionWatch
	{
		Inherited = 0,
		None = 1,
		/// <summary>
		/// Loading all the connection from data source without permission verification
		/// this flag is private
		/// </summary>
		All = 2,
		/// <summary>
		/// Loading the connection with the current user permission
		/// </summary>
		Self = 3
	}
}
