/*
 * Adds nothing to DatabaseHandbookSubDataSource, so every member is inherited unchanged.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources.SQLServer
{
    public class SQLServerHandbookSubDataSource : DatabaseHandbookSubDataSource
    {
    }
}
