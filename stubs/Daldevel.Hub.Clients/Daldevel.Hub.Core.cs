// Stand-in for the core constants of the maker's Hub client library (Daldevel.Hub.Core), which no
// registry serves: only the members the program reads.
namespace Daldevel.Hub.Core
{
    public static class Core
    {
        /// <summary>File extension of the local SQLite stores kept beside a data source.</summary>
        public const string HubDataSourceSqliteExtensionScheme = ".db";
    }
}
