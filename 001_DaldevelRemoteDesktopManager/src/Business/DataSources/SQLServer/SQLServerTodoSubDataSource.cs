/*
 * Adds nothing to DatabaseTodoSubDataSource, so every member is inherited unchanged.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources.SQLServer
{
    public class SQLServerTodoSubDataSource : DatabaseTodoSubDataSource
    {
    }
}
