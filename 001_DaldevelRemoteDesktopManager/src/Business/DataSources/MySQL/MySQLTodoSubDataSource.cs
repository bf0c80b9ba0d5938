/*
 * Adds nothing to DatabaseTodoSubDataSource, so every member is inherited unchanged.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources.MySQL
{
    public class MySQLTodoSubDataSource : DatabaseTodoSubDataSource
    {
    }
}
