/*
 * Adds nothing to DatabaseTodoSubDataSource, so every member is inherited unchanged.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources.SQLite
{
    public class SQLiteTodoSubDataSource : DatabaseTodoSubDataSource
    {
    }
}
