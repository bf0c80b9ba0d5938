// Stand-in for Mono.Data.Sqlite's data adapter (see SqliteConnection.cs); Microsoft.Data.Sqlite has
// none, so it is the framework's DbDataAdapter over the stand-in's command.
using System.Data.Common;

namespace Mono.Data.Sqlite
{
    public sealed class SqliteDataAdapter : DbDataAdapter
    {
        public SqliteDataAdapter()
        {
        }

        public SqliteDataAdapter(SqliteCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public new SqliteCommand SelectCommand
        {
            get => (SqliteCommand)base.SelectCommand;
            set => base.SelectCommand = value;
        }
    }
}
