namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Where a database data source's database lives: a local file (SQLite), a dedicated server
    /// (MySQL, MariaDB) or SQL Server.
    /// </summary>
    public enum ServerType
    {
        Unknown,
        File,
        Dedicated,
        SQLServer
    }
}
