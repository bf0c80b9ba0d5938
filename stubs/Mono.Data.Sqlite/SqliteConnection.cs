// Stand-in for Mono.Data.Sqlite (the SQLite ADO.NET provider of the Mono runtime, which no
// registry serves for .NET): the members its callers use, handed on to Microsoft.Data.Sqlite.
// Connection strings in the Mono form ("Data Source=...;Version=3;...") are translated to the
// keywords Microsoft.Data.Sqlite accepts. The native SQLite served with it has no encryption, so a
// database password can't be set: setting one throws NotSupportedException.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Ms = Microsoft.Data.Sqlite;

namespace Mono.Data.Sqlite
{
    public sealed class SqliteConnection : DbConnection, ICloneable
    {
        private string connectionString = string.Empty;

        public SqliteConnection()
        {
            Inner = new Ms.SqliteConnection();
        }

        public SqliteConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        internal Ms.SqliteConnection Inner { get; }

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                connectionString = value ?? string.Empty;
                Inner.ConnectionString = SqliteConnectionStringBuilder.ToMicrosoft(connectionString);
            }
        }

        public override string Database => Inner.Database;

        public override string DataSource => Inner.DataSource;

        public override string ServerVersion => Inner.ServerVersion;

        public override ConnectionState State => Inner.State;

        /// <summary>Creates an empty database file; an existing file is overwritten.</summary>
        public static void CreateFile(string databaseFileName)
        {
            using (File.Create(databaseFileName))
            {
            }
        }

        public static void ClearAllPools()
        {
            Ms.SqliteConnection.ClearAllPools();
        }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        /// <summary>Re-keys the open database. Only an empty password (no key) is supported.</summary>
        public void ChangePassword(string newPassword)
        {
            if (!string.IsNullOrEmpty(newPassword))
                throw new NotSupportedException("This SQLite build has no encryption; a database password can't be set.");
            if (State != ConnectionState.Open)
                throw new InvalidOperationException("Database must be opened before changing the password.");
        }

        /// <summary>Gives the key for an encrypted database before opening it. Only an empty password is supported.</summary>
        public void SetPassword(string databasePassword)
        {
            if (!string.IsNullOrEmpty(databasePassword))
                throw new NotSupportedException("This SQLite build has no encryption; a database password can't be set.");
        }

        public new SqliteTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.Serializable);
        }

        public new SqliteTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            CurrentTransaction = new SqliteTransaction(this, Inner.BeginTransaction(isolationLevel));
            return CurrentTransaction;
        }

        /// <summary>Mono runs a command inside the connection's open transaction even when the
        /// command was given none; Microsoft.Data.Sqlite needs it named, so it is kept here.</summary>
        internal SqliteTransaction CurrentTransaction { get; set; }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction(isolationLevel);
        }

        public new SqliteCommand CreateCommand()
        {
            return new SqliteCommand(this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        public object Clone()
        {
            return new SqliteConnection(ConnectionString);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
