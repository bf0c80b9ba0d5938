/*
 * Declares a void callback type that receives a connection data source.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
	public static partial class OfflineManager
	{
		/// <summary>
		/// Handlers return nothing, so no result goes back to the caller.
		/// </summary>
		public delegate void OfflineSaveEventHandler(Business.DataSources.BaseConnectionDataSource dataSource);
	}
}
