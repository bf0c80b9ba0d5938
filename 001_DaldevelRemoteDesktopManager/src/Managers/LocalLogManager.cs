/*
 * Keeps application log messages in a local SQLite file and lets callers insert, query, delete and
 * print them as report lines. Each public method that reaches the database first calls
 * CheckDatabaseExists, which creates the file and its LogMessage table on first use. SelectLog and
 * DeleteLogs turn a LocalLogFilter into AND-joined conditions with named parameters. SelectLog
 * stores its result in mLogTable, the shared state that LogsCount and CreateReportText read, so
 * both show the last query rather than the current file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources.Filters;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;
using Mono.Data.Sqlite;


namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class LocalLogManager
    {
        #region Inner Declaration

        private const string DB_LOG_TABLE_NAME = "LogMessage";

        #endregion

        #region Fields

        /// <summary>
        /// Result of the most recent SelectLog; null until the first select, and no insert or
        /// delete updates it.
        /// </summary>
        private static DataTable mLogTable = null;
        /// <summary>
        /// Re-entrancy flag: an InsertLog call made while another one is still running, including
        /// from code that one calls, returns without writing.
        /// </summary>
        private static bool mAddLogInProgress;

        #endregion
        #region Properties

        public static int LogsCount => mLogTable?.Rows.Count ?? 0;

        private static string DbConnectionString => SQLiteHelper.GetConnectionString(FileService.DbLogFileName, null);

        /// <summary>
        /// Gives one of two key strings, picked by SystemUtils.RunningInX86; InsertLog appends it
        /// to the stored version text.
        /// </summary>
        public static string RunningArchitectureBit => (SystemUtils.RunningInX86 ? "LogArchitecture32Bit" : "LogArchitecture64Bit");

        #endregion

        public static void DeleteAllLogs()
        {
            CheckDatabaseExists();

            SQLiteHelper.ClearTable(DbConnectionString, DB_LOG_TABLE_NAME);
        }

        /// <summary>
        /// Conditions are joined with AND, so every supplied criterion must match; with none set,
        /// all rows are returned.
        /// </summary>
        public static DataTable SelectLog(LocalLogFilter filter)
        {
            CheckDatabaseExists();

            var sqlRequest = new List<string>();
            List<SqliteParameter> sqlParam = new List<SqliteParameter>();

            if (filter.Type.Count > 0)
            {
                sqlRequest.Add(PrepareWhereClause(filter, sqlParam));
            }

            if (!string.IsNullOrEmpty(filter.Message))
            {
                // The message is wrapped in % wildcards, so "disk" matches any message that
                // contains it.
                sqlRequest.Add("Message LIKE @Message");
                sqlParam.Add(new SqliteParameter("@Message", "%" + filter.Message + "%"));
            }

            // The date range applies only when both dates are set, and one date alone is ignored.
            // With both on the same day, the range runs from DateUtils' start of that day to its
            // end.
            if ((filter.StartDate != null) && (filter.EndDate != null))
            {
                sqlRequest.Add("[Date] >= @StartDate AND [Date] <= @EndDate");
                sqlParam.Add(new SqliteParameter("@StartDate", DateUtils.GetStartOfDay(filter.StartDate.Value)));
                sqlParam.Add(new SqliteParameter("@EndDate", DateUtils.GetEndOfDay(filter.EndDate.Value)));
            }

            if (!string.IsNullOrEmpty(filter.Version))
            {
                sqlRequest.Add("[Version] LIKE @Version");
                sqlParam.Add(new SqliteParameter("@Version", filter.Version));
            }

            var sql = CreateWhereClause(sqlRequest);
            mLogTable = SQLiteHelper.GetDataTable(DbConnectionString, sql, sqlParam.ToArray());

            return mLogTable;
        }

        /// <summary>
        /// Unlike SelectLog, this ignores filter.Message and filter.Version and applies only the
        /// type list and the date choice.
        /// </summary>
        public static void DeleteLogs(LocalLogFilter filter, DateRangeSelectionType timeSelect) {
            CheckDatabaseExists();

            var sqlRequest = new List<string>();
            List<SqliteParameter> sqlParam = new List<SqliteParameter>();

            if (filter.Type.Count > 0)
            {
                var sqlWhereClause = PrepareWhereClause(filter, sqlParam);
                sqlRequest.Add(sqlWhereClause);
            }

            if (filter.StartDate != null)
            {
                switch (timeSelect)
                {
                    case DateRangeSelectionType.After:
                        sqlRequest.Add("[Date] >= @StartDate");
                        sqlParam.Add(new SqliteParameter("@StartDate", DateUtils.GetStartOfDay(filter.StartDate.Value)));
                        break;
                    case DateRangeSelectionType.Before:
                        // Before compares against the start of StartDate's day, so rows on that
                        // day itself are kept.
                        sqlRequest.Add("[Date] < @StartDate");
                        sqlParam.Add(new SqliteParameter("@StartDate", DateUtils.GetStartOfDay(filter.StartDate.Value)));
                        break;
                    case DateRangeSelectionType.In:
                        // In with no EndDate adds no date condition at all.
                        if (filter.EndDate != null)
                        {
                            sqlRequest.Add("[Date] >= @StartDate AND [Date] <= @EndDate");
                            sqlParam.Add(new SqliteParameter("@StartDate", DateUtils.GetStartOfDay(filter.StartDate.Value)));
                            sqlParam.Add(new SqliteParameter("@EndDate", DateUtils.GetEndOfDay(filter.EndDate.Value)));
                        }
                        break;
                    default:
                        break;
                }
            }


            var sqlRequestString = StringUtils.Concat(sqlRequest.ToArray(), " AND ");
            // When nothing narrowed the selection, nothing is deleted. Use DeleteAllLogs to clear
            // the table.
            if (sqlRequestString != string.Empty)
            {
                SQLiteHelper.Delete(DbConnectionString, DB_LOG_TABLE_NAME, sqlRequestString, sqlParam.ToArray());
            }
        }

        public static void DeleteSelectedLogs(List<string> listID)
        {
            CheckDatabaseExists();

            // Each ID must parse as an integer; Int32.Parse throws on bad text before any row is
            // deleted.
            List<int> listId = listID.ConvertAll<int>(new Converter<string, int>(Int32.Parse));
            // The IDs are written into the SQL as numbers, so ["3","7"] gives "ID in (3, 7)".
            string sqlPrepare = $"ID in ({string.Join(", ", listId)})";

            List<string> sqlMessage = new List<string>();
            List<SqliteParameter> sparam = new List<SqliteParameter>();

            for (int i = 0; i < listId.Count; i++)
            {
                string prepareName = "@Value" + i;
                sparam.Add(new SqliteParameter(prepareName, listId[i]));
            }
            SQLiteHelper.Delete(DbConnectionString, DB_LOG_TABLE_NAME, sqlPrepare, sparam.ToArray());

        }

        /// <summary>
        /// Reads only the cached mLogTable, so it reflects the last SelectLog and returns an empty
        /// list before one runs.
        /// </summary>
        public static List<string> CreateReportText() {
            var result = new List<string>();

            if ((mLogTable != null) && (mLogTable.Rows.Count > 0))
            {
                foreach (DataRow row in mLogTable.Rows)
                {
                    // Casting to DateTime requires the Date column to come back as a DateTime
                    // value.
                    DateTime datetime = (DateTime)row["Date"];
                    // Each line has the form "#<date> <version> - <localized type> - <message>",
                    // trimmed of outer whitespace.
                    var rowText = $"#{(datetime.ToString(FormatManager.GetDateTimeFormat(false, true)))} {row["Version"]} - {GetEnumTypeText(Convert.ToInt32(row["Type"]))} - {row["Message"]}";
                    result.Add(rowText.Trim());
                }
            }
            return result;
        }

        public static void InsertLog(LocalLogType logType, string logMessage)
        {
            if (mAddLogInProgress)
            {
                return;
            }

            mAddLogInProgress = true;
            // Any failure is passed to LogManager.LogDebug and not rethrown, so callers never see
            // an exception from logging. The finally block clears the flag even then.
            try
            {
                CheckDatabaseExists();

                IList<SqliteParameter> paramList = new List<SqliteParameter>();
                paramList.Add(new SqliteParameter("@Message", logMessage));
                paramList.Add(new SqliteParameter("@Type", (int)logType));
                paramList.Add(new SqliteParameter("@Version", ApplicationService.Version + " " + LocalLogManager.RunningArchitectureBit));

                // The timestamp comes from SQLite's datetime('now','localtime') at write time, not
                // from the .NET clock.
                SQLiteHelper.ExecuteNonQuery(DbConnectionString, "INSERT INTO LogMessage ( [Date], [Version], [Type], [Message] ) VALUES ( datetime('now','localtime'), @Version, @Type, @Message )", paramList.ToArray(), false);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex, false);
            }
            finally
            {
                mAddLogInProgress = false;
            }
        }
        
        public static string GetEnumTypeText(int type)
        {
            // The int is cast straight to LocalLogType, and C# allows this even for values that no
            // enum member defines.
            return LocalizationService.GetEnumText((LocalLogType)type);
        }

        private static void CheckDatabaseExists()
        {
            // Only the file's existence is checked. An existing file is used as it is, without
            // checking for the table.
            if (!SQLiteHelper.DatabaseExists(FileService.DbLogFileName))
            {
                CreateLogDatabase();
            }
        }

        private static string CreateWhereClause(List<string> conditions) {
            // Builds the whole SELECT, not only the WHERE part. For ["A", "B"] it gives "SELECT *
            // FROM [LogMessage] WHERE A AND B", and with no conditions it has no WHERE.
            string whereClause = "SELECT * FROM [" + DB_LOG_TABLE_NAME + "]";
            if (conditions.Count >= 1) {
                whereClause += " WHERE " + StringUtils.Concat(conditions.ToArray(), " AND ");
            }
            return whereClause;
        }

        private static string PrepareWhereClause(LocalLogFilter filter,
                                                        List<SqliteParameter> parameters) {
            List<string> typeConditions = new List<string>();
            for (int i = 0; i < filter.Type.Count; ++i) {
                typeConditions.Add( "Type = @Type" + i.ToString(System.Globalization.CultureInfo.CurrentCulture));
                // Parameter names follow the list index, @Type0, @Type1 and so on, and go into the
                // caller's list that the other conditions also share.
                parameters.Add(new SqliteParameter("@Type" + i.ToString(System.Globalization.CultureInfo.CurrentCulture), filter.Type[i]));
            }

            // Each type becomes its own parenthesized condition joined by OR, and the whole group is
            // parenthesized; for two types this gives "((Type = @Type0) OR (Type = @Type1))", with
            // @Type0 and @Type1 added to the shared parameter list.
            return "((" + StringUtils.Concat(typeConditions.ToArray(), ") OR (") + "))";
        }



        private static void CreateLogDatabase()
        {
            // The table is created right after the empty file, so later calls find both.
            SqliteConnection.CreateFile(FileService.DbLogFileName);
            SQLiteHelper.ExecuteNonQuery(DbConnectionString, "CREATE TABLE [LogMessage] ( [ID] INTEGER PRIMARY KEY AUTOINCREMENT, [Date] DATETIME NOT NULL, [Version] NVARCHAR (64) NULL, [Type] INTEGER NOT NULL, [Message] NVARCHAR (2048) NOT NULL);", false);
        }
    }
}
