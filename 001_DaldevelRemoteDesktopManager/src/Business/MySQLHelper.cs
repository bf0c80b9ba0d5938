/*
 * Static MySQL helpers built on MySqlConnector. They create connections with retries, check for
 * and create a schema, and run non-query statements either on a caller's transaction or on a
 * short-lived connection. They also quote identifiers and literals and export the current
 * database's structure as XML. NewConnectionSafe and OpenConnectionSafe sit under the other
 * database entry points, and most methods open a connection per call and close or dispose it
 * before returning. GetDatabaseSchema fills one DataSet from a multi-statement query, maps each
 * result set by position into private row classes, then joins them by table and constraint name
 * into one XML string. Many failures become logged messages or sentinel values such as false, -1
 * or an empty list rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using MySqlConnector;
using System.Xml.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Holds only constants, no mutable state, so calls are independent of each other. The one
    /// ordering rule is that the transaction overload of ExecuteNonQuery needs a transaction
    /// already begun on an open connection.
    /// </summary>
    public static class MySQLHelper
    {
        /// <summary>
        /// What the server's refusal reads like when the connected user may not create or change
        /// a user, and the statement it names.
        /// </summary>
        public const string ConnectionErrorMessage = "Access denied";

        public const string SavePrincipalError = "CREATE USER";

        /// <summary>
        /// Seven result sets, in this order: one row of server and database details; then columns
        /// joined with their table's engine, collation and row format; then triggers, routines,
        /// views, table constraints and key columns. Each is limited to the current database(), and
        /// these are the same positions GetDatabaseSchema reads from Tables[0] to Tables[6]. A
        /// character length of 65535 or more comes back as null, so large text types carry no
        /// Length.
        /// </summary>
        private const string DatabaseSchemaQuery =
            "\r\nselect\r\n\t(select DatabaseVersion from {DatabaseInfo} limit 1)\r\n\t,database()\r\n\t,@@hostname\r\n    ,(select ID from versioning) as Timestamp\r\n    ,@@default_storage_engine\r\n    ,@@version;\r\n\t\r\n" +
            "SELECT c.table_name as 'Table', c.column_name as 'Name', c.COLUMN_DEFAULT as 'Default', c.IS_NULLABLE as 'Nullable', c.DATA_TYPE as 'Type', case when c.CHARACTER_MAXIMUM_LENGTH >= 65535 then null else c.CHARACTER_MAXIMUM_LENGTH END as 'Length', t.engine, c.character_set_name, c.collation_name, t.TABLE_COLLATION, t.ROW_FORMAT\r\n" +
            "FROM INFORMATION_SCHEMA.COLUMNS c\r\n\tinner join INFORMATION_SCHEMA.TABLES t on c.TABLE_SCHEMA = t.TABLE_SCHEMA and c.table_name = t.table_name \r\nWHERE c.table_schema = database()\r\norder by 1, 2;\r\n\r\n" +
            "-- triggers\r\nselect EVENT_OBJECT_TABLE as 'Table', trigger_name as 'Name', ACTION_TIMING as 'Timing', EVENT_MANIPULATION as 'Event', ACTION_ORIENTATION as 'Orientation', action_statement as 'Code', DEFINER\r\nfrom INFORMATION_SCHEMA.TRIGGERS\r\nWHERE trigger_schema = database()\r\norder by 1;\r\n\r\n" +
            "-- procedures/functions\r\nselect ROUTINE_NAME as 'Name', ROUTINE_TYPE as 'Type', DATA_TYPE as 'DataType', ROUTINE_DEFINITION as 'Code', DEFINER\r\nfrom INFORMATION_SCHEMA.ROUTINES\r\nWHERE routine_schema = database()\r\norder by 1;\r\n\r\n" +
            "-- views\r\nselect table_NAME as 'Name', view_DEFINITION as 'Code', DEFINER\r\nfrom information_schema.views\r\nWHERE table_schema = database()\r\norder by 1;\r\n\r\n" +
            "-- constraints\r\nselect constraint_name as 'Name', TABLE_NAME as 'Table', CONSTRAINT_TYPE as 'Type'\r\nfrom INFORMATION_SCHEMA.TABLE_CONSTRAINTS\r\nWHERE CONSTRAINT_SCHEMA = database()\r\norder by 2, 1;\r\n\r\n" +
            "-- constraint columns\r\nselect Table_NAME as 'Table', CONSTRAINT_NAME as 'Name', COLUMN_NAME as 'Column', Ordinal_Position as 'Position', Referenced_table_name as 'ReferencedTable', Referenced_Column_Name as 'ReferencedColumn'\r\nfrom INFORMATION_SCHEMA.KEY_COLUMN_USAGE\r\nWHERE CONSTRAINT_SCHEMA = database()\r\norder by CONSTRAINT_NAME, ORDINAL_POSITION;\r\n";

        /// <summary>
        /// Creates the schema only when SchemaExists reports it missing, so a second call with the
        /// same name does nothing. The name goes through ProtectBacktick before it is formatted
        /// into the command resource, because an identifier cannot be sent as a query parameter. A
        /// MySqlException is shown to the user through the UI service instead of propagating, and
        /// in that case Commit is never reached.
        /// </summary>
        public static void CreateSchema(string schema, string connectionString)
        {

            if (SchemaExists(schema, connectionString))
            {
                return;
            }

            // NewConnectionSafe has already tried to open this connection; when it succeeded, the
            // OpenConnectionSafe call below returns true at once.
            using (var connection = NewConnectionSafe(connectionString))
            {
                try
                {
                    OpenConnectionSafe(connection);
                    MySqlTransaction transaction = null;

                    transaction = connection.BeginTransaction();
                    // Uses the transaction overload so the statement is enlisted in the
                    // transaction begun on the line above.
                    ExecuteNonQuery(string.Format(Properties.Resources.SchemaAdd_SQLCommand, ProtectBacktick(schema)), null, transaction);

                    transaction.Commit();
                }
                catch (MySqlException mySqlException)
                {
                    Kernel.UIService.ShowErrorMessage(MsgResources.FailedToCreateSchema + mySqlException.Message);
                }
            }
        }

        /// <summary>
        /// Runs sql inside a caller-owned transaction and returns the affected row count. It
        /// returns -1 without running anything when the transaction is null or has no connection.
        /// The connection is neither opened nor closed here: the caller owns it and decides whether
        /// to commit or roll back. Server errors propagate as MySqlException.
        /// </summary>
        public static int ExecuteNonQuery(string sql, MySqlParameter[] parameters, MySqlTransaction transaction)
        {
            if (transaction == null)
            {
                return -1;
            }

            var connection = transaction.Connection;
            if (connection == null)
            {
                return -1;
            }

            MySqlCommand command = connection.CreateCommand();

            // The command must carry the transaction, because MySqlConnector refuses to run a
            // command on a connection whose active transaction is not assigned to that command.
            command.Transaction = transaction;
            // A null or empty parameter array is skipped, so plain SQL with no placeholders works
            // unchanged.
            if (!ArrayUtils.IsNullOrEmpty(parameters))
            {
                command.Parameters.AddRange(parameters);
            }
            command.CommandType = CommandType.Text;
            command.CommandText = sql;
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Opens its own connection for a single statement and closes it in finally even when the
        /// command throws, so the exception still reaches the caller. A null or empty sql returns
        /// -1 without contacting the server. Otherwise the result is the row count from
        /// ExecuteNonQuery.
        /// </summary>
        public static int ExecuteNonQuery(string sql, IDbDataParameter[] parameters, string connectionString)
        {

            if (string.IsNullOrEmpty(sql))
            {
                return -1;
            }

            int executeNonQueryResult = 0;
            using (var connection = NewConnectionSafe(connectionString))
            {

                OpenConnectionSafe(connection);
                try
                {
                    var command = connection.CreateCommand();
                    if (!ArrayUtils.IsNullOrEmpty(parameters))
                    {
                        command.Parameters.AddRange(parameters);
                    }
                    command.CommandType = CommandType.Text;
                    command.CommandText = sql;
                    executeNonQueryResult = command.ExecuteNonQuery();
                }
                finally
                {
                    connection.Close();
                }
            }
            return executeNonQueryResult;

        }

        /// <summary>
        /// Shorthand with no parameters. The null binds to the connection-string overload because
        /// the third argument is a string, which the transaction overload cannot accept.
        /// </summary>
        public static int ExecuteNonQuery(string sql, string connectionString)
        {
            return ExecuteNonQuery(sql, null, connectionString);
        }


        /// <summary>
        /// Tries up to retryCount times to create and open a fresh MySqlConnection and returns the
        /// first one that opens. Each failed attempt closes and disposes its connection, so every
        /// retry uses a new object. With a dataSource that connects via SSH, only one attempt is
        /// made. Example: retryCount 3 and no dataSource gives attempts at i = 1, 2 and 3, and the
        /// loop ends when i reaches 3. A retryCount of 0 still makes one attempt, because the loop
        /// test runs after the body.
        /// </summary>
        public static MySqlConnection NewConnectionSafe(string connectionString, MySQLConnectionDataSource dataSource = null, int retryCount = 3)
        {
            // A null or empty connection string returns null before any attempt is made.
            if (string.IsNullOrEmpty(connectionString))
            {
                return null;
            }

            MySqlConnection connection;
            int i = 0;

            do
            {
                i++;
                connection = new MySqlConnection(connectionString);

                // OpenConnectionSafe returns false after a FormatException, once it has cleared
                // the pool, and for a MySqlException matched by the error service. Any other
                // exception propagates out of this method and ends the retries.
                if (OpenConnectionSafe(connection, dataSource))
                {
                    return connection;
                }

                connection.Close();
                connection.Dispose();
            }
            while (i < retryCount && (dataSource == null || !dataSource.ConnectViaSSH));

            // When every attempt fails, this is the last connection object, already closed and
            // disposed, not null.
            return connection;
        }

        /// <summary>
        /// Opens a connection that is in the Closed state and reports whether it ended up open.
        /// Null returns false, and an already open connection returns true without any work.
        /// Callers can therefore treat false as a connection they cannot use.
        /// </summary>
        public static bool OpenConnectionSafe(IDbConnection dbConnection, MySQLConnectionDataSource dataSource = null)
        {
            if (dbConnection == null)
            {
                return false;
            }

            if (dbConnection.State == ConnectionState.Open)
            {
                return true;
            }

            // Any state other than Open or Closed, such as Connecting or Broken, is reported as
            // false rather than opened again.
            if (dbConnection.State != ConnectionState.Closed)
            {
                return false;
            }

            try
            {
                dbConnection.Open();
                return true;
            }
            catch (FormatException ex)
            {
                //MySql bug, check if we can retry
                if (dbConnection is MySqlConnection connection)
                {
                    // Logs at debug level, then clears this connection's pool, so the next attempt
                    // in NewConnectionSafe gets new physical connections instead of pooled ones.
                    Kernel.ProfileService.LogDebug(Managers.DebugStopwatchManager.IndentMessage(Properties.Resources.MySQL_Connection_Failed + ex.Message + Properties.Resources.Retrying_Once), ProfilerLevel.Debug);
                    MySqlConnection.ClearPool(connection);
                }

                return false;
            }
            catch (Exception ex)
            {
                // A MySqlException that the error service matches against a resource text counts
                // as a failed open. The bare throw below rethrows everything else with its
                // original stack trace.
                if (Kernel.ErrorService.IsException<MySqlException>(ex, Properties.Resources.EF_Character_Set))
                {
                    return false;
                }

                throw;
            }
        }

        /// <summary>
        /// Doubles each backtick so the text can sit inside a backtick-quoted identifier. Example:
        /// a`b becomes a``b, which is written as `a``b`. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public static string ProtectBacktick(string stringToProtect)
        {
            return stringToProtect.Replace("`", "``");
        }

        /// <summary>
        /// Puts a backslash before each single quote for use inside a single-quoted literal.
        /// Example: it's becomes it\'s. A null argument throws NullReferenceException.
        /// </summary>
        public static string ProtectSingleQuote(string stringToProtect)
        {
            return stringToProtect.Replace(@"'", @"\'");
        }

        /// <summary>
        /// Counts the rows in INFORMATION_SCHEMA.SCHEMATA that match the name, which is sent as a
        /// parameter, and returns true only when that count reads as exactly 1. The connection is
        /// closed in finally whether or not the query throws, and disposed by the using block.
        /// </summary>
        public static bool SchemaExists(string schemaName, string connectionString)
        {
            using (var connection = NewConnectionSafe(connectionString))
            {
                try
                {
                    OpenConnectionSafe(connection);

                    var command = connection.CreateCommand();
                    command.CommandType = CommandType.Text;
                    command.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.SCHEMATA WHERE SCHEMA_NAME = @schemaName";
                    command.Parameters.Add(new MySqlParameter("@schemaName", schemaName));

                    var schemaCount = command.ExecuteScalar();

                    bool dbExiste = false;


                    // A null or DBNull scalar leaves the result false. The null test keeps
                    // ToString from being called on a null reference.
                    if (!DataSetUtils.IsNullOrDBNull(schemaCount) && schemaCount != null)
                    {
                        // Compares the count as text so the boxed integer returned by COUNT(*)
                        // needs no cast. A count of 0 gives false.
                        dbExiste = schemaCount.ToString() == "1";
                    }


                    return dbExiste;
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Reads a nullable integer column as Int64, branching on the column's actual DataType
        /// because Field&lt;T&gt; needs the exact boxed type and throws InvalidCastException on a
        /// mismatch. Example: a UInt64 length of 255 becomes 255. A UInt64 above Int64.MaxValue
        /// makes Convert.ToInt64 throw OverflowException, which the calling block catches.
        /// </summary>
        static private Int64? IsNullableInt64(DataRow row, string fieldName, Type type)
        {
            // Checked first because Field<T> throws for DBNull when T is a non-nullable value
            // type.
            if (row.IsNull(fieldName))
            {
                return null;
            }


            if (type == typeof(Int64))
            {
                return row.Field<Int64>(fieldName);
            }

            if (type == typeof(UInt64))
            {
                return Convert.ToInt64(row.Field<UInt64>(fieldName));
            }

            if (type == typeof(UInt32))
            {
                return Convert.ToInt64(row.Field<UInt32>(fieldName));
            }


            if (type == typeof(int))
            {
                return Convert.ToInt64(row.Field<int>(fieldName));
            }


            // Any other column type goes through Convert.ToInt32 and is widened to Int64. A
            // decimal 10 gives 10, while a value outside the Int32 range throws OverflowException.
            return Convert.ToInt32(row.Field<object>(fieldName));

        }

        /// <summary>
        /// Returns the cell as a string and substitutes defaultValue when the cell is DBNull, since
        /// Field&lt;string&gt; maps DBNull to null. A column name missing from the table throws
        /// ArgumentException, which the blocks in GetDatabaseSchema catch. Keeping these values
        /// non-null matters later, because XCData throws on null text.
        /// </summary>
        static private string StringOrEmpty(DataRow row, string fieldName, string defaultValue = "")
        {
            var result = row.Field<string>(fieldName);
            if (result == null)
            {
                result = defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Returns the cell at a column position as text. It returns null when the row is null or
        /// the position does not exist, and an empty string for a DBNull cell, via DBNull.ToString.
        /// </summary>
        static private string FieldOrEmpty(DataRow row, int index)
        {
            if (row == null)
            {
                return null;
            }

            try
            {
                return row[index].ToString();
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Builds an XML description of the connected database. Fill loads every result set of the
        /// resource query into ds.Tables in order, each block below turns one table into a list,
        /// and the lists are joined under a DatabaseSchema element. A failure while building one
        /// list is logged and leaves that list empty, so a document is still returned. The result
        /// is the indented text from XElement.ToString.
        /// </summary>
        public static string GetDatabaseSchema(string connectionString)
        {
            var connection = NewConnectionSafe(connectionString);
            var ds = new DataSet();

            try
            {
                // The resource text contains a %DATABASE% token; this first attempt replaces it
                // with the database() function.
                var adapter = new MySqlDataAdapter(Properties.Resources.MySQLDatabaseSchema.Replace("%DATABASE%", "database()"), connection);
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                Managers.LogManager.LogDebug(ex, false, true);
                try
                {
                    // The second attempt replaces the same token with the quoted literal
                    // 'session'. If this Fill also fails, ds may hold no tables, and the lists
                    // below stay empty.
                    var adapter = new MySqlDataAdapter(Properties.Resources.MySQLDatabaseSchema.Replace("%DATABASE%", "'session'"), connection);
                    adapter.Fill(ds);
                }
                catch (Exception ex_session)
                {
                    Managers.LogManager.LogDebug(ex_session, false, true);
                }
            }

            // The connection is disposed right after filling; everything below works only on the
            // in-memory DataSet.
            connection?.Dispose();

            var version = string.Empty;
            string dbName = string.Empty;
            string hostName = string.Empty;
            string timestamp = string.Empty;
            string engine = string.Empty;
            string dbVersion = string.Empty;

            // Reads six values by column position from the first row of the first result set. If
            // there is no row, the six values stay empty strings, and a missing column position
            // gives null.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                var rowDbInfo = ds.Tables[0].Rows[0];
                version = FieldOrEmpty(rowDbInfo, 0);
                dbName = FieldOrEmpty(rowDbInfo, 1);
                engine = FieldOrEmpty(rowDbInfo, 5);
                dbVersion = FieldOrEmpty(rowDbInfo, 3);
                timestamp = FieldOrEmpty(rowDbInfo, 2);
                hostName = FieldOrEmpty(rowDbInfo, 4);
            }


            // Columns come from result set 1. Length is read through the column's runtime
            // DataType, because its boxed type is not fixed in this code.
            var fields = new List<DatabaseSchemaField>();
            try
            {
                fields = ds.Tables[1].Rows.Cast<DataRow>().Select(x => new DatabaseSchemaField()
                {
                    TableName = StringOrEmpty(x, "Table", ""),
                    FieldName = StringOrEmpty(x, "Name"),
                    FieldType = StringOrEmpty(x, "Type"),
                    FieldLength = IsNullableInt64(x, "Length", ds.Tables[1].Columns["Length"].DataType),
                    FieldDefaultValue = StringOrEmpty(x, "Default"),
                    FieldNullable = StringOrEmpty(x, "Nullable"),
                    CharacterSet = StringOrEmpty(x, "character_set_name"),
                    Collation = StringOrEmpty(x, "TABLE_COLLATION"),
                    Engine = StringOrEmpty(x, "engine"),
                    CollationField = StringOrEmpty(x, "collation_name"),
                    RowFormat = StringOrEmpty(x, "ROW_FORMAT"),
                }).ToList();
            }
            catch (Exception ex)
            {
                Managers.LogManager.LogDebug(ex, false, true);
            }


            // Routines come from result set 3. As in every block here, a missing result set or
            // column throws inside the try and leaves the list empty.
            var procedures = new List<DatabaseSchemaProcedureAndFunction>();
            try
            {
                procedures = ds.Tables[3].Rows.Cast<DataRow>().Select(x =>
                    new DatabaseSchemaProcedureAndFunction()
                    {
                        ProcedureName = StringOrEmpty(x, "Name"),
                        ProcedureDefinition = StringOrEmpty(x, "Code"),
                        Type = StringOrEmpty(x, "Type"),
                        DataType = StringOrEmpty(x, "DataType"),
                        Definer = StringOrEmpty(x, "DEFINER"),
                    }).ToList();
            }
            catch (Exception ex)
            {
                Managers.LogManager.LogDebug(ex, false, true);
            }

            // Triggers come from result set 2 and keep their table name, so they can be attached
            // to their table's node later.
            var trigger = new List<DatabaseSchemaTrigger>();
            try
            {
                trigger = ds.Tables[2].Rows.Cast<DataRow>().Select(x =>
                    new DatabaseSchemaTrigger()
                    {
                        TableName = StringOrEmpty(x, "Table"),
                        TriggerName = StringOrEmpty(x, "Name"),
                        TriggerCode = StringOrEmpty(x, "Code"),
                        Event = StringOrEmpty(x, "Event"),
                        Timing = StringOrEmpty(x, "Timing"),
                        Orientation = StringOrEmpty(x, "Orientation"),
                        Definer = StringOrEmpty(x, "DEFINER")
                    }).ToList();
            }
            catch (Exception ex)
            {
                Managers.LogManager.LogDebug(ex, false, true);
            }



            // Views come from result set 4 and are emitted at the top level, not per table.
            var views = new List<DatabaseSchemaView>();
            try
            {
                views = ds.Tables[4].Rows.Cast<DataRow>().Select(x =>
                    new DatabaseSchemaView()
                    {
                        ViewName = StringOrEmpty(x, "Name"),
                        ViewDefinition = StringOrEmpty(x, "Code"),
                        ViewDefiner = StringOrEmpty(x, "DEFINER")
                    }).ToList();
            }
            catch (Exception ex)
            {
                Managers.LogManager.LogDebug(ex, false, true);
            }
            // Table constraints come from result set 5; each gives a name and a type for one
            // table.
            var tableConstraints = new List<DatabaseSchemaTableConstraint>();
            try
            {
                tableConstraints = ds.Tables[5].Rows.Cast<DataRow>().Select(x =>
                    new DatabaseSchemaTableConstraint()
                    {
                        TableName = StringOrEmpty(x, "Table"),
                        ConstraintName = StringOrEmpty(x, "Name"),
                        Type = StringOrEmpty(x, "Type"),
                    }).ToList();
            }
            catch (Exception ex)
            {
                Managers.LogManager.LogDebug(ex, false, true);
            }
            // Key columns come from result set 6; there is one row per column of each constraint.
            var constraints = new List<DatabaseSchemaConstraint>();
            try
            {
                // Position uses the same runtime-type read as Length, so the later ordering by
                // Position is numeric and not textual.
                constraints = ds.Tables[6].Rows.Cast<DataRow>().Select(x =>
                    new DatabaseSchemaConstraint()
                    {
                        TableName = StringOrEmpty(x, "Table"),
                        ConstraintName = StringOrEmpty(x, "Name"),
                        Position = IsNullableInt64(x, "Position", ds.Tables[6].Columns["Position"].DataType),
                        SourceColumn = StringOrEmpty(x, "Column"),
                        DestinationTable = StringOrEmpty(x, "ReferencedTable"),
                        DestinationColumn = StringOrEmpty(x, "ReferencedColumn"),
                    }).ToList();
            }
            catch (Exception ex)
            {
                Managers.LogManager.LogDebug(ex, false, true);
            }

            // Produces one Table element per distinct table name in the column list, sorted by
            // name. A table with no column rows never appears, and neither do its triggers or
            // constraints.
            var schemaNode = new XElement("Schema",
                fields.GroupBy(x => x.TableName).OrderBy(x => x.Key).Select(x =>
                {

                    // Engine, collation and row format are table-level values repeated on every
                    // column row, so the group's first row supplies them.
                    var fieldKeys = new
                    {
                        TableName = x.Key,
                        Engine = x.First().Engine,
                        Collation = x.First().Collation,
                        RowFormat = x.First().RowFormat,
                    };

                    // XElement ignores null children, which is how optional elements are left out.
                    // Collation, row format and character set are dropped when empty or "none",
                    // Default when empty or the text NULL, and Length when null. Constraint
                    // columns are matched on both constraint and table name because a name like
                    // PRIMARY repeats across tables. They are sorted by Position with nulls first.
                    var tableNode = new XElement("Table",
                        new XElement("Name", fieldKeys.TableName),
                        new XElement("engine", fieldKeys.Engine),
                        (!String.IsNullOrEmpty(fieldKeys.Collation) && fieldKeys.Collation != "none") ? new XElement("Collation", fieldKeys.Collation) : null,
                        (!String.IsNullOrEmpty(fieldKeys.RowFormat) && fieldKeys.RowFormat != "none") ? new XElement("Row_Format", fieldKeys.RowFormat) : null,
                        new XElement("Fields", x.Where(f => f.TableName == fieldKeys.TableName).OrderBy(y => y.FieldName).Select(y => new XElement("Column",
                            new XElement("Name", y.FieldName),
                            !String.IsNullOrEmpty(y.FieldDefaultValue) && y.FieldDefaultValue != "NULL" ? new XElement("Default", y.FieldDefaultValue) : null,
                            new XElement("Nullable", y.FieldNullable),
                            new XElement("Type", y.FieldType),
                            y.FieldLength.HasValue ? new XElement("Length", y.FieldLength) : null,
                            !String.IsNullOrEmpty(y.CollationField) && y.CollationField != "none" ? new XElement("Collation", y.CollationField) : null,
                            !String.IsNullOrEmpty(y.CharacterSet) && y.CharacterSet != "none" ? new XElement("Character_Set", y.CharacterSet) : null
                        ))),
                        new XElement("Constraints", tableConstraints.Where(f => f.TableName == fieldKeys.TableName).OrderBy(y => y.ConstraintName).Select(c => new XElement("Constraint",
                            new XElement("Name", c.ConstraintName),
                            new XElement("Type", c.Type),
                            new XElement("Fields", constraints.Where(k => k.ConstraintName == c.ConstraintName && k.TableName == c.TableName).OrderBy(k => k.Position).Select(k => new XElement("Column",
                                new XElement("Name", k.SourceColumn),
                                !String.IsNullOrEmpty(k.DestinationTable) ? new XElement("ReferencedTable", k.DestinationTable) : null,
                                !String.IsNullOrEmpty(k.DestinationColumn) ? new XElement("ReferencedColumn", k.DestinationColumn) : null
                            )))
                        ))),
                        new XElement("Triggers", trigger.Where(f => f.TableName == fieldKeys.TableName).OrderBy(y => y.TriggerName).Select(t => new XElement("Trigger",
                            new XElement("Name", t.TriggerName),
                            new XElement("Timing", t.Timing),
                            new XElement("Event", t.Event),
                            new XElement("Orientation", t.Orientation),
                            new XElement("DEFINER", t.Definer),
                            new XElement("Code", new XCData(t.TriggerCode))
                        )))
                    );

                    return tableNode;
                })
            );



            // The top-level element holds this program's assembly version, then the six first-row
            // values, the per-table nodes, and procedures and views sorted by name. Code bodies go
            // into CDATA sections so that their quotes and angle brackets are written unescaped.
            var schema = new XElement("DatabaseSchema",
                new XElement("Version", Kernel.SystemService.AssemblyVersion),
                new XElement("Name", version),
                new XElement("DatabaseName", dbName),
                new XElement("DatabaseVersion", dbVersion),
                new XElement("Timestamp", timestamp),
                new XElement("Engine", engine),
                new XElement("HostName", hostName),
                schemaNode,
                new XElement("Procedures", procedures.OrderBy(x => x.ProcedureName).Select(p => new XElement("Procedure",
                    new XElement("Name", p.ProcedureName),
                    new XElement("Type", p.Type),
                    new XElement("DataType", p.DataType),
                    new XElement("DEFINER", p.Definer),
                    new XElement("Code", new XCData(p.ProcedureDefinition))))),
                new XElement("Views", views.OrderBy(x => x.ViewName).Select(p => new XElement("View",
                    new XElement("Name", p.ViewName),
                    new XElement("DEFINER", p.ViewDefiner),
                    new XElement("Code", new XCData(p.ViewDefinition)))))
            );

            return schema.ToString();
        }

        /// <summary>
        /// One row of result set 5: a constraint of a table with its constraint type, used to group
        /// key columns under it.
        /// </summary>
        private class DatabaseSchemaTableConstraint
        {
            private string _constraintName;
            private string _tableName;
            private string _type;

            public string ConstraintName
            {
                get
                {
                    return this._constraintName;
                }

                set
                {
                    this._constraintName = value;
                }
            }

            public string TableName
            {
                get
                {
                    return this._tableName;
                }

                set
                {
                    this._tableName = value;
                }
            }

            public string Type
            {
                get
                {
                    return this._type;
                }

                set
                {
                    this._type = value;
                }
            }
        }

        /// <summary>
        /// One row of result set 2; timing, event and orientation are copied through as text.
        /// </summary>
        private class DatabaseSchemaTrigger
        {
            private string _tableName;
            private string _triggerName;
            private string _event;
            private string _triggerCode;
            private string _timing;
            private string _orientation;
            private string _definer;

            public string TableName
            {
                get
                {
                    return this._tableName;
                }

                set
                {
                    this._tableName = value;
                }
            }

            public string TriggerName
            {
                get
                {
                    return this._triggerName;
                }

                set
                {
                    this._triggerName = value;
                }
            }

            public string Event
            {
                get
                {
                    return this._event;
                }

                set
                {
                    this._event = value;
                }
            }

            public string TriggerCode
            {
                get
                {
                    return this._triggerCode;
                }

                set
                {
                    this._triggerCode = value;
                }
            }

            public string Timing
            {
                get
                {
                    return this._timing;
                }

                set
                {
                    this._timing = value;
                }
            }

            public string Orientation
            {
                get
                {
                    return this._orientation;
                }

                set
                {
                    this._orientation = value;
                }
            }

            public string Definer
            {
                get
                {
                    return this._definer;
                }

                set
                {
                    this._definer = value;
                }
            }
        }

        /// <summary>
        /// One row of result set 3, covering both procedures and functions, which are told apart
        /// only by Type.
        /// </summary>
        private class DatabaseSchemaProcedureAndFunction
        {
            private string _procedureName;
            private string _procedureDefinition;
            private string _type;
            private string _dataType;
            private string _definer;

            public string ProcedureName
            {
                get
                {
                    return this._procedureName;
                }

                set
                {
                    this._procedureName = value;
                }
            }

            public string ProcedureDefinition
            {
                get
                {
                    return this._procedureDefinition;
                }

                set
                {
                    this._procedureDefinition = value;
                }
            }

            public string Type
            {
                get
                {
                    return this._type;
                }

                set
                {
                    this._type = value;
                }
            }

            public string DataType
            {
                get
                {
                    return this._dataType;
                }

                set
                {
                    this._dataType = value;
                }
            }

            public string Definer
            {
                get
                {
                    return this._definer;
                }

                set
                {
                    this._definer = value;
                }
            }
        }

        /// <summary>
        /// One row of result set 4, emitted under Views with its definition in CDATA.
        /// </summary>
        private class DatabaseSchemaView
        {
            private string _viewName;
            private string _viewDefinition;
            private string _viewDefiner;

            public string ViewName
            {
                get
                {
                    return this._viewName;
                }

                set
                {
                    this._viewName = value;
                }
            }

            public string ViewDefinition
            {
                get
                {
                    return this._viewDefinition;
                }

                set
                {
                    this._viewDefinition = value;
                }
            }

            public string ViewDefiner
            {
                get
                {
                    return this._viewDefiner;
                }

                set
                {
                    this._viewDefiner = value;
                }
            }
        }

        /// <summary>
        /// One row of result set 6: a single column of a constraint. The Destination members are
        /// empty strings when nothing is referenced, and the XML then leaves those elements out.
        /// </summary>
        private class DatabaseSchemaConstraint
        {
            private string _tableName;
            private string _constraintName;
            /// <summary>
            /// Nullable because IsNullableInt64 returns null for a DBNull position. Null positions
            /// sort before numbered ones.
            /// </summary>
            private long? _position;
            private string _sourceColumn;
            private string _destinationTable;
            private string _destinationColumn;

            public string TableName
            {
                get
                {
                    return this._tableName;
                }

                set
                {
                    this._tableName = value;
                }
            }

            public string ConstraintName
            {
                get
                {
                    return this._constraintName;
                }

                set
                {
                    this._constraintName = value;
                }
            }

            public long? Position
            {
                get
                {
                    return this._position;
                }

                set
                {
                    this._position = value;
                }
            }

            public string SourceColumn
            {
                get
                {
                    return this._sourceColumn;
                }

                set
                {
                    this._sourceColumn = value;
                }
            }

            public string DestinationTable
            {
                get
                {
                    return this._destinationTable;
                }

                set
                {
                    this._destinationTable = value;
                }
            }

            public string DestinationColumn
            {
                get
                {
                    return this._destinationColumn;
                }

                set
                {
                    this._destinationColumn = value;
                }
            }
        }

        /// <summary>
        /// One row of result set 1: a column, with its table's engine, collation and row format
        /// repeated on every row.
        /// </summary>
        private class DatabaseSchemaField
        {
            private String _tableName;
            private String _fieldName;
            private String _fieldType;
            /// <summary>
            /// Null when the server reports no length, including lengths of 65535 and above; the
            /// XML then has no Length element.
            /// </summary>
            private Int64? _fieldLength;
            private String _fieldDefaultValue;
            private String _fieldNullable;
            private String _collation;
            private String _characterSet;

            private String _engine;
            private String _collationField;
            private String _rowFormat;

            public string TableName
            {
                get
                {
                    return this._tableName;
                }

                set
                {
                    this._tableName = value;
                }
            }

            public string FieldName
            {
                get
                {
                    return this._fieldName;
                }

                set
                {
                    this._fieldName = value;
                }
            }

            public string FieldType
            {
                get
                {
                    return this._fieldType;
                }

                set
                {
                    this._fieldType = value;
                }
            }

            public long? FieldLength
            {
                get
                {
                    return this._fieldLength;
                }

                set
                {
                    this._fieldLength = value;
                }
            }

            public string FieldDefaultValue
            {
                get
                {
                    return this._fieldDefaultValue;
                }

                set
                {
                    this._fieldDefaultValue = value;
                }
            }

            public string FieldNullable
            {
                get
                {
                    return this._fieldNullable;
                }

                set
                {
                    this._fieldNullable = value;
                }
            }

            public string Collation
            {
                get
                {
                    return this._collation;
                }

                set
                {
                    this._collation = value;
                }
            }

            public string CharacterSet
            {
                get
                {
                    return this._characterSet;
                }

                set
                {
                    this._characterSet = value;
                }
            }

            public string Engine
            {
                get
                {
                    return this._engine;
                }

                set
                {
                    this._engine = value;
                }
            }

            public string CollationField
            {
                get
                {
                    return this._collationField;
                }

                set
                {
                    this._collationField = value;
                }
            }

            public string RowFormat
            {
                get
                {
                    return this._rowFormat;
                }

                set
                {
                    this._rowFormat = value;
                }
            }
        }
    }
}
