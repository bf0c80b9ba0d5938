namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// A data source kept in a database (SQLite, MySQL/MariaDB, SQL Server).
    /// </summary>
    public interface IDatabaseConnectionDataSource
    {
        SecuritySubDataSource Security { get; }
    }
}
