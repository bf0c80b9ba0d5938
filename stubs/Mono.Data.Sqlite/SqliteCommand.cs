// Stand-in for Mono.Data.Sqlite's command (see SqliteConnection.cs): each run hands the text and
// the parameters' current values on to a Microsoft.Data.Sqlite command.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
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
            command.CommandTimeout = CommandTimeout;
            command.CommandType = CommandType;
            // Microsoft.Data.Sqlite refuses to run a command on a connection with a pending
            // transaction unless the command carries that transaction. Mono does not make the
            // caller set it, so the connection's current transaction is used when none was given.
            command.Transaction = (transaction ?? connection.CurrentTransaction)?.Inner;

            // Mono binds a parameter by name when the text names it (@x, :x or $x), and the other
            // parameters, in order, to the bare "?" placeholders. Microsoft.Data.Sqlite binds by
            // name only, so each bare "?" is given the name of the parameter that fills it.
            var names = new HashSet<string>(NamedPlaceholders(CommandText), StringComparer.OrdinalIgnoreCase);
            var positional = new Queue<string>();
            command.CommandText = NamePositionalPlaceholders(CommandText, positional);

            foreach (SqliteParameter parameter in Parameters)
            {
                var inner = command.CreateParameter();
                var name = parameter.ParameterName.TrimStart('@', ':', '$');
                inner.ParameterName = name.Length > 0 && names.Contains(name)
                    ? parameter.ParameterName
                    : positional.Count > 0 ? positional.Dequeue() : parameter.ParameterName;
                if (parameter.IsDbTypeSet)
                    inner.DbType = parameter.DbType;
                inner.Direction = parameter.Direction;
                if (parameter.Size > 0)
                    inner.Size = parameter.Size;
                // Mono binds a null value as NULL; Microsoft.Data.Sqlite wants DBNull. A Guid is
                // written as its text, the form the rows keep their IDs in.
                inner.Value = parameter.Value is Guid guid ? guid.ToString() : parameter.Value ?? DBNull.Value;
                command.Parameters.Add(inner);
            }

            return command;
        }

        // The names of the @x, :x and $x placeholders outside quoted text.
        private static IEnumerable<string> NamedPlaceholders(string sql)
        {
            var quote = '\0';
            for (var i = 0; i < sql.Length; i++)
            {
                var c = sql[i];
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"' || c == '`')
                {
                    quote = c;
                }
                else if (c == '[')
                {
                    quote = ']';
                }
                else if ((c == '@' || c == ':' || c == '$') && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    var start = ++i;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_'))
                        i++;
                    yield return sql.Substring(start, i - start);
                    i--;
                }
            }
        }

        // Gives each bare "?" outside quoted text the name @__pN and queues those names in order.
        private static string NamePositionalPlaceholders(string sql, Queue<string> names)
        {
            var result = new StringBuilder(sql.Length + 16);
            var quote = '\0';
            for (var i = 0; i < sql.Length; i++)
            {
                var c = sql[i];
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"' || c == '`')
                {
                    quote = c;
                }
                else if (c == '[')
                {
                    quote = ']';
                }
                else if (c == '?' && !(i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
                {
                    var name = "@__p" + names.Count;
                    names.Enqueue(name);
                    result.Append(name);
                    continue;
                }

                result.Append(c);
            }

            return result.ToString();
        }
    }
}
