// Stand-in for Mono.Data.Sqlite's command (see SqliteConnection.cs): each run hands the text and
// the parameters' current values on to a Microsoft.Data.Sqlite command.
using System;
using System.Data;
using System.Data.Common;
using Ms = Microsoft.Data.Sqlite;

namespace Mono.Data.Sqlite
{
    public sealed class SqliteCommand : DbCommand, ICloneable
    {
        private SqliteConnection connection;
        private SqliteTransaction transaction;
        private string commandText = string.Empty;

        public SqliteCommand()
        {
        }

        public SqliteCommand(string commandText)
        {
            CommandText = commandText;
        }

        public SqliteCommand(SqliteConnection connection)
        {
            this.connection = connection;
        }

        public SqliteCommand(string commandText, SqliteConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public SqliteCommand(string commandText, SqliteConnection connection, SqliteTransaction transaction)
        {
            CommandText = commandText;
            this.connection = connection;
            this.transaction = transaction;
        }

        public override string CommandText
        {
            get => commandText;
            set => commandText = value ?? string.Empty;
        }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new SqliteConnection Connection
        {
            get => connection;
            set => connection = value;
        }

        protected override DbConnection DbConnection
        {
            get => connection;
            set => connection = (SqliteConnection)value;
        }

        public new SqliteParameterCollection Parameters { get; } = new SqliteParameterCollection();

        protected override DbParameterCollection DbParameterCollection => Parameters;

        public new SqliteTransaction Transaction
        {
            get => transaction;
            set => transaction = value;
        }

        protected override DbTransaction DbTransaction
        {
            get => transaction;
            set => transaction = (SqliteTransaction)value;
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command needs an open connection.");
        }

        public override int ExecuteNonQuery()
        {
            using (var command = CreateInner())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (var command = CreateInner())
            using (var reader = new SqliteDataReader(command.ExecuteReader(), command))
            {
                object value = reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
                return value;
            }
        }

        public new SqliteDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqliteDataReader ExecuteReader(CommandBehavior behavior)
        {
            var command = CreateInner();
            return new SqliteDataReader(command.ExecuteReader(behavior), command);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqliteParameter();
        }

        public new SqliteParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public object Clone()
        {
            var clone = new SqliteCommand(CommandText, connection, transaction) { CommandTimeout = CommandTimeout, CommandType = CommandType };
            foreach (SqliteParameter parameter in Parameters)
                clone.Parameters.Add((SqliteParameter)parameter.Clone());
            return clone;
        }

        private Ms.SqliteCommand CreateInner()
        {
            if (connection == null)
                throw new InvalidOperationException("The command has no connection.");

            var command = connection.Inner.CreateCommand();
            command.CommandText = CommandText;
            command.CommandTimeout = CommandTimeout;
            command.CommandType = CommandType;
            command.Transaction = (transaction ?? connection.CurrentTransaction)?.Inner;

            foreach (SqliteParameter parameter in Parameters)
            {
                var inner = command.CreateParameter();
                inner.ParameterName = parameter.ParameterName;
                if (parameter.IsDbTypeSet)
                    inner.DbType = parameter.DbType;
                inner.Direction = parameter.Direction;
                if (parameter.Size > 0)
                    inner.Size = parameter.Size;
                // Mono binds a null value as NULL; Microsoft.Data.Sqlite wants DBNull.
                inner.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(inner);
            }

            return command;
        }
    }
}
