/*
 * A MySQL handbook sub data source adding nothing to its base class.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public class MySQLHandbookSubDataSource : DatabaseHandbookSubDataSource
	{
		public MySQLHandbookSubDataSource()
			{
			}
		}
}
