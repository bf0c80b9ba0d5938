/*
 * Writes connections and data source settings to a database-backed data source. Each public save
 * method creates a connection, opens it, begins a transaction, and hands the work to a
 * transactional SaveConnections or SaveDataSourceSettings overload before committing. On failure,
 * Rollback undoes the transaction and swallows any error of its own, and the original error is
 * shown to the user instead of being rethrown. The transactional SaveConnections chooses insert or
 * update for each connection by checking inside the same transaction, then passes the whole list
 * to AfterConnectionsSaved. The class also forwards log calls, detects offline cache changes and
 * resets cached credentials.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        #region Methods.Public

        /// <summary>
        /// Acts only when the user name is editable. It creates a database connection, whose return
        /// value is not used here, and then applies the cached ConnectionUserName as the user.
        /// </summary>
        public override void PrepareGetUserEditable()
        {
            if (this.UserNameEditable)
            {
                this.CreateDbConnection();
                this.SetUser(this.ConnectionUserName);
            }
        }

        /// <summary>
        /// These logging methods pass straight through to LogManager, so callers that hold only
        /// this data source can still log.
        /// </summary>
        public void LogDebug(System.Exception ex)
        {
            LogManager.LogDebug(ex);
        }

        public void LogDebug(string message)
        {
            LogManager.LogDebug(message);
        }

        public void LogInfo(string message)
        {
            LogManager.LogInfo(message);
        }

        public void LogSilentError(string message)
        {
            LogManager.LogSilentError(message);
        }

        public void LogSilentError(System.Exception ex)
        {
            LogManager.LogSilentError(ex);
        }

        /// <summary>
        /// Runs after the base comparison. The first difference in DB login user name, password or
        /// advanced parameters marks the cache dirty and returns, so later fields are skipped. This
        /// code never sets the flag back to false. If original is not a
        /// DatabaseConnectionDataSource, only the base result counts.
        /// </summary>
        public override void OfflineCacheDirty(BaseConnectionDataSource original)
        {
            base.OfflineCacheDirty(original);

            if (original is DatabaseConnectionDataSource origin)
            {
                if (!OriginalCompare(origin.DBLoginUserName, this.DBLoginUserName))
                {
                    IsOfflineCacheDirty = true;
                    return;
                }

                if (!OriginalCompare(origin.DBLoginPassword, this.DBLoginPassword))
                {
                    IsOfflineCacheDirty = true;
                    return;
                }

                if (!OriginalCompare(origin.AdvancedParameters, this.AdvancedParameters))
                {
                    IsOfflineCacheDirty = true;
                    return;
                }
            }
        }

        /// <summary>
        /// A null connection returns without touching IsReady. Only a Closed connection is opened;
        /// a connection in any other state is left as it is, yet IsReady is still set to true.
        /// </summary>
        public virtual void OpenConnection(IDbConnection dbConnection)
        {
            if (dbConnection == null) return;

            if (dbConnection.State == ConnectionState.Closed)
            {
                dbConnection.Open();
            }

            this.IsReady = true;
        }

        /// <summary>
        /// Each "?" in the SQL is replaced, one call at a time in parameter order, by that
        /// parameter's name. The timeout is only ever raised: with CommandTimeout 60, a command at
        /// 30 becomes 60, a command at 120 stays 120, and a value of 0 or less changes nothing.
        /// </summary>
        public virtual void PrepareDbCommand(IDbCommand dbCommand)
        {
            var sql = dbCommand.CommandText;

            foreach (IDbDataParameter parameter in dbCommand.Parameters)
            {
                sql = StringUtils.ReplaceFirst(sql, "?", parameter.ParameterName);
            }

            dbCommand.CommandText = sql;

            if (this.CommandTimeout > 0 && this.CommandTimeout > dbCommand.CommandTimeout)
            {
                dbCommand.CommandTimeout = this.CommandTimeout;
            }
        }

        /// <summary>
        /// Connections and, when given and supported, settings are saved in one transaction, so
        /// either both commit or neither does. The result of the inner SaveConnections is ignored.
        /// The method returns false if no connection can be made, or after a rollback and an error
        /// box.
        /// </summary>
        public override bool ReSaveConnections(Connection[] connections, DataSourceSettings dataSourceSettings)
        {
            using var connection = this.CreateDbConnection();

            if (connection == null)
            {
                return false;
            }

            this.OpenConnection(connection);

            using var transaction = connection.BeginTransaction();

            try
            {
                SaveConnections(connections, transaction, Engine.SecurityProvider);

                if (dataSourceSettings != null && this.SupportStoredDataSourceSettings)
                {
                    SaveDataSourceSettings(dataSourceSettings, transaction);
                }

                transaction.Commit();
                return true;
            }
            catch (System.Exception ex)
            {
                this.Rollback(transaction);
                MessageBoxHelper.ShowErrorMessage(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Empty hook that derived data sources can override.
        /// </summary>
        public virtual void ResetCacheIDSQL()
        {
            return;
        }

        /// <summary>
        /// Empty hook that derived data sources can override.
        /// </summary>
        public virtual void ResetConnectionHistorySQL()
        {
            return;
        }

        /// <summary>
        /// Clears every cached credential field, then resets the session identity keyed by this
        /// data source's ID and logs it off.
        /// </summary>
        public override void ResetCredentialCache(bool clearAuthContext = true)
        {
            this.ConnectionPassword = StringUtils.EmptySecureString;
            this.ConnectionUserName = string.Empty;
            this.ConnectionDomain = string.Empty;
            this.ConnectionCacheID = string.Empty;

            SessionManager.ResetIdentity(this.ID.ToString());
            DataSourceAuthenticationManager.Logoff(this);
        }

        /// <summary>
        /// Any rollback error is swallowed so that callers go on to report the original exception.
        /// A null transaction does nothing.
        /// </summary>
        public void Rollback(IDbTransaction dbTransaction)
        {
            try
            {
                dbTransaction?.Rollback();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Returns a tri-state result. It is null for a null connection, a missing database
        /// connection, or an exception that was rolled back and shown. Otherwise it passes on the
        /// inner SaveConnections result, which is true when the connection already existed and was
        /// updated, and false when it was inserted, so false does not mean failure.
        /// </summary>
        public override bool? SaveConnection(Connection connection)
        {
            bool? isSavedSuccessful = false;

            using (var profiler = DebugStopwatchManager.Create(nameof(SaveConnection)))
            {
                if (connection == null)
                {
                    isSavedSuccessful = null;
                    return isSavedSuccessful;
                }

                using var connectionDb = this.CreateDbConnection();

                if (connectionDb == null)
                {
                    isSavedSuccessful = null;
                    return isSavedSuccessful;
                }

                this.OpenConnection(connectionDb);

                using var transaction = connectionDb.BeginTransaction();
                try
                {
                    var result = this.SaveConnections(new[] { connection }, transaction, Engine.SecurityProvider);

                    transaction.Commit();

                    isSavedSuccessful = result;
                }
                catch (System.Exception ex)
                {
                    this.Rollback(transaction);

                    LogManager.LogError(ex);
                    Managers.UIManager.ShowWarningMessage(ex.ToString());

                    isSavedSuccessful = null;
                }
            }

            return isSavedSuccessful;

        }

        /// <summary>
        /// With no current UserInfoID, an internal user info is created first. If that fails,
        /// nothing is saved. On success the current user is reloaded uncached and the content is
        /// kept in ConnectionOverrideManager. Both paths then persist the content.
        /// </summary>
        public override void SaveConnectionOverrides(string content)
        {
            if (!SecurityManager.UserInfoID.HasValue)
            {
                if (!Security.CreateInternalUserInfo())
                {
                    return;
                }

                SecurityManager.GetCurrentLoggedInUserNotCached(this);

                ConnectionOverrideManager.ConnectionUserOverridesSaverString = content;
            }

            this.SaveConnectionOverridesContent(content);
        }

        /// <summary>
        /// A null array or a missing database connection returns false. Unlike SaveConnection, any
        /// commit that succeeds returns true, whatever the inner result was.
        /// </summary>
        public override bool SaveConnections(Connection[] connections)
        {
            if (connections == null)
            {
                return false;
            }

            bool saveResult;

            using var connectionDb = this.CreateDbConnection();

            if (connectionDb == null)
            {
                return false;
            }

            this.OpenConnection(connectionDb);

            using var transaction = connectionDb.BeginTransaction();

            try
            {
                this.SaveConnections(connections, transaction, Engine.SecurityProvider);

                transaction.Commit();

                saveResult = true;
            }
            catch (Exception ex)
            {
                Rollback(transaction);
                LogManager.LogError(ex);
                Managers.UIManager.ShowWarningMessage(ex.ToString());
                saveResult = false;
            }

            return saveResult;
        }

        /// <summary>
        /// The input is turned into a list once, so it is enumerated a single time and the same
        /// list reaches AfterConnectionsSaved. A null sequence makes ToList throw. Exceptions are
        /// not caught here, so the caller's transaction handles rollback.
        /// </summary>
        public bool SaveConnections(IEnumerable<Connection> connections, IDbTransaction dbTransaction, ISecurityProvider provider, Guid? repositoryID = null)
        {
            var isSavedSuccessful = false;

            var connectionsAsList = connections.ToList();

            foreach (var connection in connectionsAsList)
            {
                var connectionExists = ConnectionExists(connection.ID, dbTransaction);

                // Groups also get their history row written before their own insert or update. The
                // existence flag is passed along so the history step knows which case applies.
                if (connection.ConnectionType == ConnectionType.Group)
                {
                    this.InsertOrUpdateConnectionHistory(connection, dbTransaction, repositoryID, connectionExists);
                }

                if (connectionExists)
                {
                    this.UpdateConnection(connection, dbTransaction, provider, repositoryID);
                }
                else
                {
                    this.InsertConnection(connection, dbTransaction, provider, repositoryID);
                }

                // The result becomes true once any connection already existed. For example, [new,
                // existing] gives false and then true, so the result is true. An empty input
                // returns false, but AfterConnectionsSaved still runs.
                isSavedSuccessful |= connectionExists;
            }

            this.AfterConnectionsSaved(connectionsAsList, dbTransaction);

            return isSavedSuccessful;
        }

        /// <summary>
        /// The serialized settings are always the first parameter. Without the all-session check,
        /// only the table prefix goes into the plain metadata statement. With the check, both logon
        /// names are added and the session statement also takes the session table name.
        /// </summary>
        public virtual void SaveDataSourceSettings(DataSourceSettings dataSourceSettings, IDbTransaction dbTransaction)
        {
            var parameters = new List<IDbDataParameter>();

            parameters.Add(this.CreateParameter("MetaData", SerializationManager.SaveObjectToString(dataSourceSettings)));

            if (!SessionManager.CheckAllSessionConnection)
            {
                this.ExecuteNonQuery(string.Format(SQL_UPDATE_METADATA_INSERT, SQLTablePrefix), dbTransaction, parameters.ToArray());
                return;
            }

            parameters.Add(this.CreateParameter("CurrentDSLogon", this.TruncateForDB(SecurityManager.CurrentLoggedUserName, 0)));
            parameters.Add(this.CreateParameter("CurrentWindowsLogon", this.TruncateForDB(SecurityManager.CurrentWindowsUserName, 0)));

            this.ExecuteNonQuery(string.Format(SQL_UPDATE_METADATA_INSERT_SESSION, this.SQLTablePrefix, this.DataSourceSessionTableName), dbTransaction, parameters.ToArray());
        }

        /// <summary>
        /// Uses the given connection string rather than the default one. A null connection returns
        /// silently. Errors are rolled back and shown as a warning, and callers get no success
        /// signal.
        /// </summary>
        public void SaveDataSourceSettings(DataSourceSettings dataSourceSettings, string connectionString)
        {
            using var connection = this.CreateDbConnection(connectionString);
            
            if (connection == null) return;

            this.OpenConnection(connection);

            using var transaction = connection.BeginTransaction();
            
            try
            {
                this.SaveDataSourceSettings(dataSourceSettings, transaction);

                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                this.Rollback(transaction);

                Managers.UIManager.ShowWarningMessage(ex.ToString());
            }
        }

        #endregion

    }
}
