namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // Members that the database data sources override or call on their base and that no other
    // piece of the class holds.
    public abstract partial class DatabaseConnectionDataSource
    {
        /// <summary>The clause that limits a query to its first rows; empty where the server has none to append.</summary>
        internal virtual string GetRowLimitClause(int count = 1)
        {
            return string.Empty;
        }
    }
}
