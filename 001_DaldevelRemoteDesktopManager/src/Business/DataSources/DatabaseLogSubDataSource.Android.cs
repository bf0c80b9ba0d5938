/*
 * Stores, reads and deletes connection logs, connection history, server logs and session
 * recordings in the database behind the parent DatabaseConnectionDataSource, reached through the
 * DataSource property. Each method builds SQL text that carries that source's SQLTablePrefix and
 * collects IDbDataParameter values. It runs them through GetData, GetDataStrings or
 * ExecuteNonQuery, then turns the returned DataTable into entity arrays with LogConverterHelper or
 * the two local converters. Most methods first check OfflineManager.IsOffline and return an empty
 * or neutral result when it is set. Queries written with ? placeholders depend on parameters being
 * added in the same order as their placeholders appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Manage the logs using a Sql Server / MySql database
    /// </summary>
    public class DatabaseLogSubDataSource : LogSubDataSource
    {
        /// <summary>
        /// Gets a boolean indicating if this data source support the delete log feature.
        /// </summary>
        public override bool IsDeleteLogSupported
        {
            // Returns true with no condition, so a caller that checks this flag before DeleteLogs
            // or DeleteHistory sees deletion as available whatever the parent's security settings
            // are.
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating if this data source support the get opened connection from all vault feature.
        /// </summary>
        public override bool IsGetOpenedConnectionsFromAllVaultsSupported
        {
            // Follows the parent's Security.IsRepositorySupported. GetOpenedConnectionsAllVaults
            // does not read this flag itself, so the caller has to make this check before relying
            // on that method.
            get { return DataSource.Security.IsRepositorySupported; }
        }

        /// <summary>
        /// The 'as' cast yields null when Parent is some other data source type. BackupLogs tests
        /// for that null, but most other members use this property without a check, so they depend
        /// on Parent being a DatabaseConnectionDataSource.
        /// </summary>
        private DatabaseConnectionDataSource DataSource { get { return Parent as DatabaseConnectionDataSource; } }

        // SQL template for inserting log records
        const string InsertSql = "INSERT INTO {0}ConnectionLog (\r\n            ID\r\n           ,Username\r\n           ,MachineName\r\n           ,Message\r\n           ,MessageType\r\n           ,ConnectionName\r\n           ,ConnectionTypeName\r\n           ,ConnectionID\r\n           ,StartDateTime\r\n           ,EndDateTime\r\n           ,StartDateTimeUTC\r\n           ,EndDateTimeUTC\r\n           ,GroupName\r\n           ,Comment\r\n           ,LoggedUserName\r\n           ,ConnectionUserName\r\n           ,Prompt\r\n           ,SecurityGroup\r\n           ,Cost\r\n           ,Data\r\n           ,UserInfoID\r\n           ,SupportClose\r\n           ,CloseMode\r\n           ,OpenMode\r\n           ,HostName\r\n           ,Application\r\n           ,Version\r\n           ,IsEmbedded\r\n           ,RepositoryID\r\n           ,TicketNumber\r\n           ,CreationDate\r\n           ,IsPrivate\r\n)\r\n VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

        /// <summary>
        /// Adds a repository filter to sql and returns the longer string; the caller's list
        /// receives the matching parameter. useWhere picks " WHERE " for a query with no conditions
        /// yet, or " AND " to extend an existing one. Called on "SELECT DISTINCT X FROM
        /// pConnectionLog", it gives either "... WHERE RepositoryID = ?" with one parameter added,
        /// or "... WHERE RepositoryID IS NULL" with none added.
        /// </summary>
        private string AppendRepositoryCondition(string sql, List<IDbDataParameter> parameters, bool useWhere = true)
        {
            object repositoryId = ToDBGuid(Parent.RepositoryID);

            sql += useWhere ? " WHERE " : " AND ";
            // DBNull.Value is a singleton, so this reference comparison detects the DBNull case. A
            // NULL repository is matched with IS NULL because "= NULL" would match no rows in SQL.
            sql += repositoryId == (object)DBNull.Value ? "RepositoryID IS NULL" : "RepositoryID = ?";

            // A parameter is added only when a ? was written, so the number of placeholders and
            // the number of parameters stay equal in both branches.
            if (repositoryId != (object)DBNull.Value)
                parameters.Add(DataSource.CreateParameter("@RepositoryID", repositoryId));

            return sql;
        }

        /// <summary>
        /// Wraps a LIKE pattern in % wildcards. startTag adds a trailing % unless one is already
        /// there, and endTag adds a leading % unless one is already there. With both flags set,
        /// "abc" becomes "%abc%" and "abc%" becomes "%abc%". With only startTag, "abc" becomes
        /// "abc%". A null or empty value becomes "%" when either flag is set, and an empty string
        /// when neither is. Other characters in value, including % and _, are left as they are.
        /// </summary>
        protected virtual string LikeEscapeString(string value, bool startTag = true, bool endTag = true)
        {
            // Returns "%" here so that an empty filter still gives a LIKE pattern that matches any
            // non-null value, rather than an empty pattern that would match only empty strings.
            if (string.IsNullOrEmpty(value))
                return startTag || endTag ? "%" : string.Empty;

            if (startTag)
            {
                if (!value.EndsWith("%"))
                    value += "%";
            }
            if (endTag)
            {
                if (!value.StartsWith("%"))
                    value = "%" + value;
            }
            return value;
        }

        /// <summary>
        /// Execute a select query and return an array of string
        /// </summary>
        /// <param name="fieldName">Sql column name to query</param>
        /// <param name="maxItems">Maximum number of items, -1 for no limit</param>
        /// <returns>String array containing the results</returns>
        protected string[] SelectDistinctFromLog(string fieldName, int maxItems = -1)
        {
            // Placeholders are {0} table prefix, {1} column and {2} top clause. With fieldName
            // "UserName" and maxItems -1 this gives "SELECT DISTINCT UserName FROM
            // pConnectionLog". The column name is inserted as text, and the callers shown here
            // pass only literal column names.
            var sql = string.Format("SELECT DISTINCT {2}{1} FROM {0}ConnectionLog", DataSource.SQLTablePrefix, fieldName, maxItems == -1 ? string.Empty : DataSource.GetTopClause(maxItems));

            var parameters = new List<IDbDataParameter>();

            // The repository condition goes after the FROM clause and before any limit clause, so
            // a limit clause appended next follows the WHERE as SQL syntax requires.
            sql = AppendRepositoryCondition(sql, parameters);

            // -1 skips both clauses. Any other value asks DataSource for a clause before the
            // column and another after the WHERE, and the text each returns is inserted as is.
            if (maxItems != -1)
                sql += DataSource.GetLimitClause(maxItems);

            // The parameter array holds at most the single repository parameter, or nothing when
            // the repository resolved to NULL.
            return DataSource.GetDataStrings(sql, parameters.ToArray());
        }

        /// <summary>
        /// Builds the log query used by BackupLogs (isSelect true) and DeleteLogs (isSelect false).
        /// Given the same filter, the backup therefore reads the same rows that the delete then
        /// removes. It returns an empty string and an empty parameter list when dataSource is null.
        /// A null filter is replaced with a default DeleteConnectionLogFilter, so the Date, Scope
        /// and IncludeAdministrationLogs values then come from that type's defaults.
        /// </summary>
        private string BuildQueryWithOptions(DatabaseConnectionDataSource dataSource, DeleteConnectionLogFilter filter, bool isSelect, out List<IDbDataParameter> parameters)
        {
            parameters = new List<IDbDataParameter>();

            if (dataSource == null)
                return string.Empty;

            if (filter == null)
                filter = new DeleteConnectionLogFilter();

            // alias and column start as "l" and "l." for the joined form. Both are cleared when
            // there is no Connection join, so that column names are written without a qualifier
            // against the single table.
            string join = string.Empty;
            string alias = "l";
            string column = alias + ".";

            if (dataSource.Security.IsRepositorySupported)
            {
                // The Connection join is added only when repositories are supported. This is also
                // the only branch that keeps the l alias needed for "DELETE l" and "SELECT l.*".
                join = string.Format(" INNER JOIN {0}Connection c ON (l.ConnectionID = c.ID)", dataSource.SQLTablePrefix);
            }
            else
            {
                alias = string.Empty;
                column = string.Empty;
            }

            // With repository support and isSelect set, this yields "SELECT l.* FROM
            // pConnectionLog l INNER JOIN pConnection c ON (l.ConnectionID = c.ID) WHERE
            // l.StartDateTime < ?". Without repository support and isSelect false, it yields
            // "DELETE  FROM pConnectionLog  WHERE StartDateTime < ?". Format slot {3} (alias) is
            // placed before {2} (join), so the alias follows the table name.
            string sql = string.Format("{0} FROM {1}ConnectionLog {3}{2} WHERE {4}StartDateTime < ?",
                isSelect ? "SELECT " + column + "*" : "DELETE " + alias,
                dataSource.SQLTablePrefix,
                join,
                alias,
                column);

            // @Date is added first because the StartDateTime < ? placeholder is the first ? in the
            // text. Each parameter added below follows the order of its placeholder.
            parameters.Add(dataSource.CreateParameter("@Date", filter.Date));

            switch (filter.Scope)
            {
                // Repository scope keeps rows of the current repository together with rows that
                // have no repository. Without repository support it keeps only rows with a NULL
                // RepositoryID.
                case DeleteHistoryScope.Repository:
                    if (dataSource.Security.IsRepositorySupported)
                    {
                        sql = sql + " AND (" + column + "RepositoryID = ? OR " + column + "RepositoryID IS NULL)";
                        parameters.Add(DataSource.CreateParameter("@RepositoryID", DataSource.RepositoryID));
                        break;
                    }
                    sql = sql + " AND (" + column + "RepositoryID IS NULL)";
                    break;

                case DeleteHistoryScope.ConnectionsAndEverything:
                    // ConnectionsAndEverything keeps only rows that are tied to a connection,
                    // which leaves out log rows with a NULL ConnectionID.
                    sql += " AND ConnectionID IS NOT NULL";
                    break;

                case DeleteHistoryScope.Everything:
                    // Everything returns from inside the switch. It adds its own MessageType
                    // filter without the column prefix, and the shared filter after the switch is
                    // not reached for this scope.
                    if (filter.IncludeAdministrationLogs)
                        return sql;
                    return sql + " AND MessageType <> 31";

                case DeleteHistoryScope.MyHistories:
                    // When private vaults are not supported as repositories, MyHistories adds no
                    // scope condition and falls through to the shared MessageType filter.
                    if (!dataSource.Security.IsPrivateVaultAsRepositorySupported)
                        break;

                    sql += " AND l.RepositoryID = ?";

                    // In private vault mode the current RepositoryID is bound. Otherwise the
                    // current user's UserInfoIDValue is bound in its place as the RepositoryID
                    // value to match.
                    if (DataSource.PrivateVaultMode)
                    {
                        parameters.Add(DataSource.CreateParameter("@RepositoryID", DataSource.RepositoryID));
                    }
                    else
                    {
                        parameters.Add(DataSource.CreateParameter("@RepositoryID", SecurityManager.UserInfoIDValue));
                    }
                    break;

                case DeleteHistoryScope.FolderHistories:
                    // FolderHistories keeps only log rows whose ConnectionTypeName is one of the
                    // three folder-like types, and only when private vaults are supported as
                    // repositories.
                    if (dataSource.Security.IsPrivateVaultAsRepositorySupported)
                        sql += " AND l.ConnectionTypeName IN ('FOLDER', 'METAFOLDER', 'SESSION')";
                    break;
            }

            // Rows with MessageType 31 are excluded unless IncludeAdministrationLogs is set.
            // GetAdministrationLog reads exactly those rows, so by default a backup or delete
            // leaves them in place.
            if (filter.IncludeAdministrationLogs)
                return sql;

            return sql + " AND " + column + "MessageType <> 31";
        }

        /// <summary>
        /// Backup the existing logs
        /// </summary>
        /// <param name="filter">Filter of the delete operation</param>
        /// <param name="backupPath">Full path of the backup file</param>
        /// <returns>If the backup operation was successful</returns>
        public override bool BackupLogs(DeleteConnectionLogFilter filter, string backupPath)
        {
            // Returns false while offline, and also when the parent is not a database source,
            // without writing any file.
            if (OfflineManager.IsOffline)
                return false;

            if (DataSource == null)
                return false;

            using (var connection = DataSource.CreateDbConnection())
            {
                // The query is built after the connection is opened and is read through
                // DataSource.GetData.
                DataSource.OpenConnection(connection);
                // Calls BuildQueryWithOptions with isSelect true, so the rows backed up match what
                // DeleteLogs would remove with the same filter.
                string sql = this.BuildQueryWithOptions(DataSource, filter, true, out var parameters);
                var dt = DataSource.GetData(sql, parameters.ToArray());

                try
                {
                    // DataTable.WriteXml(string) creates or overwrites the file at backupPath. The
                    // result is true only if this write finishes without an exception.
                    dt.WriteXml(backupPath);
                    return true;
                }
                catch (System.UnauthorizedAccessException ex)
                {
                    MessageBoxHelper.ShowErrorMessage(ex.Message, null, null);
                    return false;
                }
            }
        }


        /// <summary>
        /// Delete the existing history
        /// </summary>
        /// <param name="filter">Filter of the delete operation</param>
        /// <returns>If the operation was successful or not</returns>
        public override bool DeleteHistory(DeleteHistoryFilter filter)
        {
            // Deletes ConnectionHistory rows selected by the filter and then empties the offline
            // history table, inside one transaction. Returns false when offline, when date mode
            // has no date, or when the delete fails. A null filter is replaced with a default
            // DeleteHistoryFilter.
            if (OfflineManager.IsOffline)
                return false;

            if (filter == null)
                filter = new DeleteHistoryFilter();

            var parameters = new List<IDbDataParameter>();

            // The Connection join supplies the c alias used by the Repository and MyHistories
            // conditions. It is added only when repositories are supported and is inserted into
            // the {1} slot of the template at execution time.
            string join = DataSource.Security.IsRepositorySupported ? $" INNER JOIN {DataSource.SQLTablePrefix}Connection c ON (h.ConnectionID = c.ID)" : string.Empty;

            // where holds the connector for the next condition. It starts as " WHERE " and becomes
            // " AND " once a condition has been appended, which lets each block below add its
            // condition without knowing what came before it.
            string where = " WHERE ";

            // {0} and {1} are not filled here. The string.Format at execution fills {0} with the
            // table prefix and {1} with the join, including the {0} that appears inside the folder
            // subqueries added later.
            string query = "DELETE h FROM {0}ConnectionHistory h{1}";

            // Date mode needs ModifiedDate and fails with false when it is missing. Its WHERE is
            // appended right after the {1} join slot, so the join still precedes the WHERE once
            // formatted.
            if (filter.Mode == DeleteHistoryMode.DateBasedMode)
            {
                if (!filter.ModifiedDate.HasValue)
                    return false;

                query += " WHERE h.ModifiedDate <= ?";
                // Date mode clears ConnectionID, HistoryID, ModifiedDate and HistoryUuid on the
                // caller's filter object. That keeps the ConnectionID, HistoryID and trailing
                // ModifiedDate blocks below from adding conditions, and the caller sees these
                // fields as null after the call.
                filter.ConnectionID = null;
                filter.HistoryID = null;
                parameters.Add(DataSource.CreateParameter("@ModifiedDate", filter.ModifiedDate.Value));
                where = " AND ";
                filter.ModifiedDate = null;
                filter.HistoryUuid = null;
            }

            // Scope conditions come next. In date mode with Repository scope and repository
            // support, the text becomes "DELETE h FROM pConnectionHistory h INNER JOIN pConnection
            // c ON (h.ConnectionID = c.ID) WHERE h.ModifiedDate <= ? AND c.RepositoryID = ?", with
            // parameters [@ModifiedDate, @RepositoryID].
            switch (filter.Scope)
            {
                case DeleteHistoryScope.Repository:
                    // Without repository support there is no c join, so Repository scope adds no
                    // condition here.
                    if (!DataSource.Security.IsRepositorySupported)
                        break;
                    query += where;
                    query += "c.RepositoryID = ?";
                    parameters.Add(DataSource.CreateParameter("@RepositoryID", DataSource.RepositoryID));
                    where = " AND ";
                    break;

                case DeleteHistoryScope.ConnectionsAndEverything:
                    // This scope uses a subquery on Connection instead of the join, so it works
                    // whether or not the join is present.
                    query += where;
                    // keep only connection not folder
                    query += "h.ConnectionID NOT IN (SELECT ID FROM {0}Connection WHERE ConnectionTypeName IN ('FOLDER', 'METAFOLDER', 'SESSION'))";
                    where = " AND ";
                    break;

                case DeleteHistoryScope.MyHistories:
                    if (DataSource.Security.IsPrivateVaultAsRepositorySupported)
                    {
                        query += where;
                        query += "c.RepositoryID = ?";
                        where = " AND ";

                        // As in BuildQueryWithOptions, private vault mode binds the current
                        // RepositoryID. Otherwise the user's UserInfoIDValue is bound as the
                        // RepositoryID to match.
                        if (DataSource.PrivateVaultMode)
                        {
                            parameters.Add(DataSource.CreateParameter("@RepositoryID", DataSource.RepositoryID));
                        }
                        else
                        {
                            parameters.Add(DataSource.CreateParameter("@RepositoryID", SecurityManager.UserInfoIDValue));
                        }
                    }
                    break;

                case DeleteHistoryScope.FolderHistories:
                    if (DataSource.Security.IsPrivateVaultAsRepositorySupported)
                    {
                        query += where;
                        // keep only folder
                        query += "h.ConnectionID IN (SELECT ID FROM {0}Connection WHERE ConnectionTypeName IN ('FOLDER', 'METAFOLDER', 'SESSION'))";
                        where = " AND ";
                    }
                    break;
            }

            // In Default mode with neither ConnectionID nor HistoryID set, "1 = 1" is appended.
            // With no scope condition this gives "WHERE 1 = 1", an explicit delete of every row
            // that the join allows. After a scope condition it adds a harmless " AND 1 = 1".
            if (filter.ConnectionID == null && filter.HistoryID == null && filter.Mode == DeleteHistoryMode.Default)
            {
                query += where;
                query += "1 = 1";
                where = " AND ";
            }

            // delete only connections
            if (filter.ConnectionID != null)
            {
                // Narrows the delete to one connection's history. With only this set in Default
                // mode, the text ends "WHERE h.ConnectionID = ?".
                query += where;

                query += "h.ConnectionID = ?";
                where = " AND ";
                parameters.Add(DataSource.CreateParameter("@ConnectionID", filter.ConnectionID.Value));
            }

            // delete only a history node
            if (filter.HistoryID != null)
            {
                // Narrows the delete to a single history row. When ConnectionID was set as well,
                // the text ends "WHERE h.ConnectionID = ? AND h.ID = ?", and the parameters are in
                // that order.
                query += where;

                query += "h.ID = ?";
                parameters.Add(DataSource.CreateParameter("@ID", filter.HistoryID.Value));
            }

            // Reached only in Default mode, because date mode has already cleared ModifiedDate.
            // This bound is a strict "<", while the date-mode bound is "<=".
            if (filter.ModifiedDate != null)
            {
                query += where;
                query += "h.ModifiedDate < ?";
                parameters.Add(DataSource.CreateParameter("@ModifiedDate", filter.ModifiedDate.Value));
            }

            // A dedicated connection and transaction hold both deletes, so the offline table is
            // emptied only if the main delete succeeds and the commit goes through.
            using (var connection = DataSource.CreateDbConnection())
            {
                DataSource.OpenConnection(connection);

                using (var transaction = connection.BeginTransaction())
                    try
                    {
                        // The formatted text receives the table prefix and join here. The
                        // parameters array must match the order in which the ? placeholders were
                        // appended above.
                        DataSource.ExecuteNonQuery(string.Format(query, DataSource.SQLTablePrefix, join), transaction, parameters.ToArray());

                        // This second delete has no WHERE, so it empties the whole offline history
                        // table whatever the filter selected.
                        DataSource.ExecuteNonQuery($"DELETE FROM {DataSource.SQLTablePrefix}Offline{DataSource.offlineIndicator}ConnectionHistory", transaction);

                        transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Any exception rolls back both deletes, is logged at debug level, and is
                        // reported to the caller only as false.
                        DataSource.Rollback(transaction);
                        LogManager.LogDebug(ex, false, true);
                        return false;
                    }
            }
        }

        /// <summary>
        /// Delete the existing logs
        /// </summary>
        /// <param name="filter">Filter of the delete operation</param>
        /// <returns>If the operation was successful or not</returns>
        public override bool DeleteLogs(DeleteConnectionLogFilter filter)
        {
            // Deletes the log rows selected by the filter with the DELETE form of
            // BuildQueryWithOptions. It returns false when offline or when the parent is not a
            // database source, and true once ExecuteNonQuery returns. Exceptions from the delete
            // are not caught and reach the caller.
            if (OfflineManager.IsOffline)
                return false;

            DatabaseConnectionDataSource dataSource = this.Parent as DatabaseConnectionDataSource;
            if (dataSource == null)
                return false;

            using (var connection = dataSource.CreateDbConnection())
            {
                DataSource.OpenConnection(connection);
                // isSelect false makes BuildQueryWithOptions produce "DELETE l ..." or "DELETE
                // FROM ...". The out parameters are filled by that same call before ToArray runs,
                // because arguments are evaluated left to right.
                dataSource.ExecuteNonQuery(this.BuildQueryWithOptions(dataSource, filter, false, out List<IDbDataParameter> parameters), parameters.ToArray());
                return true;
            }
        }

        /// <summary>
        /// Return the administration log
        /// </summary>
        /// <param name="filter">Administration log filter</param>
        /// <returns>A collection of the administration log</returns>
        public override ConnectionLogEntity[] GetAdministrationLog(LogAdministrationFilter filter)
        {
            // Returns administration rows, meaning MessageType 31, the value BuildQueryWithOptions
            // leaves out by default. They are narrowed by whatever filter fields are set. Returns
            // an empty array when offline. The filter itself is dereferenced without a null check.
            if (OfflineManager.IsOffline)
                return new ConnectionLogEntity[0];

            var whereConditions = new List<string>();
            var sqlWhere = new List<IDbDataParameter>();

            // StartDate and EndDate both bound StartDateTime, inclusively. The UTC pair does the
            // same on StartDateTimeUTC, so a window can be given in local time, in UTC, or both.
            if (filter.StartDate != null)
            {
                whereConditions.Add("(l.StartDateTime >= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@StartDate", filter.StartDate.Value));
            }
            if (filter.EndDate != null)
            {
                whereConditions.Add("(l.StartDateTime <= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@EndDate", filter.EndDate.Value));
            }
            if (filter.StartDateUTC != null)
            {
                whereConditions.Add("(l.StartDateTimeUTC >= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@StartDateUTC", filter.StartDateUTC.Value));
            }

            if (filter.EndDateUTC != null)
            {
                whereConditions.Add("(l.StartDateTimeUTC <= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@EndDateUTC", filter.EndDateUTC.Value));
            }

            // The condition has two placeholders, so the same UserName value is bound twice, once
            // for UserName and once for LoggedUserName, in placeholder order.
            if (!string.IsNullOrEmpty(filter.UserName))
            {
                whereConditions.Add(@"(l.UserName LIKE ? ESCAPE '\' OR l.LoggedUserName LIKE ? ESCAPE '\')");
                sqlWhere.Add(DataSource.CreateParameter("@UserName", filter.UserName));
                sqlWhere.Add(DataSource.CreateParameter("@LoggedUserName", filter.UserName));
            }
            // MachineName, TicketNumber and LoggedUserName are bound without LikeEscapeString.
            // They match exactly unless the caller includes wildcards, while Message below is
            // wrapped to "%text%" and matches as a substring.
            if (!string.IsNullOrEmpty(filter.MachineName))
            {
                whereConditions.Add(@"l.MachineName LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@MachineName", filter.MachineName));
            }
            if (!string.IsNullOrEmpty(filter.TicketNumber))
            {
                whereConditions.Add(@"l.TicketNumber LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@TicketNumber", filter.TicketNumber));
            }
            if (!string.IsNullOrEmpty(filter.LoggedUserName))
            {
                whereConditions.Add(@"l.LoggedUserName LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@LoggedUserName", filter.LoggedUserName));
            }

            if (!string.IsNullOrEmpty(filter.Message))
            {
                whereConditions.Add(@"l.Message LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@Message", LikeEscapeString(filter.Message)));
            }

            // The MessageType condition is added after the optional ones, so its position in the
            // list does not disturb the order of the parameters, since it has none.
            whereConditions.Add(@"l.MessageType = 31");

            if (whereConditions.Count == 0)
                return null;

            // BuildPredicates receives the condition strings. sqlWhere holds the parameters in the
            // same order as the ? placeholders within those conditions.
            var dt = DataSource.GetData(string.Format(@"SELECT l.ID, l.StartDateTime, l.EndDateTime, l.StartDateTimeUTC, l.EndDateTimeUTC, l.Message, l.UserName, l.LoggedUserName, l.MessageType, l.ConnectionName, l.GroupName, l.ConnectionTypeName, l.ConnectionID, l.Comment, l.Prompt, l.SecurityGroup, l.Cost, l.Data, l.UserInfoID, l.SupportClose, l.CloseMode, l.MachineName, l.TicketNumber FROM {0}ConnectionLog l WHERE {1}", DataSource.SQLTablePrefix, DatabaseConnectionDataSource.BuildPredicates(whereConditions)), sqlWhere.ToArray());

            return LogConverterHelper.ToConnectionLogEntities(dt);
        }

        /// <summary>
        /// Return the connection usage last time log
        /// </summary>
        /// <returns>A collection of connection usage last time log</returns>
        public override ConnectionLastUsageEntity[] GetConnectionLastUsageLog()
        {
            // For each connection, returns the log rows whose StartDateTime equals that
            // connection's latest StartDateTime among rows with MessageType 11. Returns an empty
            // array when offline.
            if (OfflineManager.IsOffline)
                return new ConnectionLastUsageEntity[0];

            // The inner query groups MessageType 11 rows by ConnectionID and takes
            // MAX(StartDateTime). The outer join then returns log rows matching that pair. Two
            // rows sharing the maximum time both come back, and the join does not filter on
            // MessageType.
            string query = @"SELECT [l].[ConnectionID], [l].[StartDateTime]
FROM (
    SELECT [c].[ConnectionID], MAX([c].[StartDateTime]) AS MaxDate
    FROM [{0}ConnectionLog] AS [c]
    WHERE [c].[MessageType] = 11 AND [c].[ConnectionID] IS NOT NULL
    GROUP BY [c].[ConnectionID]
) AS [t]
INNER JOIN [{0}ConnectionLog] AS [l]
ON ([t].[ConnectionID] = [l].[ConnectionID]) AND ([t].[MaxDate] = [l].[StartDateTime])";

            // Only the table prefix is formatted in. The query has no parameters, hence the null
            // passed to GetData.
            query = string.Format(query, DataSource.SQLTablePrefix);

            var dt = DataSource.GetData(query, null);

            return LogConverterHelper.ToConnectionLastUsageEntities(dt);
        }

        /// <summary>
        /// Return the group names
        /// </summary>
        /// <returns>A collection of group names</returns>
        public override string[] GetGroupNames()
        {
            // Distinct GroupName values from the log, limited to the current repository by
            // AppendRepositoryCondition, with no row limit.
            return SelectDistinctFromLog("GroupName");
        }

        /// <summary>
        /// Gets the connection history
        /// </summary>
        /// <param name="connectionID">Id of the connection</param>
        /// <returns></returns>
        public override ConnectionHistoryEntity[] GetHistory(Guid connectionID)
        {
            // Returns every ConnectionHistory row for one connection, without any repository
            // filter. Returns an empty array when offline.
            if (OfflineManager.IsOffline)
                return new ConnectionHistoryEntity[0];

            var sqlWhere = new IDbDataParameter[1];
            sqlWhere[0] = DataSource.CreateParameter("@ConnectionID", connectionID);
            var dt = DataSource.GetData(string.Format(@"SELECT h.ID, h.ModifiedByUserName, h.ModifiedByMachineName, h.CreationDate, h.ModifiedDate, h.ConnectionID, h.ConnectionName, h.ConnectionGroupName, h.ConnectionPath, h.CloudSystem, h.Host, h.Port, h.ConnectionType, h.Username, h.VaultName, h.Status, h.Domain, h.DataOrModified FROM {0}ConnectionHistory h WHERE h.ConnectionID = ?", DataSource.SQLTablePrefix), sqlWhere);
            return LogConverterHelper.ToConnectionHistoryEntities(dt);
        }

        /// <summary>
        /// Gets the history of the deleted connections
        /// </summary>
        /// <returns></returns>
        public override ConnectionHistoryEntity[] GetHistoryDeleted()
        {
            // Returns history rows whose Status equals the deleted-operation marker, for
            // connections in the default repository or in the current one. Returns an empty array
            // when offline and null when the query throws.
            if (OfflineManager.IsOffline)
                return new ConnectionHistoryEntity[0];

            var parameters = new IDbDataParameter[3];
            parameters[0] = DataSource.CreateParameter("@Status", ConnectionHistoryEntity.HistoryDeletedOperation);
            parameters[1] = DataSource.CreateParameter("@DefaultRepositoryID",
                ConnectionDefinitionManager.DefaultRepositoryID.ToString());
            // A blank RepositoryID falls back to the default repository, so both repository
            // comparisons then test the same value.
            parameters[2] = DataSource.CreateParameter("@RepositoryID",
                string.IsNullOrWhiteSpace(DataSource.RepositoryID)
                    ? ConnectionDefinitionManager.DefaultRepositoryID.ToString()
                    : DataSource.RepositoryID);
            try
            {
                // This query uses named parameters built from ParameterNameDef rather than ?. The
                // array still lists Status, DefaultRepositoryID and RepositoryID in the order they
                // appear in the text.
                var dt = DataSource.GetData(string.Format(
                    @"SELECT {0}ConnectionHistory.ID, {0}ConnectionHistory.ModifiedByUserName, {0}ConnectionHistory.ModifiedByMachineName, {0}ConnectionHistory.CreationDate, {0}ConnectionHistory.ModifiedDate, {0}ConnectionHistory.ConnectionID, {0}ConnectionHistory.ConnectionName, {0}ConnectionHistory.ConnectionGroupName, {0}ConnectionHistory.ConnectionPath, {0}ConnectionHistory.CloudSystem, {0}ConnectionHistory.Host, {0}ConnectionHistory.Port, {0}ConnectionHistory.ConnectionType, {0}ConnectionHistory.Username, {0}ConnectionHistory.VaultName, {0}ConnectionHistory.Status, {0}ConnectionHistory.Domain, {0}ConnectionHistory.DataOrModified FROM {0}ConnectionHistory INNER JOIN {0}Connection ON {0}ConnectionHistory.ConnectionID = {0}Connection.ID WHERE {0}ConnectionHistory.Status = {1}Status AND ({0}Connection.RepositoryID = {1}DefaultRepositoryID OR {0}Connection.RepositoryID = {1}RepositoryID)"
                    , DataSource.SQLTablePrefix, DataSource.ParameterNameDef), parameters);
                return LogConverterHelper.ToConnectionHistoryEntities(dt);
            }
            catch (Exception e)
            {
                // Errors are logged at debug level and become null, while the offline case returns
                // an empty array. Callers have to handle both results.
                LogManager.LogDebug(e, false, true);
                return null;
            }
        }

        /// <summary>
        /// Return the log
        /// </summary>
        /// <param name="filter">Log filter</param>
        /// <returns></returns>
        public override ConnectionLogEntity[] GetLog(LogFilter filter)
        {
            // Returns connection log rows that match all set filter fields. Returns an empty array
            // when offline and also when no field is set, so a call with an empty filter returns
            // no rows rather than the whole log.
            if (OfflineManager.IsOffline)
                return new ConnectionLogEntity[0];

            var whereConditions = new List<string>();
            var sqlWhere = new List<IDbDataParameter>();

            // Each optional field adds one condition and its parameters in step. Adding a
            // condition without its parameter, or in a different order, would shift every later ?
            // value.
            if (filter.ConnectionID != null)
            {
                whereConditions.Add("(l.ConnectionID = ?)");
                sqlWhere.Add(DataSource.CreateParameter("@ConnectionID", filter.ConnectionID.Value));
            }
            if (filter.StartDate != null)
            {
                whereConditions.Add("(l.StartDateTime >= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@StartDate", filter.StartDate.Value));
            }
            if (filter.EndDate != null)
            {
                whereConditions.Add("(l.StartDateTime <= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@EndDate", filter.EndDate.Value));
            }
            if (filter.StartDateUTC != null)
            {
                whereConditions.Add("(l.StartDateTimeUTC >= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@StartDateUTC", filter.StartDateUTC.Value));
            }
            if (filter.EndDateUTC != null)
            {
                whereConditions.Add("(l.StartDateTimeUTC <= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@EndDateUTC", filter.EndDateUTC.Value));
            }

            // UserName is bound twice because the condition checks both UserName and
            // LoggedUserName.
            if (!string.IsNullOrEmpty(filter.UserName))
            {
                whereConditions.Add(@"(l.UserName LIKE ? ESCAPE '\' OR l.LoggedUserName LIKE ? ESCAPE '\')");
                sqlWhere.Add(DataSource.CreateParameter("@UserName", filter.UserName));
                sqlWhere.Add(DataSource.CreateParameter("@LoggedUserName", filter.UserName));
            }
            if (!string.IsNullOrEmpty(filter.MachineName))
            {
                whereConditions.Add(@"l.MachineName LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@MachineName", filter.MachineName));
            }
            if (!string.IsNullOrEmpty(filter.TicketNumber))
            {
                whereConditions.Add(@"l.TicketNumber LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@TicketNumber", filter.TicketNumber));
            }
            if (!string.IsNullOrEmpty(filter.ConnectionName))
            {
                whereConditions.Add(@"l.ConnectionName LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@ConnectionName", filter.ConnectionName));
            }
            if (!string.IsNullOrEmpty(filter.LoggedUserName))
            {
                whereConditions.Add(@"l.LoggedUserName LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@LoggedUserName", filter.LoggedUserName));
            }
            // GroupName, Message, Comment, Prompt and ClosePrompt go through LikeEscapeString and
            // match as substrings, so "web" becomes "%web%". The other text fields above are bound
            // as given.
            if (!string.IsNullOrEmpty(filter.GroupName))
            {
                whereConditions.Add(@"l.GroupName LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@GroupName", LikeEscapeString(filter.GroupName)));
            }

            if (!string.IsNullOrEmpty(filter.Message))
            {
                whereConditions.Add(@"l.Message LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@Message", LikeEscapeString(filter.Message)));
            }

            if (!string.IsNullOrEmpty(filter.Comment))
            {
                whereConditions.Add(@"l.Comment LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@Comment", LikeEscapeString(filter.Comment)));
            }

            if (!string.IsNullOrEmpty(filter.Prompt))
            {
                whereConditions.Add(@"l.Prompt LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@Prompt", LikeEscapeString(filter.Prompt)));
            }

            if (!string.IsNullOrEmpty(filter.ClosePrompt))
            {
                whereConditions.Add(@"l.ClosePrompt LIKE ? ESCAPE '\'");
                sqlWhere.Add(DataSource.CreateParameter("@ClosePrompt", LikeEscapeString(filter.ClosePrompt)));
            }


            // With a repository set, rows from the default repository or the given one are kept.
            // The given ID passes through ToDBGuid, while the default ID is bound as is.
            if (!string.IsNullOrEmpty(filter.RepositoryID))
            {
                whereConditions.Add(string.Format(@"(l.RepositoryID = {0}DefaultRepositoryID OR l.RepositoryID = {0}RepositoryID)", DataSource.ParameterNameDef));
                sqlWhere.Add(DataSource.CreateParameter("@DefaultRepositoryID", ConnectionDefinitionManager.DefaultRepositoryID));
                sqlWhere.Add(DataSource.CreateParameter("@RepositoryID", SubDataSource.ToDBGuid(!string.IsNullOrWhiteSpace(filter.RepositoryID) ? filter.RepositoryID : ConnectionDefinitionManager.DefaultRepositoryID.ToString())));
            }


            // Only reachable when the filter sets no field at all.
            if (whereConditions.Count == 0)
                return new ConnectionLogEntity[0];


            // The table name is split across two interpolated strings; "Connect" and "ionLog" join
            // to ConnectionLog. The WHERE is built from the same conditions and parameter order
            // collected above.
            var dt = DataSource.GetData($"SELECT l.ID, l.StartDateTime, l.EndDateTime, l.StartDateTimeUTC, l.EndDateTimeUTC, l.Message, l.UserName, l.LoggedUserName, l.MessageType, l.ConnectionName, l.GroupName, l.ConnectionTypeName, l.ConnectionID, l.Comment, l.Prompt, l.SecurityGroup, l.Cost, l.Data, l.UserInfoID, l.SupportClose, l.CloseMode, l.MachineName, l.TicketNumber FROM {DataSource.SQLTablePrefix}Connect" +
                $"ionLog l WHERE {DatabaseConnectionDataSource.BuildPredicates(whereConditions)}", sqlWhere.ToArray());

            return LogConverterHelper.ToConnectionLogEntities(dt);
        }

        /// <summary>
        /// Return the machine name
        /// </summary>
        /// <returns></returns>
        public override string[] GetMachineNames()
        {
            return SelectDistinctFromLog("MachineName");
        }

        /// <summary>
        /// Gets the information on an opened connection.  This might return more than one entry if multiple
        /// connection of the same entry are opened
        /// </summary>
        /// <param name="connectionID">Connection ID</param>
        /// <returns>The log entry that represents the opened connection</returns>
        public override ConnectionLogEntity[] GetOpenedConnectionInfo(Guid connectionID)
        {
            // Offline returns null here, while the sibling opened-connection methods return an
            // empty array, so callers of this one must handle null.
            if (OfflineManager.IsOffline)
                return null;

            // A blank current RepositoryID falls back to the default repository. The chosen ID is
            // converted with ToDBGuid before binding.
            object repositoryId = SubDataSource.ToDBGuid(string.IsNullOrWhiteSpace(DataSource.RepositoryID) ? ConnectionDefinitionManager.DefaultRepositoryID.ToString() : DataSource.RepositoryID);
            IDbDataParameter[] parameters = new[] {
                DataSource.CreateParameter("@ConnectionLogMessage", (int)ConnectionLogMessage.Opened ),
                DataSource.CreateParameter("@ConnectionID", connectionID ),
                DataSource.CreateParameter("@StartDateTime", DateUtils.GetStartOfDay( DateTime.Now.AddDays( -90 ) ) ), //Performance concern (use 90 instead of -1),
                DataSource.CreateParameter("@DefaultRepositoryID",ConnectionDefinitionManager.DefaultRepositoryID.ToString()),
                DataSource.CreateParameter("@RepositoryID", repositoryId),
            };

            // Selects Opened rows for this connection that started after midnight 90 days before
            // today and whose Connection lies in the current repository. The NOT IN subquery is
            // correlated on l.StartDateTime and collects IDs of Opened rows for the same
            // connection that started earlier within the same window. Named parameters are
            // prefixed with ParameterNameDef.
            return LogConverterHelper.ToConnectionLogEntities(this.DataSource.GetData(String.Format(@"SELECT l.ID, l.StartDateTime, l.EndDateTime, l.StartDateTimeUTC, l.EndDateTimeUTC, l.Message , l.UserName, l.LoggedUserName, l.MessageType, l.ConnectionName, l.GroupName, l.ConnectionTypeName, l.ConnectionID, l.Comment, l.Prompt, l.SecurityGroup, l.Cost, l.Data, l.UserInfoID, l.SupportClose, l.CloseMode, l.MachineName, l.TicketNumber FROM {0}ConnectionLog l JOIN {0}Connection c on l.ConnectionID = c.ID WHERE l.MessageType = {1}ConnectionLogMessage AND l.ConnectionID = {1}ConnectionID AND l.StartDateTime > {1}StartDateTime AND c.RepositoryID = {1}RepositoryID " +
                @" AND l.ID NOT IN (SELECT p.ID FROM {0}ConnectionLog p WHERE p.MessageType = {1}ConnectionLogMessage AND p.ConnectionID = {1}ConnectionID AND p.StartDateTime > {1}StartDateTime AND p.StartDateTime < l.StartDateTime )", this.DataSource.SQLTablePrefix, DataSource.ParameterNameDef), parameters));
        }

        /// <summary>
        /// Gets the information on all the opened connections
        /// </summary>
        /// <returns>The log entries that represents the opened connnection</returns>
        public override ConnectionLogEntity[] GetOpenedConnections()
        {
            // Same query as GetOpenedConnectionInfo without the ConnectionID condition, so it
            // returns Opened rows from the last 90 days for every connection in the current
            // repository.
            if (OfflineManager.IsOffline)
                return new ConnectionLogEntity[0];

            // Unlike GetOpenedConnectionInfo, both the default and the current repository IDs are
            // passed through ToDBGuid here.
            object repositoryId = SubDataSource.ToDBGuid(string.IsNullOrWhiteSpace(DataSource.RepositoryID) ? ConnectionDefinitionManager.DefaultRepositoryID.ToString() : DataSource.RepositoryID);
            IDbDataParameter[] parameters = new[] {
                DataSource.CreateParameter("@ConnectionLogMessage", (int)ConnectionLogMessage.Opened ),
                DataSource.CreateParameter("@StartDateTime", DateUtils.GetStartOfDay( DateTime.Now.AddDays( -90 ) ) ), //Performance concern (use 90 instead of -1)
                DataSource.CreateParameter("@DefaultRepositoryID", SubDataSource.ToDBGuid(ConnectionDefinitionManager.DefaultRepositoryID.ToString())),
                DataSource.CreateParameter("@RepositoryID", repositoryId),
            };

            // The text contains a DefaultRepositoryID parameter, but only c.RepositoryID =
            // RepositoryID is compared. Rows are limited to the current, or fallback, repository.
            return LogConverterHelper.ToConnectionLogEntities(this.DataSource.GetData(String.Format(@"SELECT l.ID, l.StartDateTime, l.EndDateTime, l.StartDateTimeUTC, l.EndDateTimeUTC, l.Message , l.UserName, l.LoggedUserName, l.MessageType, l.ConnectionName, l.GroupName, l.ConnectionTypeName, l.ConnectionID, l.Comment, l.Prompt, l.SecurityGroup, l.Cost, l.Data, l.UserInfoID, l.SupportClose, l.CloseMode, l.MachineName, l.TicketNumber FROM {0}ConnectionLog l JOIN {0}Connection c on l.ConnectionID = c.ID WHERE l.MessageType = {1}ConnectionLogMessage AND l.StartDateTime > {1}StartDateTime AND c.RepositoryID = {1}RepositoryID " +
                @"AND l.ID NOT IN (SELECT p.ID FROM {0}ConnectionLog p WHERE p.MessageType = {1}ConnectionLogMessage AND p.StartDateTime > {1}StartDateTime AND p.StartDateTime < l.StartDateTime )", this.DataSource.SQLTablePrefix, DataSource.ParameterNameDef), parameters));
        }

        /// <summary>
        /// Gets the information on all the opened connections from all vault found in the local management database
        /// </summary>
        /// <returns>The log entries that represents the opened connection</returns>
        public override ConnectionLogEntity[] GetOpenedConnectionsAllVaults()
        {
            // Same Opened and 90-day selection with no repository condition and no Connection
            // join, so log rows of every repository are returned. l.RepositoryID is added to the
            // selected columns so callers can tell them apart.
            if (OfflineManager.IsOffline)
                return new ConnectionLogEntity[0];

            IDbDataParameter[] parameters = new[] {
                DataSource.CreateParameter("@ConnectionLogMessage", (int)ConnectionLogMessage.Opened ),
                DataSource.CreateParameter("@StartDateTime", DateUtils.GetStartOfDay( DateTime.Now.AddDays( -90 ) ) ), //Performance concern (use 90 instead of -1)
            };

            // The placeholders are written with a literal @ prefix rather than ParameterNameDef or
            // ?. The two parameters are reused by name in both the outer query and the subquery.
            return LogConverterHelper.ToConnectionLogEntities(this.DataSource.GetData(String.Format(@"SELECT l.ID, l.StartDateTime, l.EndDateTime, l.StartDateTimeUTC, l.EndDateTimeUTC, l.Message , l.UserName, l.LoggedUserName, l.MessageType, l.ConnectionName, l.GroupName, l.ConnectionTypeName, l.ConnectionID, l.Comment, l.Prompt, l.SecurityGroup, l.Cost, l.Data, l.UserInfoID, l.SupportClose, l.CloseMode, l.MachineName, l.TicketNumber, l.RepositoryID FROM {0}ConnectionLog l WHERE l.MessageType = @ConnectionLogMessage AND l.StartDateTime > @StartDateTime " +
                @" AND l.ID NOT IN (SELECT p.ID FROM {0}ConnectionLog p WHERE p.MessageType = @ConnectionLogMessage AND p.StartDateTime > @StartDateTime AND p.StartDateTime < l.StartDateTime )", this.DataSource.SQLTablePrefix), parameters));
        }

        /// <summary>
        /// Return the session recording episodes
        /// </summary>
        /// <returns></returns>
        public override SessionRecordingEpisodeEntity[] GetRecordingEpisodes(SessionRecordingFilter filter)
        {
            // Returns session recordings filtered on ConnectionID and an inclusive RecordingDate
            // window. Returns an empty array when offline or when no filter field is set. The
            // filter is dereferenced without a null check.
            if (OfflineManager.IsOffline)
                return new SessionRecordingEpisodeEntity[0];

            var whereConditions = new List<string>();
            var sqlWhere = new List<IDbDataParameter>();

            if (filter.ConnectionID != null)
            {
                whereConditions.Add("(r.ConnectionID = ?)");
                sqlWhere.Add(DataSource.CreateParameter("@ConnectionID", filter.ConnectionID.Value));
            }
            if (filter.StartDate != null)
            {
                whereConditions.Add("(r.RecordingDate >= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@StartDate", filter.StartDate.Value));
            }
            if (filter.EndDate != null)
            {
                whereConditions.Add("(r.RecordingDate <= ?)");
                sqlWhere.Add(DataSource.CreateParameter("@EndDate", filter.EndDate.Value));
            }

            if (whereConditions.Count == 0)
                return new SessionRecordingEpisodeEntity[0];

            // FileData is not selected, so the episodes carry metadata only, such as name, size
            // and duration, and not the recording bytes stored by SaveRecording.
            var dt = DataSource.GetData($"SELECT r.ID, r.ConnectionLogID, r.Name, r.FileName, r.[FileExtension], r.FileSize, r.Duration, r.RecordingDate FROM {DataSource.SQLTablePrefix}SessionRecording r WHERE {DatabaseConnectionDataSource.BuildPredicates(whereConditions)}", sqlWhere.ToArray());

            // Converted by the local helper, which maps each row through
            // SessionRecordingEpisodeEntity.FromDataRow.
            return ToSessionRecordingEpisodeEntity(dt);
        }

        /// <summary>
        /// Get the server logs
        /// </summary>
        /// <returns></returns>
        public override LogMessageEntity[] GetServerLogs(LogServerFilter filter)
        {
            // There is no offline check here. A null filter gives an empty array, while a filter
            // with no fields set gives every ServerLog row, because no WHERE is added.
            if (filter == null)
                return new LogMessageEntity[0];

            var conditions = new List<string>();
            var dbDataParameters = new List<IDbDataParameter>();

            // Category and MessageType are bound with an explicit DbType.Int32 rather than leaving
            // the type to CreateParameter to infer.
            if (filter.Category != null)
            {
                conditions.Add(@"l.[Category] = ?");
                IDbDataParameter p = DataSource.CreateParameter("@Category", DbType.Int32, filter.Category.Value);
                dbDataParameters.Add(p);
            }

            if (filter.MessageType != null)
            {
                conditions.Add(@"l.[MessageType] = ?");
                IDbDataParameter p = DataSource.CreateParameter("@MessageType", DbType.Int32, filter.MessageType.Value);
                dbDataParameters.Add(p);
            }

            if (!string.IsNullOrEmpty(filter.UserName))
            {
                conditions.Add(@"l.[UserName] LIKE ? ESCAPE '\'");
                // UserName is wrapped by LikeEscapeString, so "ann" matches any user name
                // containing "ann". The parameter is declared as a string of size 132.
                IDbDataParameter p = DataSource.CreateParameter("@UserName", DbType.String, LikeEscapeString(filter.UserName), 132);
                dbDataParameters.Add(p);
            }

            if (!string.IsNullOrEmpty(filter.Text))
            {
                // This condition names @Text three times with a single parameter, so the same
                // pattern is tested against Message, Data and Title. It relies on named binding,
                // unlike the ? conditions around it.
                conditions.Add(@"([l].[Message] LIKE @Text ESCAPE '\' OR [l].Data LIKE @Text ESCAPE '\' OR [l].[Title] LIKE @Text ESCAPE '\')");
                IDbDataParameter p = DataSource.CreateParameter("@Text", DbType.String, LikeEscapeString(filter.Text), 272);
                dbDataParameters.Add(p);
            }

            // The ToDate bound is extended by 3.3 ms. For example, ToDate 2000-01-01
            // 00:00 becomes an upper limit of 2000-01-01 00:00:00.0033. This applies both when it
            // is paired with FromDate and when it is used alone.
            if (filter.FromDate != null && filter.ToDate != null )
            {
                // When both dates are given, a single condition bounds CreationDate inclusively on
                // both sides, and the two parameters are added in placeholder order.
                conditions.Add(@"([l].[CreationDate] >= ? AND [l].[CreationDate] <= ?)");

                IDbDataParameter p = DataSource.CreateParameter("@FromDate", DbType.DateTime, filter.FromDate.Value );
                dbDataParameters.Add(p);
                IDbDataParameter p1 = DataSource.CreateParameter("@ToDate", DbType.DateTime, filter.ToDate.Value.AddMilliseconds(3.3D));
                dbDataParameters.Add(p1);
            }
            else if(filter.FromDate != null)
            {
                conditions.Add(@"([l].[CreationDate] >= ?)");

                IDbDataParameter p = DataSource.CreateParameter("@FromDate", DbType.DateTime, filter.FromDate.Value);
                dbDataParameters.Add(p);
            }
            else if (filter.ToDate != null)
            {
                conditions.Add(@"([l].[CreationDate] <= ?)");

                IDbDataParameter p = DataSource.CreateParameter("@ToDate", DbType.DateTime, filter.ToDate.Value.AddMilliseconds(3.3D));
                dbDataParameters.Add(p);
            }

            // Subclass filters are added last, so their conditions and parameters follow all the
            // built-in ones.
            AddCustomWhereFilters(filter, conditions, dbDataParameters);

            var sql = @"SELECT l.[ID], l.[Title], l.[UserName], l.[MachineName], l.[MessageType], l.[Category], l.[CreationDate], l.[Message], l.[Data], l.[UserInfoID], l.[ContextID] FROM {0}ServerLog l";
            // Aggregate joins the conditions with " AND ". It is called only when the list is not
            // empty, since Aggregate without a seed throws on an empty sequence.
            if (conditions.Count > 0)
                sql = string.Format(@"{0} WHERE {1}", sql, conditions.Aggregate((left, right) => left + " AND " + right));

            // The {0} left in the text is filled with the table prefix only now, after the WHERE
            // has been appended.
            var dt = DataSource.GetData(string.Format(sql, DataSource.SQLTablePrefix), dbDataParameters.ToArray());

            return ToLogMessageEntities(dt);
        }

        /// <summary>
        /// Return the user name
        /// </summary>
        /// <returns></returns>
        public override string[] GetUserNames()
        {
            // Distinct UserName values from the log for the current repository, with no row limit.
            return SelectDistinctFromLog("UserName");
        }

        /// <summary>
        /// Update the connection closed details
        /// </summary>
        /// <param name="info">Closed connection details</param>
        public override void LogConnectionClosed(LogConnectionClosedInfo info)
        {
            // Updates the log row whose ID is info.ResultID with its end times, close mode,
            // prompt, active time and ticket. Does nothing when offline or when info is null.
            if (OfflineManager.IsOffline)
                return;

            if (info == null)
                return;

            // A Graceful close writes NULL into StartDateTime and passes a null user name. Any
            // other mode rewrites StartDateTime with info.StartDateTime and the current Windows
            // user name. A row with NULL StartDateTime fails the StartDateTime > ? test used by
            // the opened-connection queries.
            var startDateTime = info.CloseMode == LogConnectionClosedMode.Graceful ? (object)System.DBNull.Value : info.StartDateTime;
            var userName = info.CloseMode == LogConnectionClosedMode.Graceful ? null : SecurityManager.CurrentWindowsUserName;


            // The ? placeholders fill in array order against the SET list: ActiveTime goes to
            // Cost, HasSessionRecording goes to the Data column, and ResultID goes to the WHERE
            // ID.
            IDbDataParameter[] parameters = new[] {
                DataSource.CreateParameter("@EndDateTime", info.EndDateTime ),
                DataSource.CreateParameter("@EndDateTimeUTC", info.EndDateTimeUtc ),
                DataSource.CreateParameter("@StartDateTime", startDateTime),
                DataSource.CreateParameter("@UserName",ToDBString(userName, 84)),
                DataSource.CreateParameter("@CloseMode", info.CloseMode ),
                DataSource.CreateParameter("@ClosePrompt", info.ClosePrompt ),
                DataSource.CreateParameter("@Cost", info.ActiveTime ),
                DataSource.CreateParameter("@TicketNumber",info.TicketNumber),
                DataSource.CreateParameter("@Embedded", info.HasSessionRecording),
                DataSource.CreateParameter("@ID",info.ResultID),
                };

            try
            {
                var sql = $@"UPDATE {DataSource.SQLTablePrefix}ConnectionLog SET EndDateTime = ?,EndDateTimeUTC = ?, StartDateTime = ?, UserName = ?, CloseMode = ?, ClosePrompt = ?, Cost = ?, TicketNumber = ?, Data = ?  WHERE ID = ?";
                DataSource.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                // When the caller marks the exception as handled it is not logged here. Either way
                // it is rethrown, so failures always reach the caller.
                if (!info.HandleException)
                    LogManager.LogSilentError(ex, true);

                throw;
            }
        }

        /// <summary>
        /// Save a video recording
        /// </summary>
        /// <param name="info">Information for the video</param>
        public override bool SaveRecording(SessionRecordingInfo info)
        {
            // Inserts one recording row built from info's attributes and stamps RecordingDate with
            // the current UTC time. Returns false when offline, when info is null, when the parent
            // is not a database source, or when anything throws.
            if (OfflineManager.IsOffline)
                return false;

            if (info == null)
                return false;

            DatabaseConnectionDataSource dataSource = this.Parent as DatabaseConnectionDataSource;
            if (dataSource == null)
                return false;

            try
            {
                // FileData is stored as bytes decoded from a Base64 attribute. A malformed or
                // missing value throws inside this try and so ends in false rather than in an
                // exception.
                IDbDataParameter[] parameters = new[] {
                    dataSource.CreateParameter("@ID", info.GetAttribute( SessionRecordingInfo.IDAttribute )),
                    dataSource.CreateParameter("@ConnectionLogID", info.GetAttribute( SessionRecordingInfo.ConnectionLogIDAttribute )),
                    dataSource.CreateParameter("@Name", info.GetAttribute( SessionRecordingInfo.NameAttribute )),
                    dataSource.CreateParameter("@FileName", info.GetAttribute( SessionRecordingInfo.FileNameAttribute )),
                    dataSource.CreateParameter("@FileExtension", info.GetAttribute( SessionRecordingInfo.FileExtensionAttribute )),
                    dataSource.CreateParameter("@FileSize", info.GetAttribute( SessionRecordingInfo.FileSizeAttribute )),
                    dataSource.CreateParameter("@FileData", System.Convert.FromBase64String(info.GetAttribute( SessionRecordingInfo.FileDataAttribute ) )),
                    dataSource.CreateParameter("@Writer", info.GetAttribute( SessionRecordingInfo.WriterAttribute )),
                    dataSource.CreateParameter("@IndexTrigger", info.GetAttribute( SessionRecordingInfo.IndexTriggerAttribute )),
                    dataSource.CreateParameter("@StreamID", info.GetAttribute( SessionRecordingInfo.StreamIDAttribute )),
                    dataSource.CreateParameter("@Duration", info.GetAttribute( SessionRecordingInfo.DurationAttribute )),
                    dataSource.CreateParameter("@RecordingDate", DateTime.UtcNow),
                };

                // The twelve parameters fill the twelve columns by position, so the array order
                // must follow the column list.
                dataSource.ExecuteNonQuery($"INSERT INTO {DataSource.SQLTablePrefix}SessionRecording (ID, ConnectionLogId, Name, FileName, FileExtension, FileSize, FileData, Writer, IndexTrigger, StreamId, Duration, RecordingDate) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)", parameters);

                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged silently and turned into false, unlike the InsertLog
                // overloads, which rethrow.
                LogManager.LogSilentError(ex, true);
                return false;
            }
        }

        /// <summary>
        /// Update a connection log
        /// </summary>
        /// <param name="connectionLog">Connection to update</param>
        public override void UpdateLog(Business.Entities.ConnectionLogEntity connectionLog)
        {
            // Rewrites the editable fields of an existing log row identified by connectionLog.ID.
            // Does nothing when offline or when connectionLog is null.
            if (OfflineManager.IsOffline)
                return;

            if (connectionLog == null)
                return;

            // Values bind by position to "Data, Comment, Prompt, ClosePrompt, TicketNumber, ID",
            // so Status, cut to width 31 by ToDBString, is what lands in the Data column.
            IDbDataParameter[] parameters = new[] {
                DataSource.CreateParameter("@Status",ToDBString(connectionLog.Status, 31)),
                DataSource.CreateParameter("@Comment",connectionLog.Comment ),
                DataSource.CreateParameter("@Prompt",connectionLog.Prompt),
                DataSource.CreateParameter("@ClosePrompt",connectionLog.ClosePrompt ),
                DataSource.CreateParameter("@TicketNumber",connectionLog.TicketNumber),
                DataSource.CreateParameter("@ID",connectionLog.ID),
                };
            try
            {
                var sql = $@"UPDATE {DataSource.SQLTablePrefix}ConnectionLog SET Data = ?,Comment = ?, Prompt = ?, ClosePrompt = ?, TicketNumber = ? WHERE ID = ?";
                DataSource.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                // Update failures are logged silently and not rethrown, so the caller cannot tell
                // whether the row changed.
                LogManager.LogSilentError(ex, true);
            }
        }

        /// <summary>
        /// Insert a log
        /// </summary>
        /// <param name="info">Log info</param>
        protected override void InsertLog(LogServerInfo info)
        {
            // Writes one ServerLog row stamped with the current Windows user, machine name and UTC
            // time. Returns early when offline or when Message is null.
            if (OfflineManager.IsOffline)
                return;

            if (info.Message == null)
                return;

            try
            {
                var username = SecurityManager.CurrentWindowsUserName;

                // UserInfoID becomes null when its string form is empty. Otherwise it is converted
                // with ToDBString.
                IDbDataParameter[] parameters = new[] {
                    DataSource.CreateParameter("@Message", info.Message),
                    DataSource.CreateParameter("@UserName", ToDBString(username, 84)),
                    DataSource.CreateParameter("@Title",ToDBString(info.Title, 46) ),
                    DataSource.CreateParameter("@Category",info.MessageCategory ),
                    DataSource.CreateParameter("@MessageType",info.MessageType ),
                    DataSource.CreateParameter("@MachineName",ToDBString(Environment.MachineName, 84) ),
                    DataSource.CreateParameter("@UserInfoID",string.IsNullOrEmpty(SecurityManager.UserInfoID.ToString()) ? (object)null : ToDBString(SecurityManager.UserInfoID) ),
                    DataSource.CreateParameter("@ContextID",info.ContextID ),
                    DataSource.CreateParameter("@CreationDate",DateTime.UtcNow ),
                    };

                // The nine values bind by position to the nine listed columns.
                var sql = $@"INSERT INTO {DataSource.SQLTablePrefix}ServerLog (Message,UserName,Title,Category,MessageType,MachineName,UserInfoID,ContextID,CreationDate) VALUES (?,?,?,?,?,?,?,?,?)";
                DataSource.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                // Insert failures are logged silently and swallowed, unlike the connection log
                // inserts, which rethrow.
                LogManager.LogSilentError(ex, true);
            }
        }

        /// <summary>
        /// Insert a log
        /// </summary>
        /// <param name="info">Log info</param>
        protected override void InsertLog(LogMacroScriptToolExecutionInfo info)
        {
            // Records a macro, script or tool run against info.Connection as a connection log row
            // with MessageType MacroScriptToolExecution and no end time. Returns early when
            // offline or when info is null, and it dereferences info.Connection without checking
            // it.
            if (OfflineManager.IsOffline)
                return;

            if (info == null)
                return;

            var c = info.Connection;
            object securityGroup = LogSubDataSource.GetSecurityGroup(c);

            // InsertSql fills its columns from this array by position, not by parameter name.
            // @TransferedByte lands in Cost, @HostName lands in Data, and @TunnelHost (the
            // expanded host) lands in HostName. Adding or reordering an entry shifts every later
            // column.
            IDbDataParameter[] parameters = new[] {
                    DataSource.CreateParameter("@ID",Guid.NewGuid()),
                    DataSource.CreateParameter("@Username",ToDBString(SecurityManager.CurrentWindowsUserName, 84) ),
                    DataSource.CreateParameter("@MachineName",ToDBString(Environment.MachineName, 84) ),
                    DataSource.CreateParameter("@Message",ToDBString(info.Message, 0) ),
                    DataSource.CreateParameter("@MessageType",ConnectionLogMessage.MacroScriptToolExecution),
                    DataSource.CreateParameter("@ConnectionName",ToDBString(LogSubDataSource.GetConnectionName(c), 82) ),
                    DataSource.CreateParameter("@ConnectionTypeName",ToDBString(c.ConnectionTypeName, 82) ),
                    DataSource.CreateParameter("@ConnectionID",c.ID ),
                    DataSource.CreateParameter("@StartDateTime",info.StartDateTime ),
                    DataSource.CreateParameter("@EndDateTime",DBNull.Value ),
                    DataSource.CreateParameter("@StartDateTimeUTC",info.StartDateTimeUtc ),
                    DataSource.CreateParameter("@EndDateTimeUTC",DBNull.Value ),
                    DataSource.CreateParameter("@GroupName",ToDBString(LogSubDataSource.GetConnectionGroup(c), 0) ),
                    DataSource.CreateParameter("@Comment",ToDBString(info.Comment, 0) ),
                    DataSource.CreateParameter("@LoggedUserName",ToDBString(SecurityManager.CurrentLoggedUserName, 84) ),
                    DataSource.CreateParameter("@ConnectionUserName", ToDBString(info.Connection.GetLogin(false), 84) ),
                    DataSource.CreateParameter("@Prompt",DBNull.Value ),
                    DataSource.CreateParameter("@SecurityGroup",securityGroup),

                    DataSource.CreateParameter("@TransferedByte",DBNull.Value),
                    DataSource.CreateParameter("@HostName",DBNull.Value),
                    DataSource.CreateParameter("@UserInfoID",ToDBString(SecurityManager.UserInfoID) ),
                    DataSource.CreateParameter("@SupportClose",false),
                    DataSource.CreateParameter("@CloseMode",DBNull.Value),
                    DataSource.CreateParameter("@OpenMode",DBNull.Value),
                    DataSource.CreateParameter("@TunnelHost",ToDBString(c.HostExpanded, 84) ),
                    DataSource.CreateParameter("@Application",ToDBString(ApplicationManager.Current.ClientApplication.ToString(), 46) ),
                    DataSource.CreateParameter("@Version",ToDBString(ApplicationManager.Version, 46) ),
                    DataSource.CreateParameter("@IsEmbedded",DBNull.Value ),
                    DataSource.CreateParameter("@RepositoryID",ToDBGuid(info.RepositoryID)),
                    DataSource.CreateParameter("@TicketNumber",DBNull.Value ),
                    DataSource.CreateParameter("@CreationDate",DateTime.UtcNow ),
                    DataSource.CreateParameter("@IsPrivate",c.IsPrivate ),
                    };

            try
            {
                // InsertSql's {0} takes the table prefix. Every InsertLog overload writing to
                // ConnectionLog formats the same template, so they all rely on the same 32-column
                // order.
                var sql = string.Format(InsertSql, DataSource.SQLTablePrefix);

                DataSource.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                // When info.HandleException is set, the caller takes charge of reporting, so the
                // error is not logged here. It is rethrown in every case.
                if (!info.HandleException)
                    LogManager.LogSilentError(ex, true);

                throw;
            }
        }

        /// <summary>
        /// Insert a log
        /// </summary>
        /// <param name="info">Log info</param>
        protected override void InsertLog(LogAdministrationAuditInfo info)
        {
            // Records an administration audit entry as a connection log row with no connection
            // fields, typed by info.LogMessage. Returns early when offline or when info is null.
            if (OfflineManager.IsOffline)
                return;

            if (info == null)
                return;

            // A non-empty Name is appended in brackets, so Message "Vault deleted" with Name
            // "Sales" is stored as "Vault deleted[Sales]".
            var name = !string.IsNullOrEmpty(info.Name) ? $"[{info.Name}]" : string.Empty;

            // All connection-related values are NULL and IsPrivate is false, since an audit entry
            // has no connection. The order still follows InsertSql, column for column.
            IDbDataParameter[] parameters = new[] {
                    DataSource.CreateParameter("@ID",Guid.NewGuid()),
                    DataSource.CreateParameter("@Username",ToDBString(SecurityManager.CurrentWindowsUserName, 84) ),
                    DataSource.CreateParameter("@MachineName",ToDBString(Environment.MachineName, 84) ),
                    DataSource.CreateParameter("@Message",ToDBString($"{info.Message}{name}", 0) ),
                    DataSource.CreateParameter("@MessageType",info.LogMessage),
                    DataSource.CreateParameter("@ConnectionName",DBNull.Value ),
                    DataSource.CreateParameter("@ConnectionTypeName",DBNull.Value ),
                    DataSource.CreateParameter("@ConnectionID",DBNull.Value ),
                    DataSource.CreateParameter("@StartDateTime",info.StartDateTime ),
                    DataSource.CreateParameter("@EndDateTime",DBNull.Value ),
                    DataSource.CreateParameter("@StartDateTimeUTC",info.StartDateTimeUtc ),
                    DataSource.CreateParameter("@EndDateTimeUTC",DBNull.Value ),
                    DataSource.CreateParameter("@GroupName",DBNull.Value ),
                    DataSource.CreateParameter("@Comment",ToDBString(info.Comment, 0) ),
                    DataSource.CreateParameter("@LoggedUserName",ToDBString(SecurityManager.CurrentLoggedUserName, 84) ),

                    DataSource.CreateParameter("@ConnectionUserName",DBNull.Value ),
                    DataSource.CreateParameter("@Prompt",DBNull.Value ),
                    DataSource.CreateParameter("@SecurityGroup",DBNull.Value),
                    DataSource.CreateParameter("@TransferedByte",DBNull.Value),
                    DataSource.CreateParameter("@HostName",DBNull.Value),

                    DataSource.CreateParameter("@UserInfoID",ToDBString(SecurityManager.UserInfoID) ),
                    DataSource.CreateParameter("@SupportClose",false),
                    DataSource.CreateParameter("@CloseMode",DBNull.Value),
                    DataSource.CreateParameter("@OpenMode",DBNull.Value),
                    DataSource.CreateParameter("@TunnelHost",DBNull.Value),

                    DataSource.CreateParameter("@Application",ToDBString(ApplicationManager.Current.ClientApplication.ToString(), 46) ),
                    DataSource.CreateParameter("@Version",ToDBString(ApplicationManager.Version, 46) ),
                    DataSource.CreateParameter("@IsEmbedded",DBNull.Value ),
                    DataSource.CreateParameter("@RepositoryID",ToDBGuid(info.RepositoryID)),
                    DataSource.CreateParameter("@TicketNumber",DBNull.Value ),
                    DataSource.CreateParameter("@CreationDate",DateTime.UtcNow ),
                    DataSource.CreateParameter("@IsPrivate",false ),
                    };

            try
            {
                var sql = string.Format(InsertSql, DataSource.SQLTablePrefix);
                DataSource.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                if (!info.HandleException)
                    LogManager.LogSilentError(ex, true);

                throw;
            }
        }

        /// <summary>
        /// Insert a log
        /// </summary>
        /// <param name="info">Log info</param>
        /// <param name="connectionLogMessage">Log message type</param>
        protected override void InsertLog(LogConnectionInfo info, ConnectionLogMessage connectionLogMessage)
        {
            // Generic connection log insert whose MessageType comes from the caller, with start
            // and end times both taken from info. Returns early when offline or when info is null.
            if (OfflineManager.IsOffline)
                return;

            if (info == null)
                return;

            var c = info.Connection;
            var securityGroup = LogSubDataSource.GetSecurityGroup(c);

            // ID is a new Guid, so rows written here cannot be updated later by
            // LogConnectionClosed, which matches on a caller-supplied ResultID.
            IDbDataParameter[] parameters = new[] {
                DataSource.CreateParameter("@ID",Guid.NewGuid()),
                DataSource.CreateParameter("@Username",ToDBString(SecurityManager.CurrentWindowsUserName, 84) ),
                DataSource.CreateParameter("@MachineName",ToDBString(Environment.MachineName, 84) ),
                DataSource.CreateParameter("@Message",ToDBString(info.Message, 0) ),
                DataSource.CreateParameter("@MessageType",connectionLogMessage),
                DataSource.CreateParameter("@ConnectionName",ToDBString(LogSubDataSource.GetConnectionName(c), 82) ),
                DataSource.CreateParameter("@ConnectionTypeName",ToDBString(c.ConnectionTypeName, 82) ),
                DataSource.CreateParameter("@ConnectionID",c.ID ),
                DataSource.CreateParameter("@StartDateTime",info.StartDateTime),
                DataSource.CreateParameter("@EndDateTime",info.EndDateTime ),
                DataSource.CreateParameter("@StartDateTimeUTC",info.StartDateTimeUtc ),
                DataSource.CreateParameter("@EndDateTimeUTC",info.EndDateTimeUtc ),
                DataSource.CreateParameter("@GroupName",ToDBString(LogSubDataSource.GetConnectionGroup(c), 0) ),
                DataSource.CreateParameter("@Comment",ToDBString(info.Comment, 0) ),
                DataSource.CreateParameter("@LoggedUserName",ToDBString(SecurityManager.CurrentLoggedUserName, 84) ),
                DataSource.CreateParameter("@ConnectionUserName",ToDBString(info.Connection.GetLogin(false), 84) ),
                DataSource.CreateParameter("@Prompt",info.Prompt ),
                DataSource.CreateParameter("@SecurityGroup",securityGroup),
                DataSource.CreateParameter("@TransferedByte",DBNull.Value),
                DataSource.CreateParameter("@HostName",DBNull.Value),
                DataSource.CreateParameter("@UserInfoID",ToDBString(SecurityManager.UserInfoID) ),  
                DataSource.CreateParameter("@SupportClose",false),
                DataSource.CreateParameter("@CloseMode",DBNull.Value),
                DataSource.CreateParameter("@OpenMode",DBNull.Value),
                DataSource.CreateParameter("@TunnelHost",ToDBString(c.HostExpanded, 84) ),
                DataSource.CreateParameter("@Application",ToDBString(ApplicationManager.Current.ClientApplication.ToString(), 46) ),
                DataSource.CreateParameter("@Version",ToDBString(ApplicationManager.Version, 46) ),
                DataSource.CreateParameter("@IsEmbedded",DBNull.Value ),
                DataSource.CreateParameter("@RepositoryID",ToDBGuid(info.RepositoryID)),
                DataSource.CreateParameter("@TicketNumber",info.TicketNumber),
                DataSource.CreateParameter("@CreationDate",DateTime.UtcNow ),
                DataSource.CreateParameter("@IsPrivate",c.IsPrivate ),
                };

            try
            {
                var sql = string.Format(InsertSql, DataSource.SQLTablePrefix);

                DataSource.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                if (!info.HandleException)
                    LogManager.LogSilentError(ex, true);

                throw;
            }
        }

        /// <summary>
        /// Insert a log
        /// </summary>
        /// <param name="info">Log info</param>
        protected override void InsertLog(LogVPNClosedInfo info)
        {
            // Writes a VPNClosed row carrying both start and end times from info. Otherwise it has
            // the same positional layout as the other connection inserts.
            if (OfflineManager.IsOffline)
                return;

            if (info == null)
                return;

            var c = info.Connection;
            object securityGroup = LogSubDataSource.GetSecurityGroup(c);

            IDbDataParameter[] parameters = new[] {
                DataSource.CreateParameter("@ID",Guid.NewGuid()),
                DataSource.CreateParameter("@Username",ToDBString(SecurityManager.CurrentWindowsUserName, 84) ),
                DataSource.CreateParameter("@MachineName",ToDBString(Environment.MachineName, 84) ),
                DataSource.CreateParameter("@Message",ToDBString(info.Message, 0) ),
                DataSource.CreateParameter("@MessageType",ConnectionLogMessage.VPNClosed ),
                DataSource.CreateParameter("@ConnectionName",ToDBString(LogSubDataSource.GetConnectionName(c), 82) ),
                DataSource.CreateParameter("@ConnectionTypeName",ToDBString(c.ConnectionTypeName, 82) ),
                DataSource.CreateParameter("@ConnectionID",c.ID ),
                DataSource.CreateParameter("@StartDateTime",info.StartDateTime ),
                DataSource.CreateParameter("@EndDateTime",info.EndDateTime ),
                DataSource.CreateParameter("@StartDateTimeUTC",info.StartDateTimeUtc ),
                DataSource.CreateParameter("@EndDateTimeUTC",info.EndDateTimeUtc ),
                DataSource.CreateParameter("@GroupName",ToDBString(LogSubDataSource.GetConnectionGroup(c), 0) ),
                DataSource.CreateParameter("@Comment",ToDBString(info.Comment, 0) ),
                DataSource.CreateParameter("@LoggedUserName",ToDBString(SecurityManager.CurrentLoggedUserName, 84) ),
                DataSource.CreateParameter("@ConnectionUserName",ToDBString(info.Connection.GetLogin(false), 84) ),
                DataSource.CreateParameter("@Prompt",DBNull.Value ),
                DataSource.CreateParameter("@SecurityGroup", securityGroup),
                DataSource.CreateParameter("@TransferedByte",DBNull.Value),
                DataSource.CreateParameter("@HostName",DBNull.Value),
                DataSource.CreateParameter("@UserInfoID",ToDBString(SecurityManager.UserInfoID) ),
                DataSource.CreateParameter("@SupportClose",false),
                DataSource.CreateParameter("@CloseMode",DBNull.Value),
                DataSource.CreateParameter("@OpenMode",DBNull.Value),
                DataSource.CreateParameter("@TunnelHost",ToDBString(c.HostExpanded, 84) ),
                DataSource.CreateParameter("@Application",ToDBString(ApplicationManager.Current.ClientApplication.ToString(), 46) ),
                DataSource.CreateParameter("@Version",ToDBString(ApplicationManager.Version, 46) ),
                DataSource.CreateParameter("@IsEmbedded",DBNull.Value ),
                DataSource.CreateParameter("@RepositoryID",ToDBGuid(info.RepositoryID)),
                DataSource.CreateParameter("@TicketNumber",DBNull.Value ),
                DataSource.CreateParameter("@CreationDate",DateTime.UtcNow ),
                DataSource.CreateParameter("@IsPrivate",c.IsPrivate ),
                };

            try
            {
                var sql = string.Format(InsertSql, DataSource.SQLTablePrefix);

                DataSource.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                if (!info.HandleException)
                    LogManager.LogSilentError(ex, true);

                throw;
            }
        }

        /// <summary>
        /// Insert a log
        /// </summary>
        /// <param name="info">Log info</param>
        protected override void InsertLog(LogVPNOpenedInfo info)
        {
            // Writes a VPNOpened row. The end times are NULL because the VPN is still open when
            // this is logged.
            if (OfflineManager.IsOffline)
                return;

            if (info == null)
                return;

            var c = info.Connection;
            object securityGroup = LogSubDataSource.GetSecurityGroup(c);

            IDbDataParameter[] parameters = new[] {
                DataSource.CreateParameter("@ID",Guid.NewGuid()),
                DataSource.CreateParameter("@Username",ToDBString(SecurityManager.CurrentWindowsUserName, 84) ),
                DataSource.CreateParameter("@MachineName",ToDBString(Environment.MachineName, 84) ),
                DataSource.CreateParameter("@Message",ToDBString(info.Message, 0) ),
                DataSource.CreateParameter("@MessageType",ConnectionLogMessage.VPNOpened ),
                DataSource.CreateParameter("@ConnectionName",ToDBString(LogSubDataSource.GetConnectionName(c), 82) ),
                DataSource.CreateParameter("@ConnectionTypeName",ToDBString(c.ConnectionTypeName, 82) ),
                DataSource.CreateParameter("@ConnectionID",c.ID ),
                DataSource.CreateParameter("@StartDateTime",info.StartDateTime ),
                DataSource.CreateParameter("@EndDateTime",DBNull.Value ),
                DataSource.CreateParameter("@StartDateTimeUTC",info.StartDateTimeUtc ),
                DataSource.CreateParameter("@EndDateTimeUTC",DBNull.Value ),
                DataSource.CreateParameter("@GroupName",ToDBString(LogSubDataSource.GetConnectionGroup(c), 0) ),
                DataSource.CreateParameter("@Comment",ToDBString(info.Comment, 0) ),
                DataSource.CreateParameter("@LoggedUserName",ToDBString(SecurityManager.CurrentLoggedUserName, 84) ),
                DataSource.CreateParameter("@ConnectionUserName",ToDBString(info.Connection.GetLogin(false), 84) ),
                DataSource.CreateParameter("@Prompt",DBNull.Value ),
                DataSource.CreateParameter("@SecurityGroup",securityGroup),
                DataSource.CreateParameter("@TransferedByte",DBNull.Value),
                DataSource.CreateParameter("@HostName",DBNull.Value),
                DataSource.CreateParameter("@UserInfoID",ToDBString(SecurityManager.UserInfoID) ),
                DataSource.CreateParameter("@SupportClose",false),
                DataSource.CreateParameter("@CloseMode",DBNull.Value),
                DataSource.CreateParameter("@OpenMode",DBNull.Value),
                DataSource.CreateParameter("@TunnelHost",ToDBString(c.HostExpanded, 84) ),
                DataSource.CreateParameter("@Application",ToDBString(ApplicationManager.Current.ClientApplication.ToString(), 46) ),
                DataSource.CreateParameter("@Version",ToDBString(ApplicationManager.Version, 46) ),
                DataSource.CreateParameter("@IsEmbedded",DBNull.Value ),
                DataSource.CreateParameter("@RepositoryID",ToDBGuid(info.RepositoryID)),
                DataSource.CreateParameter("@TicketNumber",DBNull.Value ),
                DataSource.CreateParameter("@CreationDate",DateTime.UtcNow ),
                DataSource.CreateParameter("@IsPrivate",c.IsPrivate ),
                };

            try
            {
                var sql = string.Format(InsertSql, DataSource.SQLTablePrefix);

                DataSource.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                if (!info.HandleException)
                    LogManager.LogSilentError(ex, true);

                throw;
            }
        }

        /// <summary>
        /// Insert a log
        /// </summary>
        /// <param name="info">Log info</param>
        protected override void InsertLog(LogConnectionOpenedInfo info)
        {
            // Writes the Opened-style row for a connection session. It returns early when offline,
            // when info is null or when info has no Connection.
            if (OfflineManager.IsOffline)
                return;

            if (info == null || info.Connection == null)
                return;

            var c = info.Connection;
            object securityGroup = LogSubDataSource.GetSecurityGroup(c);

            // ID is taken from info.ResultID rather than a new Guid. Passing the same ResultID to
            // LogConnectionClosed later updates this exact row. SupportClose, OpenMode and
            // IsEmbedded are the only ones of these values that come from info here, where the
            // other connection inserts write fixed values.
            IDbDataParameter[] parameters = new[] {
                DataSource.CreateParameter("@ID",info.ResultID),
                DataSource.CreateParameter("@Username",ToDBString(SecurityManager.CurrentWindowsUserName, 84) ),
                DataSource.CreateParameter("@MachineName",ToDBString(Environment.MachineName, 84) ),
                DataSource.CreateParameter("@Message",ToDBString(info.Message, 0) ),
                DataSource.CreateParameter("@MessageType",info.ConnectionLogMessage),
                DataSource.CreateParameter("@ConnectionName",ToDBString(LogSubDataSource.GetConnectionName(c), 82) ),
                DataSource.CreateParameter("@ConnectionTypeName",ToDBString(c.ConnectionTypeName, 82) ),
                DataSource.CreateParameter("@ConnectionID",c.ID ),
                DataSource.CreateParameter("@StartDateTime",info.StartDateTime),
                DataSource.CreateParameter("@EndDateTime",DBNull.Value ),
                DataSource.CreateParameter("@StartDateTimeUTC",info.StartDateTimeUtc ),
                DataSource.CreateParameter("@EndDateTimeUTC",DBNull.Value ),
                DataSource.CreateParameter("@GroupName",ToDBString(LogSubDataSource.GetConnectionGroup(c), 0) ),
                DataSource.CreateParameter("@Comment",ToDBString(info.Comment, 0) ),
                DataSource.CreateParameter("@LoggedUserName",ToDBString(SecurityManager.CurrentLoggedUserName, 84) ),
                DataSource.CreateParameter("@ConnectionUserName",ToDBString(info.ConnectionUserName, 84) ),
                DataSource.CreateParameter("@Prompt",ToDBString(info.Prompt, 0) ),
                DataSource.CreateParameter("@SecurityGroup", securityGroup),
                DataSource.CreateParameter("@TransferedByte",DBNull.Value),
                DataSource.CreateParameter("@HostName",DBNull.Value),
                DataSource.CreateParameter("@UserInfoID",ToDBString(SecurityManager.UserInfoID) ),
                DataSource.CreateParameter("@SupportClose",info.SupportClose),
                DataSource.CreateParameter("@CloseMode",DBNull.Value),
                DataSource.CreateParameter("@OpenMode",(int)info.OpenConnectionMode),
                DataSource.CreateParameter("@TunnelHost",ToDBString(c.HostExpanded, 84) ),
                DataSource.CreateParameter("@Application",ToDBString(ApplicationManager.Current.ClientApplication.ToString(), 46) ),
                DataSource.CreateParameter("@Version",ToDBString(ApplicationManager.Version, 46) ),
                DataSource.CreateParameter("@IsEmbedded",info.IsEmbedded ),
                DataSource.CreateParameter("@RepositoryID",ToDBGuid(info.RepositoryID)),
                DataSource.CreateParameter("@TicketNumber",info.TicketNumber),
                DataSource.CreateParameter("@CreationDate",DateTime.UtcNow ),
                DataSource.CreateParameter("@IsPrivate",c.IsPrivate ),
                };

            try
            {
                var sql = string.Format(InsertSql, DataSource.SQLTablePrefix);

                DataSource.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                if (!info.HandleException)
                    LogManager.LogSilentError(ex, true);

                throw;
            }
        }

        /// <summary>
        /// Returns an empty array for a null table. Otherwise it builds one LogMessageEntity per
        /// row, in row order, through FromDataRow.
        /// </summary>
        protected static LogMessageEntity[] ToLogMessageEntities(System.Data.DataTable dataTable)
        {
            if (dataTable == null)
                return new LogMessageEntity[0];

            List<LogMessageEntity> table = new List<LogMessageEntity>();
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                var info = new LogMessageEntity();
                info.FromDataRow(dataRow);
                table.Add(info);
            }
            return table.ToArray();
        }

        /// <summary>
        /// Same conversion for recording episodes: null gives an empty array, and each row is
        /// filled through SessionRecordingEpisodeEntity.FromDataRow.
        /// </summary>
        protected static SessionRecordingEpisodeEntity[] ToSessionRecordingEpisodeEntity(System.Data.DataTable dataTable)
        {
            if (dataTable == null)
                return new SessionRecordingEpisodeEntity[0];

            List<SessionRecordingEpisodeEntity> table = new List<SessionRecordingEpisodeEntity>();
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                var info = new SessionRecordingEpisodeEntity();
                info.FromDataRow(dataRow);
                table.Add(info);
            }
            return table.ToArray();
        }

        /// <summary>
        /// Add custom filter in the order in the WHERE
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="conditions"></param>
        /// <param name="dbDataParameters"></param>
        protected virtual void AddCustomWhereFilters(LogServerFilter filter, List<string> conditions, List<IDbDataParameter> dbDataParameters)
        {
            // Adds nothing when the filter has no RepositoryID, so server logs of every context
            // are returned. Overrides can replace this rule, since GetServerLogs calls it after
            // its own conditions.
            if (string.IsNullOrEmpty(filter.RepositoryID))
                return;

            // Keeps rows with no ContextID, rows of the default repository and rows of the
            // requested one. Named parameters use the ParameterNameDef prefix, and both are added
            // to the list in the same order.
            conditions.Add(string.Format(@"(l.ContextID is NULL OR l.ContextID = {0}DefaultRepositoryID OR l.ContextID = {0}RepositoryID)", DataSource.ParameterNameDef));
            dbDataParameters.Add(DataSource.CreateParameter("@DefaultRepositoryID", ConnectionDefinitionManager.DefaultRepositoryID));

            // The requested ID is converted with ToDBGuid. The whitespace fallback to the default
            // repository applies only to a value that is non-empty but blank, such as " ", because
            // empty or null values returned above.
            object repositoryId = SubDataSource.ToDBGuid( !string.IsNullOrWhiteSpace(filter.RepositoryID) ? filter.RepositoryID : ConnectionDefinitionManager.DefaultRepositoryID.ToString() );
            dbDataParameters.Add(DataSource.CreateParameter("@RepositoryID", repositoryId));
        }
    }
}
