/*
 * Reports the MySQL state sub data source as supported, and IsSupportedMarkAsClosedRunnings as
 * true.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources.MySQL
{
    public class MySQLStateSubDataSource : DatabaseStateSubDataSource
    {
        public override bool IsSupported => true;

        public override bool IsSupportedMarkAsClosedRunnings => true;
    }
}
