using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        /// <summary>
        /// Returns false for a null connection, when no database connection can be created, or when
        /// any delete step throws; true only after the commit succeeds.
        /// </summary>
        public override bool DeleteConnection(Business.Connection connection)
        {
            if (connection == null)
                return false;

            using (var dbConnection = this.CreateDbConnection())
            {
                if (dbConnection is null)
                {
                    return false;
                }

                this.OpenConnection(dbConnection);

                var transaction = dbConnection.BeginTransaction();

                try
                {
                    Todo.DeleteTodos(connection, transaction);

                    DeleteConnection(connection, transaction);

                    //Clean attachment data.
                    Attachment.DeleteAttachments(connection, transaction);

                    transaction.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    // The exception is rolled back and logged rather than rethrown, so callers see
                    // only the false result.
                    this.Rollback(transaction);
                    LogManager.LogError(ex);
                }
            }

            return false;
        }

        /// <summary>
        /// Succeeds only when exactly one row is affected, so a history ID that matches nothing
        /// returns false.
        /// </summary>
        public override bool DeleteDataSourceSettingHistory(int historyId)
        {
            var sql = $@"DELETE FROM {SQLTablePrefix}DatasourceSettingHistory WHERE ID = @historyId";

            var parameters = new IDbDataParameter[] { this.CreateParameter("@historyId", historyId) };

            if (this.ExecuteNonQuery(sql, parameters) == 1)
            {
                return true;
            }

            return false;
        }

        public int ExecuteNonQuery(string sql)
        {
            // The cast to the parameter array type is needed because a bare null would also match
            // the overload taking an IDbTransaction, making the call ambiguous.
            return this.ExecuteNonQuery(sql, (IDbDataParameter[])null);
        }

        public int ExecuteNonQuery(string sql, IDbDataParameter[] parameters)
        {
            // -1 is the timeout value these overloads forward to CreateDbCommand when the caller
            // gives none.
            return this.ExecuteNonQuery(sql, parameters, -1);
        }

        public int ExecuteNonQuery(string sql, IDbDataParameter[] parameters, int commandTimeout)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbConnection = this.CreateDbConnection())
                {
                    // The connection is opened here and disposed when the using block ends, so
                    // each call gets its own short-lived connection.
                    this.OpenConnection(dbConnection);

                    using (var dbCommand = this.CreateDbCommand(sql, dbConnection, parameters, commandTimeout))
                    {
                        return dbCommand.ExecuteNonQuery();
                    }
                }
            }
        }

        public int ExecuteNonQuery(string sql, IDbTransaction dbTransaction)
        {
            // The null fills the parameter-array slot, which selects the transaction overload
            // below with its default timeout.
            return this.ExecuteNonQuery(sql, dbTransaction, null);
        }

        public int ExecuteNonQuery(string sql, IDbTransaction dbTransaction, IDbDataParameter[] parameters, int commandTimeout = -1)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                // Runs on the caller's transaction and does not commit it; committing or rolling
                // back is left to the caller.
                using (var dbCommand = this.CreateDbCommand(sql, dbTransaction, parameters, commandTimeout))
                {
                    return dbCommand.ExecuteNonQuery();
                }
            }
        }

        public int ExecuteNonQuery(string sql, IDbConnection dbConnection, IDbDataParameter[] parameters, int commandTimeout = -1)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbCommand = this.CreateDbCommand(sql, dbConnection, parameters, commandTimeout))
                {
                    return dbCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The reader depends on the caller's connection staying open while it is read.
        /// </summary>
        public virtual IDataReader ExecuteReader(string sql, IDbConnection dbConnection, IDbDataParameter[] parameters)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbCommand = this.CreateDbCommand(sql, dbConnection, parameters))
                {
                    return dbCommand.ExecuteReader();
                }
            }
        }

        public virtual IDataReader ExecuteReader(string sql, IDbTransaction dbTransaction, IDbDataParameter[] parameters = null)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbCommand = this.CreateDbCommand(sql, dbTransaction, parameters))
                {
                    return dbCommand.ExecuteReader();
                }
            }
        }

        /// <summary>
        /// The (T) cast unboxes, so T must match the provider's runtime type exactly: a COUNT that
        /// returns a long with T as int throws InvalidCastException.
        /// </summary>
        public T ExecuteScalar<T>(string sql, IDbTransaction dbTransaction, IDbDataParameter[] parameters)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbCommand = this.CreateDbCommand(sql, dbTransaction, parameters))
                {
                    T value = default;

                    var scalar = dbCommand.ExecuteScalar();

                    // An empty result (null) and a SQL NULL (DBNull) both leave the default of T,
                    // for example 0 for int or null for string.
                    if (scalar != null && scalar != DBNull.Value)
                    {
                        value = (T)scalar;
                    }

                    return value;
                }
            }
        }

        public T ExecuteScalar<T>(string sql)
        {
            // The cast picks the parameter-array overload, so the query runs on a new connection
            // with no parameters.
            return this.ExecuteScalar<T>(sql, (IDbDataParameter[])null);
        }

        /// <summary>
        /// Virtual, so a derived data source can replace how scalars are read on a fresh
        /// connection.
        /// </summary>
        public virtual T ExecuteScalar<T>(string sql, IDbDataParameter[] parameters)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbConnection = this.CreateDbConnection())
                {
                    this.OpenConnection(dbConnection);

                    using (var dbCommand = this.CreateDbCommand(sql, dbConnection, parameters))
                    {
                        T value = default;

                        var scalar = dbCommand.ExecuteScalar();

                        if (scalar != null && scalar != DBNull.Value)
                        {
                            value = (T)scalar;
                        }

                        return value;
                    }
                }
            }
        }

        public T ExecuteScalar<T>(string sql, IDbConnection dbConnection, IDbDataParameter[] parameters)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbCommand = this.CreateDbCommand(sql, dbConnection, parameters))
                {
                    T value = default;

                    var scalar = dbCommand.ExecuteScalar();

                    if (scalar != null && scalar != DBNull.Value)
                    {
                        value = (T)scalar;
                    }

                    return value;
                }
            }
        }

        /// <summary>
        /// Unlike the generic versions, this one converts instead of unboxing, so a long 42 or a
        /// decimal 42 both come back as the int 42.
        /// </summary>
        public int ExecuteScalar(string sql, IDbTransaction dbTransaction, IDbDataParameter[] parameters)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbCommand = this.CreateDbCommand(sql, dbTransaction, parameters))
                {
                    var value = 0;

                    var scalar = dbCommand.ExecuteScalar();

                    // Only DBNull is checked here, but a null result from an empty row set still
                    // yields 0, because Convert.ToInt32(null) returns 0.
                    if (scalar != DBNull.Value)
                    {
                        value = Convert.ToInt32(scalar);
                    }

                    return value;
                }
            }
        }

        /// <summary>
        /// Same conversion rules as the transaction overload above, but the query runs on a
        /// connection this method opens and disposes.
        /// </summary>
        public int ExecuteScalar(string sql, IDbDataParameter[] parameters)
        {
            using (var debug = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbConnection = this.CreateDbConnection())
                {
                    this.OpenConnection(dbConnection);

                    using (var dbCommand = this.CreateDbCommand(sql, dbConnection, parameters))
                    {
                        var value = 0;

                        var scalar = dbCommand.ExecuteScalar();

                        if (scalar != DBNull.Value)
                        {
                            value = Convert.ToInt32(scalar);
                        }

                        return value;
                    }
                }
            }
        }
    }
}
