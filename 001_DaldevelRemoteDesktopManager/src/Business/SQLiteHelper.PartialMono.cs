/*
 * Wraps Mono.Data.Sqlite access to the application's database file as static helpers. Most query
 * helpers open their own SqliteConnection from a connection string, run one command and dispose
 * the connection. On failure they log through LogQuery and LogManager and return a sentinel (-1,
 * null or default) unless rethrow is set. Password helpers rekey the file with ChangePassword, and
 * TestConnection, IsPasswordProtected and IsValidPassword probe access by counting rows in
 * Connections. Maintenance routines (integrity check, reindex, analyze, vacuum, cache analysis)
 * send their progress as text lines to a caller-supplied report callback, and one static
 * ReaderWriterLockSlim is shared by the lock wrappers.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using System.Data;
using System.Threading;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Diagnostics;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// All members are static, and the only state is the readerWriterLock field at the end of the
    /// class.
    /// </summary>
    public static class SQLiteHelper
    {
        /// <summary>
        /// Exact error text SQLite gives when a file cannot be read with the supplied key or is not
        /// a database; callers can compare exception messages against it.
        /// </summary>
        public const string FILE_ENCRYPTED_OR_NOT_DATABASE = "file is encrypted or is not a database";

        /// <summary>
        /// Changes the database password. Old password will be clear an new password will be set.
        /// </summary>
        public static bool ChangePassword(string connectionString, System.Security.SecureString password)
        {
            // A null or empty connection string returns false without opening anything.
            if (String.IsNullOrEmpty(connectionString) )
                return false;

            // A null or empty password goes to ClearPassword, which rekeys with an empty string,
            // so the database ends up with no key rather than an empty one.
            if (String.IsNullOrEmpty(StringUtils.FromSecureString(password)))
                return ClearPassword(connectionString);

            bool result = false;

            using (var connection = new SqliteConnection(connectionString))
            {
                try
                {
                    // Open uses whatever key the connection string already carries, which must be
                    // the current one; ChangePassword then rekeys the open file with the new
                    // password.
                    connection.Open();
                    connection.ChangePassword(StringUtils.FromSecureString(password));
                    result = true;
                }
                catch
                {
                    // Any failure, such as a wrong current key or a locked file, yields false, and
                    // the exception is neither logged nor rethrown.
                    result = false;
                }
            }

            return result;
        }
        /// <summary>
        /// Clears all the table, list will still be created and be accessible.
        /// </summary>
        public static bool ClearDB(string connectionString)
        {
            try
            {
                // Lists every table in sqlite_master except __GroupInfo, whose rows are kept; if
                // GetDataTable fails it returns null, so dt.Rows throws and the catch returns
                // false.
                var dt = SQLiteHelper.GetDataTable(connectionString, "SELECT * FROM sqlite_master WHERE type='table' AND name != '__GroupInfo'");

                foreach (DataRow row in dt.Rows)
                {
                    // ClearTable's result (-1 on a caught error) is not checked, so true is
                    // returned once every table has been attempted.
                    SQLiteHelper.ClearTable(connectionString, row["name"].ToString());
                }

                return true;
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
                return false;
            }
        }

        /// <summary>
        /// Clears the database's key and attempt to set it back to null.
        /// </summary>
        public static bool ClearPassword(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return false;

            bool result = false;

            using (var connection = new SqliteConnection(connectionString))
            {
                try
                {
                    // The existing key from the connection string opens the file, and rekeying
                    // with an empty string leaves it unencrypted; any exception gives false.
                    connection.Open();
                    connection.ChangePassword(string.Empty);
                    result = true;
                }
                catch
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Clears all entries the provided table
        /// </summary>
        public static int ClearTable(string connectionString, string table)
        {
            // The table name is formatted straight into the SQL text, not bound as a parameter;
            // the result is the affected row count, or -1 when ExecuteNonQuery caught an error.
            return SQLiteHelper.ExecuteNonQuery(connectionString, string.Format("DELETE FROM {0}", table));
        }

        /// <summary>
        /// Checks if the database file exists
        /// </summary>
        public static bool DatabaseExists(string databaseFile)
        {
            return System.IO.File.Exists(databaseFile);
        }

        /// <summary>
        /// Checks if the database file exists and can be opened
        /// </summary>
        public static bool DatabaseExists(string filePath, string connectionString)
        {
            if (string.IsNullOrEmpty(filePath))
                return false;

            if (!File.Exists(filePath))
                return false;

            // The existence check uses filePath but the open uses connectionString; the two are
            // never compared, so the caller must pass values that refer to the same file.
            using (var connection = new SqliteConnection(connectionString))
            {
                try
                {
                    connection.Open();
                    return true;
                }
                catch
                {
                    // Any exception from Open maps to false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes the database file from the hard drive after clearing the SQLite connection pools.
        /// </summary>
        public static void Delete(string connectionString)
        {
            // Pools are cleared first, even for an empty connection string, so pooled connections
            // give up their file handles before File.Delete runs.
            SqliteConnection.ClearAllPools();

            if (string.IsNullOrEmpty(connectionString))
                return;

            // The file to delete is the Data Source value parsed from the connection string.
            var ds = new SqliteConnectionStringBuilder(connectionString).DataSource;
            var filePath = ds;

            if (string.IsNullOrEmpty(filePath))
                return;

            if (!File.Exists(filePath))
                return;

            try
            {
                // A failed delete is swallowed, so the file may still exist afterwards; check
                // File.Exists if the caller depends on it being gone.
                File.Delete(filePath);
            }
            catch //process may be using file and not yet released lock on file
            {

            }
        }

        /// <summary>
        /// Deletes records from the given table where the specified constraint applies.
        /// </summary>
        public static int Delete(string connectionString, string tableName, string where)
        {
            return Delete(connectionString, tableName, where, null);
        }

        /// <summary>
        /// Deletes records from the given table where the specified constraint applies.
        /// </summary>
        public static int Delete(string connectionString, string tableName, string where, SqliteParameter[] parameters)
        {
            // Builds "DELETE FROM table WHERE (where)", e.g. "ID = @ID" becomes "DELETE FROM
            // Connections WHERE (ID = @ID)"; the parentheses keep an OR inside the condition
            // grouped.
            return ExecuteNonQuery(connectionString, string.Format("DELETE FROM {0} WHERE ({1})", tableName, where), parameters);
        }

        /// <summary>
        /// Executes a non-query, and returns the number of affected rows
        /// </summary>
        /// <param name="connectionString"> // Make a new SQLite connection</param>
        /// <param name="sql">The SQL Statement</param>
        /// <param name="rethrow">Re-throw the exception after releasing the connection pool</param>
        /// <returns>Number of rows affected</returns>
        public static int ExecuteNonQuery(string connectionString, string sql, bool rethrow = false)
        {
            // Delegates with no parameters; returns -1 on a caught error and 0 when nothing
            // matched.
            return ExecuteNonQuery(connectionString, sql, null, rethrow);
        }

        /// <summary>
        /// Executes a non-query, and returns the number of affected rows
        /// </summary>
        /// <param name="connectionString">// Make a new SQLite connection</param>
        /// <param name="sql">The SQL Statement</param>
        /// <param name="parameters">Parameters</param>
        /// <param name="rethrow">Re-throw the exception after releasing the connection pool</param>
        /// <returns>Number of rows affected</returns>
        public static int ExecuteNonQuery(string connectionString, string sql, SqliteParameter[] parameters, bool rethrow = false)
        {
            int ret;

            // A fresh connection per call, disposed when the using ends, including on the -1 and
            // rethrow paths.
            using (var cnn = new SqliteConnection(connectionString))
            {
                try
                {
                    cnn.Open();

                    using (var mycommand = new SqliteCommand(cnn)
                    {
                        CommandText = sql
                    })
                    {
                        // Add the commandline parameters to the command itself
                        if (parameters != null)
                            mycommand.Parameters.AddRange(parameters);

                        // PrepareDbCommand must run before Prepare so positional '?' placeholders
                        // are already renamed to the bound parameter names when the statement is
                        // compiled.
                        PrepareDbCommand(mycommand);

                        mycommand.Prepare();
                        ret = mycommand.ExecuteNonQuery();
                    }
                }
                catch (Exception exception)
                {
                    // The SQL and parameters are written only when profiling is enabled (see
                    // LogQuery); the exception itself always goes to LogDebug.
                    SQLiteHelper.LogQuery(sql, parameters);

                    LogManager.LogDebug(exception);

                    // throw; keeps the original stack trace, and the using still disposes the
                    // connection as the exception leaves.
                    if (rethrow)
                        throw;

                    // -1 separates a failure from a statement that legitimately affected zero
                    // rows.
                    return -1;
                }
            }
            return ret;
        }

        /// <summary>
        /// Executes a query and returns the results in a SqliteDataReader. This function does not implement a lock and can cause exception if used concurrently.
        /// </summary>
        /// <param name="connection">The SQLite Connection</param>
        /// <param name="sql">The SQL Text</param>
        /// <param name="parameters">Support for parameters</param>
        /// <returns>A SQLiteDataReader with the results</returns>
        public static SqliteDataReader ExecuteReader(SqliteConnection connection, string sql, SqliteParameter[] parameters)
        {
            // A null connection returns null instead of throwing; there is no catch here, so
            // errors from Open or ExecuteReader reach the caller.
            if (connection == null)
                return null;

            // The caller owns this connection and must close it after finishing with the reader,
            // as IntegrityCheckAndReindex does by disposing its connection.
            connection.Open();

            using (var mycommand = new SqliteCommand(connection))
            {
                mycommand.CommandText = sql;

                if (parameters != null)
                    mycommand.Parameters.AddRange(parameters);

                PrepareDbCommand(mycommand);

                // The reader is returned still open on the caller's connection and is read after
                // this method returns.
                return mycommand.ExecuteReader();
            }
        }

        /// <summary>
        /// Executes a read query and returns the results in a SqliteDataReader with a reader lock. You need to specify connection in the calling method and release it explicitly
        /// </summary>
        /// <param name="connection">The SQLite Connection</param>
        /// <param name="sql">The SQL Text</param>
        /// <param name="parameters">Support for parameters</param>
        /// <returns>A SQLiteDataReader with the results</returns>
        public static SqliteDataReader ExecuteReaderReadLock(SqliteConnection connection, string sql, SqliteParameter[] parameters)
        {
            if (connection == null)
                return null;

            connection.Open();

            using (var mycommand = new SqliteCommand(connection))
            {
                mycommand.CommandText = sql;

                if (parameters != null)
                    mycommand.Parameters.AddRange(parameters);

                PrepareDbCommand(mycommand);

                // releaseLock is false, so the read lock is still held when the reader is
                // returned, and also if ExecuteReader throws. The caller must call ReleaseReadLock
                // on the same thread, because ReaderWriterLockSlim locks belong to the thread that
                // took them.
                return ExecuteWithReadLock<SqliteDataReader>(mycommand.ExecuteReader, false);
            }
        }

        /// <summary>
        /// Executes a query and and returns first col and first row of the query as a typed object
        /// </summary>
        /// <param name="connectionString">// Make a new SQLite connection</param>
        /// <param name="sql">The SQL Statement</param>
        /// <param name="rethrow">Re-throw the exception after releasing the connection pool</param>
        /// <param name="logError">Log to exception possibly found</param>
        public static T ExecuteScalar<T>(string connectionString, string sql, bool rethrow = false, bool logError = true)
        {
            // Delegates with no parameters.
            return SQLiteHelper.ExecuteScalar<T>(connectionString, sql, null, rethrow, logError);
        }

        /// <summary>
        /// Executes a query and and returns first col and first row of the query as a typed object
        /// </summary>
        /// <param name="connectionString">// Make a new SQLite connection</param>
        /// <param name="sql">The SQL Statement</param>
        /// <param name="parameters">Parameters</param>
        /// <param name="rethrow">Re-throw the exception after releasing the connection pool</param>
        /// <param name="logError">Log to exception possibly found</param>
        public static T ExecuteScalar<T>(string connectionString, string sql, SqliteParameter[] parameters, bool rethrow = false, bool logError = true)
        {
            object value;
            T ret;

            using (var cnn = new SqliteConnection(connectionString))
            {
                try
                {
                    cnn.Open();

                    using (var mycommand = new SqliteCommand(cnn))
                    {
                        mycommand.CommandText = sql;

                        if (parameters != null)
                            mycommand.Parameters.AddRange(parameters);

                        PrepareDbCommand(mycommand);

                        value = mycommand.ExecuteScalar();
                        // DBNull (e.g. MAX over an empty table) becomes default(T), while other
                        // values are unboxed with a direct cast, so T must match the provider's
                        // type. COUNT(*) comes back as long, which is why TestConnection uses
                        // long; ExecuteScalar<int> would throw InvalidCastException and, without
                        // rethrow, return 0.
                        ret = (value == DBNull.Value) ? default(T) : (T) value;
                    }
                }
                catch (Exception exception)
                {
                    // logError false suppresses both the query and the exception logging, which
                    // TestConnection uses for its silent probes.
                    if (logError)
                    {
                        SQLiteHelper.LogQuery(sql, parameters);

                        LogManager.LogDebug(exception);
                    }

                    if (rethrow)
                        throw;

                    // Without rethrow every failure yields default(T): null for reference types, 0
                    // or false for value types.
                    return default(T);
                }
            }

            return ret;
        }

        /// <summary>
        /// Parses a file path and password and return the SQLite formatted connection
        /// </summary>
        public static string GetConnectionString(string inputFile, string password = null)
        {
            // A missing file yields an empty string, so opening it fails instead of SQLite
            // creating a new empty database at that path.
            if (!File.Exists(inputFile))
                return string.Empty;

            // The path is single-quoted inside the Data Source value, so spaces or ';' in the path
            // stay part of one value.
            var builder = new SqliteConnectionStringBuilder($"Data Source='{inputFile}';");

            // A null or empty password leaves Password unset, giving an unencrypted connection.
            if (!string.IsNullOrEmpty(password))
                builder.Password = password;

            return builder.ToString();
        }

        /// <summary>
        /// Formats a dictionary as connectionsting for SQLite connection. The keys are the options, the values are the parameters.
        /// </summary>
        public static string GetConnectionString(Dictionary<string, string> connectionOpts)
        {
            var connectionstr = string.Empty;

            // Each option is appended as "key=value;".
            foreach (var opt in connectionOpts)
                connectionstr += $"{opt.Key}={opt.Value};";

            // Drops the trailing ';': {Data Source: a.db, Version: 3} gives "Data
            // Source=a.db;Version=3;" and then "Data Source=a.db;Version=3". An empty dictionary
            // makes the length -1, and Substring throws ArgumentOutOfRangeException, so at least
            // one option is required.
            connectionstr = connectionstr.Trim().Substring(0, connectionstr.Length - 1);

            return connectionstr;
        }

        /// <summary>
        /// Returns results of a query in a DataTable
        /// </summary>
        public static DataTable GetDataTable(string connectionString, string sql, SqliteParameter[] parameters)
        {
            DataTable dt = new DataTable();

            using (var cnn = new SqliteConnection(connectionString))
            {
                try
                {
                    cnn.Open();

                    using (var mycommand = new SqliteCommand(cnn) {CommandText = sql})
                    {
                        // Unlike the other helpers, this path does not call PrepareDbCommand, so
                        // the SQL must already use the parameters' names rather than '?'.
                        if (parameters != null)
                            foreach (SqliteParameter p in parameters)
                                mycommand.Parameters.Add(p);

                        var reader = mycommand.ExecuteReader();

                        // Load builds the columns from the reader's schema and copies every row.
                        dt.Load(reader);
                        reader.Close();
                        cnn.Close();
                    }
                }
                catch (Exception exception)
                {
                    SQLiteHelper.LogQuery(sql, parameters);

                    LogManager.LogDebug(exception);

                    // Returns null on any error, so callers must check for null before using Rows,
                    // as ClearDB's catch relies on.
                    return null;
                }
            }

            return dt;
        }

        /// <summary>
        /// Returns results of a query in a DataTable
        /// </summary>
        public static DataTable GetDataTable(string connectionString, string sql)
        {
            return GetDataTable(connectionString, sql, null);
        }

        /// <summary>
        /// Creates and executes an INSERT statement given the tablename and a Dictionary of data
        /// representing Column/Value pairs
        /// </summary>
        /// <returns>The number of rows inserted.</returns>
        public static int Insert(string connectionString, string tableName, Dictionary<string, string> data)
        {
            String columns = "";
            String values = "";

            // Keys and values are copied verbatim, so each value must already be an SQL literal:
            // {Name: "'A'", Count: "3"} gives "INSERT INTO T( Name, Count) VALUES( 'A', 3)".
            foreach (var val in data)
            {
                string key = val.Key;

                columns += String.Format(" {0},", key);
                values += String.Format(" {0},", val.Value);
            }

            // Removes the trailing commas. An empty dictionary makes Substring throw here, before
            // ExecuteNonQuery's catch can turn the error into -1.
            columns = columns.Substring(0, columns.Length - 1);
            values = values.Substring(0, values.Length - 1);

            return ExecuteNonQuery(connectionString, String.Format("INSERT INTO {0}({1}) VALUES({2})", tableName, columns, values));
        }

        /// <summary>
        /// Integrity Check and Reindex the database.
        /// </summary>
        public static void IntegrityCheckAndReindex(string connectionString, bool cache, Action<string> report)
        {
            // The file path is the Data Source from the connection string.
            var ds = new SqliteConnectionStringBuilder(connectionString).DataSource;
            var filePath = ds;

            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                report(string.Format("File {0} was not found on the system.", filePath));
                return;
            }

            // This connection serves only the integrity-check reader; REINDEX, ANALYZE and the
            // cache delete each open their own connection through ExecuteNonQuery.
            using (var connection = new SqliteConnection(connectionString))
            {
                try
                {
                    report("PRAGMA integrity_check");

                    var reader = ExecuteReader(connection, "PRAGMA integrity_check", null);
                    var hasErrors = false;

                    if (reader != null)
                    {
                        var reportlog = true;

                        while (reader.Read())
                        {
                            string value = reader.GetString(0);
                            if (reportlog)
                            {
                                reportlog = false;

                                if (value == "ok")
                                    break;

                                report("Integrity Check completed with the following errors:");
                            }

                            hasErrors = true;
                            report(reader.GetString(0));
                        }

                        reader.Close();
                    }

                    // A blank line closes the error list only when errors were found.
                    if (hasErrors)
                        report(string.Empty);
                }
                catch (Exception ex)
                {
                    report(ex.Message);
                }

                // Reindex
                try
                {
                    report("REINDEX");
                    // rethrow is true so a failure reaches this catch and is reported; each step
                    // has its own try so one failing step does not stop the later ones.
                    ExecuteNonQuery(connectionString, "REINDEX", true);
                }
                catch (Exception ex)
                {
                    report(ex.Message);
                }

                // Analyze
                try
                {
                    report("ANALYZE");
                    ExecuteNonQuery(connectionString, "ANALYZE", true);
                }
                catch (Exception ex)
                {
                    report(ex.Message);
                }

                // Without cache the Attachment_Cache delete and the closing blank line are
                // skipped.
                if (!cache)
                    return;

                try
                {
                    report("DELETE FROM Attachment_Cache");
                    ExecuteNonQuery(connectionString, "DELETE FROM Attachment_Cache", true);
                }
                catch (Exception ex)
                {
                    report(ex.Message);
                }

                report(string.Empty);
            }
        }

        /// <summary>
        /// Check if a database path is a UNC path.
        /// </summary>
        public static bool IsNetworkDrive(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            // Only the backslash UNC prefix counts, so "//server/share" and mapped drive letters
            // give false.
            return path.StartsWith(@"\\");
        }

        /// <summary>
        /// Check if SQLite database is protected with a password.
        /// </summary>
        public static bool IsPasswordProtected(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            if (!File.Exists(path))
                return false;

            // Probes with an empty password and logging off; any error message counts as
            // protected, not only a wrong key but also a missing Connections table or a locked
            // file.
            return TestConnection(path, string.Empty, false) != string.Empty;
        }

        /// <summary>
        /// Check if a password is valid for a SQLite database.
        /// </summary>
        public static bool IsValidPassword(string path, string password)
        {
            // An empty or missing path returns true, so there is no file whose key could be
            // rejected.
            if (string.IsNullOrEmpty(path))
                return true;

            if (!File.Exists(path))
                return true;

            // Valid only when TestConnection returns an empty string, i.e. counting rows in
            // Connections succeeded with this password.
            return TestConnection(path, password, false) == string.Empty;
        }

        /// <summary>
        /// Analyze the cache for database and file attachments.
        /// </summary>
        public static void PerformCacheAnalysis(string connectionString, bool cache, Action<string> report, ISecurityProvider provider)
        {
            report("Cache Analysis");
            report("Database Statistics:");
            // ExecuteScalar<object> keeps COUNT(*) as a boxed long; a failed query returns null,
            // and ?. turns that into an empty suffix.
            report("Total Entries Count: " + ExecuteScalar<object>(connectionString, "SELECT COUNT(*) FROM Connections", false)?.ToString());
            report("Total File Attachments: " + ExecuteScalar<object>(connectionString, "SELECT COUNT(*) FROM Attachment", false)?.ToString());

            if (cache)
            {
                report("Total Attachment Cache Entries: " + ExecuteScalar<object>(connectionString, "SELECT COUNT(*) FROM Attachment_Cache", false)?.ToString());
                // Rows whose SYNCED is NULL are not counted, since NULL != 1 is not true in SQL.
                report("Unsynchronized Entries: " + ExecuteScalar<object>(connectionString, "SELECT COUNT(*) FROM Connections WHERE SYNCED != 1", false)?.ToString());

                var header = ExecuteScalar<string>(connectionString, "SELECT HEADER FROM Version", false);

                // The header is cut to 86 characters with StringUtils.Trunc before it is reported.
                if (!string.IsNullOrEmpty(header))
                    header = StringUtils.Trunc(header, 86, true);

                report("Database Version: " + header);

                // Collects entry ID to password for the write test below.
                var expectedPassword = new Dictionary<string, string>();

                using (var connection = new SqliteConnection(connectionString))
                {
                    report(string.Empty);

                    try
                    {
                        report("Clipboard Passwords: Expected");
                        report("Entries with a password that is not synchronized:");
                        // Each ID column is 38 characters wide: a 36-character GUID text plus two
                        // spaces of gap, matching the 36-dash separator.
                        report(string.Format("{0,-38}{1}", "ID", "CLIPBOARD PASSWORD"));
                        report(string.Format("{0,-38}{1}", new string('-', 36), new string('-', 36)));

                        // Only unsynchronized entries with a non-empty PASSWORD value are listed.
                        var reader = SQLiteHelper.ExecuteReader(connection, "SELECT ID, PASSWORD FROM Connections WHERE SYNCED != 1 AND PASSWORD != ''", null);
                        {
                            while (reader.Read())
                            {
                                string id = reader.GetString(0);
                                string password = reader.GetString(1);

                                // Dictionary.Add throws on a duplicate ID, which ends the listing
                                // through the catch below.
                                expectedPassword.Add(id, password);

                                // A 40-character password is shown as its first 31 characters plus
                                // "[...]", 36 characters in all, which fits the column.
                                if (password.Length > 31)
                                    password = password.Substring(0, 31) + "[...]";

                                report(string.Format("{0,-38}{1}", id, password));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        report(ex.Message);
                    }

                    report(string.Empty);
                }

                report("Write Test:");
                report("Writing a password back to the database...");

                // The first collected ID, or null when no entry was listed.
                var testId = expectedPassword.Keys.FirstOrDefault();

                try
                {
                    var testValue = string.Empty;
                    var isTemporary = false;

                    // With no candidate entry, a fixed temporary ID and an empty value are used,
                    // and the row is deleted afterwards.
                    if (string.IsNullOrEmpty(testId))
                    {
                        isTemporary = true;
                        testId = "CacheAnalysisWriteTest";
                    }
                    else
                    {
                        // The existing password is written back unchanged, so the test rewrites
                        // the same value.
                        testValue = expectedPassword[testId];
                    }

                    var writeParameters = new SqliteParameter[]
                    {
                        new SqliteParameter("@ID", testId),
                        new SqliteParameter("@PASSWORD", testValue)
                    };

                    // rethrow is not set, so a failing UPDATE is logged and returns -1, and
                    // execution still reaches the completion message; only other errors reach the
                    // catch.
                    ExecuteNonQuery(connectionString, "UPDATE Connections SET PASSWORD = @PASSWORD WHERE ID = @ID", writeParameters);

                    if (isTemporary)
                    {
                        var deleteParameters = new SqliteParameter[]
                        {
                            new SqliteParameter("@ID", testId)
                        };

                        // Removes any row that carries the temporary ID.
                        ExecuteNonQuery(connectionString, "DELETE FROM Connections WHERE ID = @ID", deleteParameters);
                    }

                    report("Write test completed.");
                }
                catch (Exception ex)
                {
                    report(ex.Message);
                }
            }

            try
            {
                report(string.Empty);
                report("Database content:");
                report("Entries:");

                // Meta rows of the listed TYPE values are left out of the entry listing.
                var dt = SQLiteHelper.GetDataTable(connectionString, "SELECT ID, DATA, SYNCED FROM Connections WHERE TYPE NOT IN ('MetaInformation', 'RDMPreferences', 'QuickConnection')");

                // Each column width is its dash count plus two; the SYNCED column appears only in
                // cache mode.
                if (cache)
                {
                    report(string.Format("{0,-38}{1,-49}{2,-69}{3,-69}{4}", "ID", "ENTRY NAME", "Password", "ConnectionName", "SYNCED"));
                    report(string.Format("{0,-38}{1,-49}{2,-69}{3,-69}{4}", new string('-', 36), new string('-', 47), new string('-', 67), new string('-', 67), new string('-', 6)));
                }
                else
                {
                    report(string.Format("{0,-38}{1,-49}{2,-69}{3}", "ID", "ENTRY NAME", "Password", "ConnectionName"));
                    report(string.Format("{0,-38}{1,-49}{2,-69}{3}", new string('-', 36), new string('-', 47), new string('-', 67), new string('-', 67)));
                }

                foreach (DataRow dr in dt.Rows)
                {
                    var id = dr[0].ToString();
                    // Without cache, synced stays empty, so the five-slot row format below prints
                    // nothing in its last slot.
                    var synced = cache ? dr[2].ToString() : string.Empty;

                    var clipboardPassword = string.Empty;
                    var entryName = string.Empty;
                    var uri = string.Empty;
                    var data = dr[1].ToString();

                    if (!string.IsNullOrEmpty(data))
                    {
                        var doc = new XmlDocument();

                        // The provider decrypts DATA with the current data source and the row's ID
                        // parsed as a Guid; a non-GUID ID makes Guid.Parse throw and ends the
                        // whole listing through the catch.
                        if (provider != null)
                            data = provider.Decrypt((IConnectionDataSource)DataSourceManager.Current, Guid.Parse(id), data);

                        // DATA that is not XML after decryption also throws and ends the listing.
                        doc.LoadXml(data);

                        // GetElementInnerXml returns null when the tag is absent, and each such
                        // result becomes an empty string.
                        var eleClipboard = GetElementInnerXml(doc, "Password");
                        if (eleClipboard == null)
                            eleClipboard = string.Empty;
                        clipboardPassword = eleClipboard;

                        var eleName = GetElementInnerXml(doc, "ConnectionName");
                        if (eleName == null)
                            eleName = string.Empty;
                        entryName = eleName;

                        var eleUri = GetElementInnerXml(doc, "uri");
                        if (eleUri == null)
                            eleUri = string.Empty;
                        uri = eleUri;
                    }

                    // Values are cut to their column width minus two with StringUtils.Trunc.
                    report(string.Format("{0,-38}{1,-49}{2,-69}{3,-69}{4}", id, StringUtils.Trunc(uri, 47, true), StringUtils.Trunc(clipboardPassword, 67, true), StringUtils.Trunc(entryName, 67, true), synced));
                }
            }
            catch (Exception ex)
            {
                report(ex.Message);
            }

            report(string.Empty);
            report($"Attachment Cache Statistics:");
            report($"NOTE: A ? in the Appears Ok column means the file was not on the PC and so it couldn't be checked.");

            // Lists loaded assemblies whose full name contains "RemoteDesktopManager", with their
            // path, GAC flag, runtime version and file version.
            var itemList = new List<(string location, bool isInGac, string runtimeVersion, string fileVersion)>();

            foreach (var a in AppDomain.CurrentDomain.GetAssemblies().Where(assembly => assembly.FullName.Contains("RemoteDesktopManager")))
            {
                itemList.Add((string.IsNullOrEmpty(a.Location) ? a.CodeBase.Replace("file:///", "/").Replace("file:", string.Empty) : a.Location, a.GlobalAssemblyCache, a.ImageRuntimeVersion, FileVersionInfo.GetVersionInfo(string.IsNullOrEmpty(a.Location) ? a.CodeBase.Replace("file:///", "/").Replace("file:", string.Empty) : a.Location).FileVersion.Split(',').FirstOrDefault()));
            }

            // false sorts before true, so ordering by !isInGac puts GAC assemblies first, then
            // orders by path.
            itemList = itemList.OrderBy(o => !o.isInGac).ThenBy(o => o.location).ToList();

            report(string.Format("{0}{1}{2}", "VIRTUAL PATH", "PHYSICAL PATH", "SIZE"));
            // The third separator is as long as the longest location.
            report(string.Format("{0}{1}{2}", new string('-', 72), new string('-', 70), new string('-', itemList.Max(o => o.location.Length))));

            foreach (var item in itemList)
            {
                report(string.Format("{0}{1}{2}", item.isInGac, item.fileVersion, item.location));
            }

            report(string.Empty);
        }

        public static void PrepareDbCommand(IDbCommand dbCommand)
        {
            // Without parameters the text is left untouched.
            if (dbCommand.Parameters.Count == 0)
                return;

            string cmdText = dbCommand.CommandText;

            // Each parameter, in collection order, is passed to StringUtils.ReplaceFirst with "?"
            // and its name, so positional placeholders are renamed one by one, e.g. "ID = ? AND
            // NAME = ?" with @ID and @NAME gives "ID = @ID AND NAME = @NAME".
            foreach (IDbDataParameter item in dbCommand.Parameters)
                cmdText = StringUtils.ReplaceFirst(cmdText, "?", item.ParameterName);

            dbCommand.CommandText = cmdText;
        }

        /// <summary>
        /// Release the read look if it is held
        /// </summary>
        public static void ReleaseReadLock()
        {
            // IsReadLockHeld is per thread, so a call from a thread that did not take the read
            // lock does nothing; this pairs with ExecuteReaderReadLock.
            if (readerWriterLock.IsReadLockHeld)
                readerWriterLock.ExitReadLock();
        }

        /// <summary>
        /// Encrypts a database that has no key yet with the password carried in the connection
        /// string; returns true when that password is empty.
        /// </summary>
        public static bool SetPassword(string connectionString)
        {
            string password;
            SqliteConnectionStringBuilder sqlitDB =
                new SqliteConnectionStringBuilder(connectionString);

            password = sqlitDB.Password;
            // Password is removed so the connection string carries no key; the connection is
            // opened unencrypted and then rekeyed with the password.
            sqlitDB.Password = null;

            if (String.IsNullOrEmpty(password))
                return true;

            // Opens without a key, so if the file is already encrypted the open or rekey fails and
            // false is returned.
            using (var connection = new SqliteConnection(sqlitDB.ConnectionString))
            {
                try
                {
                    connection.Open();
                    connection.ChangePassword(password);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Tests the SQLite database connection
        /// </summary>
        public static string TestConnection(string dbFilename, string password, bool logError = true)
        {
            try
            {
                // The path goes through VariableManager.ExpandVariables before the connection
                // string is built.
                dbFilename = VariableManager.ExpandVariables(dbFilename);
                // rethrow is true so any failure lands in the catch, and the count itself is
                // discarded. A missing file gives an empty connection string from
                // GetConnectionString, so Open fails and its message is returned.
                ExecuteScalar<long>(GetConnectionString(dbFilename, password), "SELECT COUNT(*) FROM Connections", true, logError);
                return string.Empty;
            }
            catch (Exception ex)
            {
                if (logError)
                {
                    SQLiteHelper.LogQuery("SELECT COUNT(*) FROM Connections", null);
                    LogManager.LogDebug(ex);
                }

                // An empty string means success, and any other value is the error text, as
                // IsPasswordProtected and IsValidPassword rely on.
                return ex.Message;
            }
        }

        /// <summary>
        /// Creates and executes an UPDATE statement given the tablename and a Dictionary of data
        /// representing Column/Value pairs related to the given contstraint.
        /// </summary>
        /// <returns>The number of rows updated.</returns>
        public static int Update(string connectionString, string tableName, Dictionary<string, string> data, string where)
        {
            String vals = "";

            if (data.Count >= 1)
            {
                foreach (var val in data)
                {
                    string key = val.Key;
                    // Each pair becomes " key = value,", with values as SQL literals: {Name:
                    // "'B'"} and where "ID = 5" give "UPDATE T SET  Name = 'B' WHERE ID = 5".
                    vals += String.Format(" {0} = {1},", key, val.Value);
                }

                // Removes the trailing comma. With an empty dictionary vals stays empty, the
                // statement fails inside ExecuteNonQuery and -1 is returned.
                vals = vals.Substring(0, vals.Length - 1);
            }

            return ExecuteNonQuery(connectionString, string.Format("UPDATE {0} SET {1} WHERE {2}", tableName, vals, where));
        }

        /// <summary>
        /// Vacuum the database. Rebuilding the database will defragment it, compact it, and improve performance
        /// </summary>
        public static void Vacuum(string connectionString, Action<string> report)
        {
            var ds = new SqliteConnectionStringBuilder(connectionString).DataSource;
            var filePath = ds;

            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                report(string.Format("File {0} was not found on the system.", filePath));
                return;
            }

            try
            {
                report(filePath);
                // Bytes are divided by 1024 twice, so 5,242,880 bytes is reported as 5.
                var sizeBefore = FileUtils.GetFileSize(filePath) / 1024.0 / 1024.0; //MB

                report(string.Format("LargeFileMarginRemainingInMB:{0}", sizeBefore));
                report("vacuum");

                // rethrow is true, so a failed vacuum skips the second size report and its message
                // is reported instead.
                ExecuteNonQuery(connectionString, "vacuum", true);

                // VACUUM rebuilds the file, so comparing the two sizes shows how much space was
                // freed.
                var sizeAfter = FileUtils.GetFileSize(filePath) / 1024.0 / 1024.0; //MB

                report(string.Format("LargeFileMarginRemainingInMB:{0}", sizeAfter));
            }
            catch (Exception ex)
            {
                report(ex.Message);
            }

            report(string.Empty);
        }

        private static string GetElementInnerXml(XmlDocument document, string tagName)
        {
            var nodeList = document.GetElementsByTagName(tagName);

            // Only the first match anywhere in the document is used. InnerXml keeps escaping, so
            // "a&amp;b" stays escaped.
            if (nodeList.Count > 0)
                return nodeList[0].InnerXml;

            // Callers turn this null into an empty string.
            return null;
        }

        private static void LogQuery(string sql, SqliteParameter[] parameters)
        {
            // Nothing is logged unless the profile service is enabled.
            if (!Kernel.ProfileService.IsEnabled)
                return;

            Kernel.ProfileService.LogDebug(DebugStopwatchManager.AppendThreadId(sql), ProfilerLevel.Debug);

            // Parameters are rendered as @name='value' pairs, joined with ", " and tagged with the
            // thread ID, on a line after the SQL.
            if (parameters != null && !ArrayUtils.IsNullOrEmpty(parameters))
                Kernel.ProfileService.LogDebug(DebugStopwatchManager.AppendThreadId(
                    ExtensionUtils.Aggregate(parameters.Select(argument => string.Format("@{0}='{1}'", argument.ParameterName, argument.Value)),
                        (first, second) => first + ", " + second, string.Empty)), ProfilerLevel.Debug);
        }

        /// <summary>
        /// With releaseLock true the read lock is released in finally even if func throws; with
        /// false it stays held after return, and ReleaseReadLock must end it.
        /// </summary>
        private static T ExecuteWithReadLock<T>(Func<T> func, bool releaseLock = true)
        {
            try
            {
                // The default lock does not allow recursion, so a thread that already holds it
                // gets LockRecursionException here.
                readerWriterLock.EnterReadLock();
                return func();
            }
            finally
            {
                if (releaseLock)
                    readerWriterLock.ExitReadLock();
            }
        }

        /// <summary>
        /// func may run more than once, so it must be repeatable; the result of the last run is
        /// returned.
        /// </summary>
        private static T ExecuteWithWriteLock<T>(Func<T> func)
        {
            T ret = default(T);
            bool retry;

            try
            {
                readerWriterLock.EnterWriteLock();
                ret = func.Invoke();
                // Checked while the write lock is still held: any waiting reader triggers a
                // repeat.
                retry = readerWriterLock.WaitingReadCount > 0;
            }
            finally
            {
                readerWriterLock.ExitWriteLock();
            }

            if (retry)
            {
                // Sleeping 52 ms before retrying gives the waiting readers a window to take the
                // lock, and the repeats continue until no reader is waiting when func finishes.
                Thread.Sleep(50 + 2);
                return ExecuteWithWriteLock<T>(func);
            }

            return ret;
        }
        
        /// <summary>
        /// One instance is shared by all callers in the process; the parameterless constructor
        /// gives the no-recursion policy.
        /// </summary>
        private static readonly ReaderWriterLockSlim readerWriterLock = new ReaderWriterLockSlim();
    }
}
