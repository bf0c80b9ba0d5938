// Stand-in for Mono.Data.Sqlite's transaction (see SqliteConnection.cs).
using System.Data;
using System.Data.Common;
using Ms = Microsoft.Data.Sqlite;

namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Passes commit, rollback and dispose to the wrapped Microsoft.Data.Sqlite transaction, then
    /// clears the connection's CurrentTransaction if it still points at this one.
    /// </summary>
    public sealed class SqliteTransaction : DbTransaction
    {
        private readonly SqliteConnection connection;

        internal SqliteTransaction(SqliteConnection connection, Ms.SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        internal Ms.SqliteTransaction Inner { get; }

        public new SqliteConnection Connection => connection;

        protected override DbConnection DbConnection => connection;

        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

        public override void Commit()
        {
            Inner.Commit();
            Release();
        }

        public override void Rollback()
        {
            Inner.Rollback();
            Release();
        }

        private void Release()
        {
            if (connection.CurrentTransaction == this)
                connection.CurrentTransaction = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
                Release();
            }
            base.Dispose(disposing);
        }
    }
}
