/*
 * Keeps per-connection state rows (check-outs, edit locks and closed markers) in a ConnectionState
 * table, reached through the parent DatabaseConnectionDataSource. Each public operation first runs
 * the same guards: the support flag, the AllowConnectionStates setting and the offline flag. If
 * any guard fails it returns false or null without touching the database. New states are inserted
 * with a fresh Guid and the current repository, user, machine and UTC creation time, and states
 * are released by deleting rows by connection and state through SetState. Reads build their SQL
 * with the data source's table prefix and row-limit fragments, then map reader columns by ordinal
 * position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Daldevel.RemoteDesktopManager.Business.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class DatabaseStateSubDataSource : StateSubDataSource
    {
        /// <summary>
        /// Resolves to null when Parent is any type other than DatabaseConnectionDataSource,
        /// because of the as cast.
        /// </summary>
        private DatabaseConnectionDataSource DataSource => Parent as DatabaseConnectionDataSource;

        /// <summary>
        /// Ends a check-out by deleting the connection's CheckOut rows through SetState, so it
        /// returns true only when at least one such row existed.
        /// </summary>
        public override bool CheckIn(Guid connectionID)
        {
            if (!IsSupported)
                return false;

            return SetState(connectionID, ConnectionStateType.CheckOut);
        }

        public override bool CheckOut(Connection connection, string comment, DateTime? expirationDate)
        {
            if (!IsSupported)
                return false;

            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
                return false;

            if (OfflineManager.IsOffline)
                return false;

            if (connection == null)
                return false;

            if (connection.ID == Guid.Empty)
                return false;

            // CheckOutExists filters only by connection and CheckOut state, not by repository, so
            // an existing check-out anywhere makes this call refuse with false instead of adding a
            // second row.
            if (CheckOutExists(connection.ID))
                return false;

            IDbDataParameter[] dps = new IDbDataParameter[]
            {
                DataSource.CreateParameter("Guid", Guid.NewGuid()),
                DataSource.CreateParameter("ConnectionID", connection.ID),
                DataSource.CreateParameter("RepositoryID", RepositoryManager.RepositoryID),
                DataSource.CreateParameter("UserInfoID", SecurityManager.UserInfoID),
                DataSource.CreateParameter("State", ConnectionStateType.CheckOut),
                DataSource.CreateParameter("Comment", comment),
                DataSource.CreateParameter("ExpirationDate", expirationDate),
                DataSource.CreateParameter("MachineName", EnvironmentUtils.MachineName),
                DataSource.CreateParameter("CreationDate", DateTime.UtcNow),
                DataSource.CreateParameter("CreationUsername", SecurityManager.CurrentWindowsUserName),
                DataSource.CreateParameter("CreationLoggedUserName", SecurityManager.CurrentLoggedUserName),

            };

            // INSERT ... SELECT over parameters inserts exactly one row; the method reports true
            // after execution without checking the affected count, and database errors propagate
            // to the caller.
            string sql = String.Format("INSERT INTO {0}ConnectionState(Guid, ConnectionID, RepositoryID, UserInfoID, State, Comment, ExpirationDate, MachineName, CreationDate, CreationUsername, CreationLoggedUserName) SELECT @Guid, @ConnectionID, @RepositoryID, @UserInfoID, @State, @Comment, @ExpirationDate, @MachineName, @CreationDate, @CreationUsername, @CreationLoggedUserName", DataSource.SQLTablePrefix);
            DataSource.ExecuteNonQuery(sql, dps);
            return true;
        }

        public override bool DeleteAllStatesFromConnection(Guid connectionID)
        {
            if (!IsSupported)
                return false;

            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
                return false;

            if (OfflineManager.IsOffline)
                return false;

            if (connectionID == Guid.Empty)
                return false;

            if (this.DataSource == null)
                return false;

            IDbDataParameter[] dps = new IDbDataParameter[]
            {
                DataSource.CreateParameter("ConnectionID", connectionID),
            };
            // Removes every state row for the connection regardless of state or repository, and
            // returns true only if the DELETE affected at least one row.
            return DataSource.ExecuteNonQuery(String.Format("DELETE {0}ConnectionState WHERE ConnectionID = @ConnectionID", DataSource.SQLTablePrefix), dps) > 0;
        }

        public override ConnectionStateInformation[] GetAllConnectionStates()
        {
            if (!IsSupported)
                return null;

            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
                return null;

            if (OfflineManager.IsOffline)
                return null;

            // Created before the try block so rows already read survive an exception and are still
            // returned.
            List<ConnectionStateInformation> result = new List<ConnectionStateInformation>();

            IDbDataParameter[] dps = new IDbDataParameter[] { DataSource.CreateParameter("RepositoryID", RepositoryManager.RepositoryID) };

            try
            {
                using (var conn = DataSource.CreateDbConnection())
                {
                    DataSource.OpenConnection(conn);

                    // Purges rows of every repository whose CreationDate is more than 303 days old
                    // (30*10+3, negated for date-add), on the same open connection, before
                    // reading. Only format index {2}, the date-add expression, appears in the
                    // text; {1} is still passed as an argument.
                    string sql = String.Format("DELETE {0}ConnectionState WHERE CreationDate < {2}", DataSource.SQLTablePrefix, DataSource.SQLSFN_FirstDateTimeArgument_GetDate, DataSource.SQLGetDateAdd("d", -(30*10+3), DataSource.SQLSFN_FirstDateTimeArgument_GetDate));
                    DataSource.ExecuteNonQuery(sql, conn);
                    
                    // Reads only the current repository's rows; WITH(NOLOCK) is the SQL Server
                    // hint that reads without waiting on writers' locks and can return uncommitted
                    // rows.
                    using (var reader = DataSource.ExecuteReader(String.Format("SELECT CS.ConnectionID, CS.UserInfoID, CS.State, CS.ExpirationDate, CS.MachineName FROM {0}ConnectionState CS WITH(NOLOCK) WHERE RepositoryID = @RepositoryID", DataSource.SQLTablePrefix), conn, dps))
                    {
                        while (reader.Read())
                        {
                            ConnectionStateInformation cs = new ConnectionStateInformation()
                            {
                                ConnectionID = reader.ReadGuid(0),
                                UserID = reader.ReadGuid(1),
                                State = reader.ReadEnum<ConnectionStateType>(2),
                                ExpirationDate = reader.ReadNullableDateTime(3),
                                MachineName = reader.ReadString(4),
                            };

                            result.Add(cs);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one in the purge, is logged at debug level and the array
                // of rows read so far is returned, so once the guards pass the caller gets an
                // empty or partial array rather than null.
                LogManager.LogDebug(ex);
            }

            return result.ToArray();
        }

        /// <summary>
        /// The connection ID arrives as a string and is bound as-is; canRetry limits the method to
        /// one retry after a database failure.
        /// </summary>
        public override ConnectionStateInformationDetail GetCheckOut(string connectionID, bool canRetry = true)
        {
            if (!IsSupported)
                return null;

            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
                return null;

            if (OfflineManager.IsOffline)
                return null;

            if (string.IsNullOrEmpty(connectionID))
                return null;

            string sql = @"SELECT --- START COLUMNS ConnectionState

CS.Guid,
CS.RepositoryID,
CS.UserInfoID,
CS.ConnectionID,
CS.State,
CS.Comment,
CS.CreationDate,
CS.CreationUsername,
CS.CreationLoggedUserName,
CS.ExpirationDate,
CS.MachineName

 --- END COLUMNS

FROM {0}ConnectionState CS WITH(NOLOCK) WHERE ConnectionID = @ConnectionID AND State = @State AND CreationDate <= @CreationDate";

            // CreationDate is the current UTC time and the query keeps rows created at or before
            // it.
            IDbDataParameter[] dps = new IDbDataParameter[]
            {
                DataSource.CreateParameter("ConnectionID", connectionID),
                DataSource.CreateParameter("State", ConnectionStateType.CheckOut),
                DataSource.CreateParameter("CreationDate", DateTime.UtcNow),
            };

            // The column markers are replaced with the data source's one-row select-top fragments,
            // limiting the result to a single CheckOut row; with no ORDER BY, the database decides
            // which row that is when several match.
            sql = sql.Replace("--- START COLUMNS ConnectionState", DataSource.SQLSelectTopStart(1)).Replace("--- END COLUMNS", DataSource.SQLSelectTopEnd(1));

            try
            {
                using (var conn = DataSource.CreateDbConnection())
                {
                    DataSource.OpenConnection(conn);

                    using (var reader = DataSource.ExecuteReader(String.Format(sql, DataSource.SQLTablePrefix), conn, dps))
                    {
                        if (reader.Read())
                        {
                            try
                            {
                                // Ordinals follow the SELECT list: 0 is the row Guid (not read), 1
                                // RepositoryID, 2 UserInfoID, 3 ConnectionID, 4 State, and so on
                                // up to 10 MachineName.
                                return new ConnectionStateInformationDetail()
                                {
                                    ConnectionID = reader.ReadGuid(3),
                                    RepositoryID = reader.ReadGuid(1),
                                    UserID = reader.ReadGuid(2),
                                    State = reader.ReadEnum<ConnectionStateType>(4),
                                    Comment = reader.ReadString(5),
                                    ExpirationDate = reader.ReadNullableDateTime(9),
                                    MachineName = reader.ReadString(10),
                                    CreationDate = reader.ReadDateTime(6),
                                    CreationUsername = reader.ReadString(7),
                                    CreationLoggedUserName = reader.ReadString(8),
                                };
                            }catch(Exception e)
                            {
                                // A mapping failure is logged at debug level and falls through to
                                // return null; because it is caught here, it never reaches the
                                // outer handler and so never triggers a retry.
                                LogManager.LogDebug(e);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Connection or query failures are logged and retried once with canRetry set to
                // false, so there are at most two attempts; a second failure ends in the final
                // return null.
                LogManager.LogError(ex);

                if (canRetry)
                {
                    LogManager.LogError("GetCheckOut retry");
                    return GetCheckOut(connectionID, false);
                }
            }
            
            return null;
        }

        public override ConnectionStateInformationDetail GetLockEdit(string connectionID)
        {
            if (!IsSupported)
                return null;

            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
                return null;

            if (OfflineManager.IsOffline)
                return null;

            if (string.IsNullOrEmpty(connectionID))
                return null;

           
            // Filters to the current repository and orders by CreationDate, so with the one-row
            // limit the result is the oldest LockEdit row for the connection.
            string sql = "SELECT --- START COLUMNS ConnectionState CS.ConnectionID, CS.UserInfoID, CS.RepositoryID, CS.State, CS.MachineName, CS.CreationDate, CS.CreationUsername, CS.CreationLoggedUserName --- END COLUMNS FROM {0}ConnectionState CS WHERE ConnectionID = @ConnectionID AND CS.RepositoryID = @RepositoryID AND State = @State ORDER BY CreationDate;";


            IDbDataParameter[] dps = new IDbDataParameter[]
            {
                DataSource.CreateParameter("ConnectionID", connectionID),
                DataSource.CreateParameter("RepositoryID", RepositoryManager.RepositoryID),
                DataSource.CreateParameter("State", ConnectionStateType.LockEdit),
                DataSource.CreateParameter("CreationDate", DateTime.UtcNow),
            };

            sql = sql.Replace("--- START COLUMNS ConnectionState", DataSource.SQLSelectTopStart(1)).Replace("--- END COLUMNS", DataSource.SQLSelectTopEnd(1));

            // No try surrounds the database work here, so connection and query exceptions
            // propagate to the caller; only the mapping step below is guarded.
            using (var conn = DataSource.CreateDbConnection())
            {

                DataSource.OpenConnection(conn);
                using (var reader = DataSource.ExecuteReader(String.Format(sql, DataSource.SQLTablePrefix), conn, dps))
                {
                    // When no LockEdit row matches, the reader yields nothing and the method
                    // returns null, the same value the guards return.
                    if (reader.Read())
                    {
                        try
                        {
                            return new ConnectionStateInformationDetail()
                            {
                                ConnectionID = reader.ReadGuid(0),
                                RepositoryID = reader.ReadGuid(2),
                                UserID = reader.ReadGuid(1),
                                State = reader.ReadEnum<ConnectionStateType>(3),
                                MachineName = reader.ReadString(4),
                                CreationDate = reader.ReadDateTime(5),
                                CreationUsername = reader.ReadString(6),
                                CreationLoggedUserName = reader.ReadString(7),
                            };
                        }catch(Exception e)
                        {
                            LogManager.LogDebug(e);
                        }
                    }
                }
            }

            return null;
        }

        public override bool LockEdit(Connection connection)
        {

            if (!IsSupported)
                return false;

            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
                return false;

            if (OfflineManager.IsOffline)
                return false;

            if (connection == null)
                return false;

            if (connection.ID == Guid.Empty)
                return false;

            // Only a VirtualGroup connection whose GroupDetails report IsVirtual is refused; other
            // group types and connections are locked normally.
            if (connection.ConnectionType == ConnectionType.VirtualGroup)
            {
                if (connection.GroupDetails.IsVirtual)
                    return false;
            }

            // ExpirationDate is computed from this single reading, so a lock created at 10:00 UTC
            // expires at 10:30; CreationDate takes its own UtcNow reading.
            var date = DateTime.UtcNow;

            IDbDataParameter[] dps = new IDbDataParameter[]
            {
                DataSource.CreateParameter("Guid", Guid.NewGuid()),
                DataSource.CreateParameter("ConnectionID", connection.ID),
                DataSource.CreateParameter("RepositoryID", RepositoryManager.RepositoryID),
                DataSource.CreateParameter("UserInfoID", SecurityManager.UserInfoID),
                DataSource.CreateParameter("State", ConnectionStateType.LockEdit),
                DataSource.CreateParameter("ExpirationDate", date.AddMinutes(30)), //Lock Expire after 30 minutes
                DataSource.CreateParameter("MachineName", EnvironmentUtils.MachineName),
                DataSource.CreateParameter("CreationDate", DateTime.UtcNow),
                DataSource.CreateParameter("CreationUsername", SecurityManager.CurrentWindowsUserName),
                DataSource.CreateParameter("CreationLoggedUserName", SecurityManager.CurrentLoggedUserName),

            };

            try
            {
                string sql = String.Format("INSERT INTO {0}ConnectionState(Guid, ConnectionID, RepositoryID, UserInfoID, State, ExpirationDate, MachineName, CreationDate, CreationUsername, CreationLoggedUserName) SELECT @Guid, @ConnectionID, @RepositoryID, @UserInfoID, @State, @ExpirationDate, @MachineName, @CreationDate, @CreationUsername, @CreationLoggedUserName", DataSource.SQLTablePrefix);
                DataSource.ExecuteNonQuery(sql, dps);
            }
            catch (SqlException ex)
            {
                // SQL Server errors 2627 and 2601 are duplicate-key violations of a unique
                // constraint or index; they are reported as success, as if the lock already
                // existed. Any other SqlException is rethrown, and non-SQL exceptions propagate
                // unchanged.
                if ((ex.Number == 2627 || ex.Number == 2601) == false)
                    throw;

                return true;
            }

            return true;
        }

        public override bool MarkAsClosed(Guid connectionID)
        {
            if (!IsSupported)
                return false;

            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
                return false;

            if (OfflineManager.IsOffline)
                return false;

            if (connectionID == Guid.Empty)
                return false;

            IDbDataParameter[] dps = new IDbDataParameter[]
            {
                DataSource.CreateParameter("ConnectionID", connectionID),
                DataSource.CreateParameter("State", ConnectionStateType.Closed),
                DataSource.CreateParameter("UserInfoID", SecurityManager.UserInfoID),
                DataSource.CreateParameter("MachineName", EnvironmentUtils.MachineName),
            };

            // Rewrites every row of the connection, whatever its current state or repository, to
            // Closed and stamps the current user and machine; the method returns true even when no
            // row matched.
            DataSource.ExecuteNonQuery(String.Format("UPDATE {0}ConnectionState SET State=@State, UserInfoID=@UserInfoID, MachineName=@MachineName WHERE ConnectionID = @ConnectionID", DataSource.SQLTablePrefix), dps);

            return true;
        }

        /// <summary>
        /// Deletes the connection's Closed rows through SetState; true only when at least one was
        /// removed.
        /// </summary>
        public override bool MarkAsClosedRunnings(Guid connectionID)
        {
            if (!IsSupported)
                return false;

            return SetState(connectionID, ConnectionStateType.Closed);
        }

        /// <summary>
        /// Deletes the connection's LockEdit rows in every repository and for every user, not only
        /// the caller's own lock.
        /// </summary>
        public override bool ReleaseLockEdit(Guid connectionID)
        {
            if (!IsSupported)
                return false;

            return SetState(connectionID, ConnectionStateType.LockEdit);
        }


        /// <summary>
        /// Virtual so derived data sources can change how an existing check-out is detected;
        /// CheckOut relies on it to refuse duplicates.
        /// </summary>
        protected virtual bool CheckOutExists(Guid connectionID)
        {
            if (!IsSupported)
                return false;

            if (connectionID == Guid.Empty)
                return false;

            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
                return false;

            if (OfflineManager.IsOffline)
                return false;

            IDbDataParameter[] dps = new IDbDataParameter[]
            {
                DataSource.CreateParameter("ConnectionID", connectionID),
                DataSource.CreateParameter("State", ConnectionStateType.CheckOut),
            };
            // TOP 1 is written literally here rather than through the row-limit helpers; a
            // non-null scalar, meaning at least one CheckOut row for the connection, counts as an
            // existing check-out.
            var checkoutGuid = DataSource.ExecuteScalar<object>(String.Format("SELECT TOP 1 Guid FROM {0}ConnectionState WITH(NOLOCK) WHERE ConnectionID = @ConnectionID AND State = @State", DataSource.SQLTablePrefix), dps);

            return checkoutGuid != null;
        }

        /// <summary>
        /// Despite its name, it deletes rows for the connection in the given state rather than
        /// updating them. It returns false when a guard fails, and otherwise true only if the
        /// DELETE removed at least one row; for example, CheckIn passes CheckOut and
        /// ReleaseLockEdit passes LockEdit.
        /// </summary>
        private bool SetState(Guid connectionID, ConnectionStateType state)
        {
            if (!IsSupported)
                return false;

            if (!DataSource.Engine.DataSourceSettings.AllowConnectionStates)
                return false;

            if (OfflineManager.IsOffline)
                return false;

            if (connectionID == Guid.Empty)
                return false;

            if (this.DataSource == null)
                return false;

            IDbDataParameter[] dps = new IDbDataParameter[]
            {
                DataSource.CreateParameter("ConnectionID", connectionID),
                DataSource.CreateParameter("State", state),
            };
            return DataSource.ExecuteNonQuery(String.Format("DELETE {0}ConnectionState WHERE ConnectionID = @ConnectionID AND State = @State", DataSource.SQLTablePrefix), dps) > 0;
        }
    }
}
