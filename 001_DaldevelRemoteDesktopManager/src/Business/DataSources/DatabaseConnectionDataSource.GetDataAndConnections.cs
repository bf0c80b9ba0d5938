/*
 * Partial part of an abstract database-backed connection data source that runs SQL and reads the
 * stored connection list. Query helpers either open their own connection or use a connection or
 * transaction they are given. They build a command with CreateDbCommand, fill a DataSet through
 * CreateDbDataAdapter, and time the work with a DebugStopwatchManager stopwatch labelled with the
 * formatted SQL. GetConnections reads all connection rows while a connection is open, then sets
 * Repository and ConnectionCacheVersion, runs expiry validation, default private repository
 * handling and status updates, and either returns the list or switches repository and throws. The
 * multi-vault methods return empty arrays whenever SupportMultiVaultSearch is false.
 */
using System;
using System.Data;
using System.IO;
using System.Transactions;
using Daldevel.RemoteDesktopManager.Data.Dao;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Dto;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
	{
		/// <summary>
		/// Runs the command on the caller's connection without opening or closing it. A null result
		/// (no rows) converts to 0 through Convert.ToInt32, and a DBNull result leaves nbRecord at
		/// 0.
		/// </summary>
		public int ExecuteScalar(String sql, IDbConnection dbConnection, IDbDataParameter[] parameters)
		{
			int nbRecord = 0;

            using (var debugStopwatch = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbCommand = CreateDbCommand(sql, dbConnection, parameters, -1))
                {
                    var scalarValue = dbCommand.ExecuteScalar();
                    // Convert.ToInt32 throws on DBNull, so a NULL column value has to be filtered
                    // out before converting.
                    if (scalarValue != DBNull.Value)
                    {
                        nbRecord = Convert.ToInt32(scalarValue);
                    }
                }
            }
			
			return nbRecord;
		}

		/// <summary>
		/// Sends the whole script as one non-query with no parameters and returns whatever
		/// ExecuteNonQuery reports.
		/// </summary>
		public virtual int ExecuteScript(string script, IDbConnection dbConnection)
		{
			return ExecuteNonQuery(script, dbConnection, null);
		}

		public virtual int ExecuteScript(string script, IDbTransaction dbTransaction)
		{
			return ExecuteNonQuery(script, dbTransaction, null);		
		}

        /// <summary>
        /// GetData for sql command.
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataTable GetData(String sql, IDbDataParameter[] parameters = null)
        {
            // -1 asks for the default command timeout.
            return GetData(sql, parameters, -1);
        }

        public DataSet GetDataSet(string sql, IDbDataParameter[] parameters = null)
        {
            return GetDataSet(sql, parameters, -1);
        }

        /// <summary>
        /// Return the unique cache identifier for this data source
        /// Each time a connection list is generated, it will have an identifier to represent the current state
        /// </summary>
        /// <returns></returns>
        public override string GetConnectionCacheID()
        {
            string id = null;

            // A non-empty private vault cache ID wins when private vault mode is on and security
            // supports it. Otherwise the shared value stored in the Information table is used.
            if (PrivateVaultMode && IsSecuritySupported)
            {
                id = Security.GetPrivateConnectionCacheID();

                if (!string.IsNullOrEmpty(id))
                {
                    return id;
                }
            }

            // {0} is the table prefix and {1} the cache column, so a prefix P and column C give
            // "SELECT TOP 1 C FROM PInformation".
            return this.ExecuteScalar<string>(string.Format("SELECT TOP 1 {1} FROM {0}Information ", SQLTablePrefix, CacheFieldName));
        }

        /// <summary>
        /// Return the connections list
        /// </summary>
        /// <returns></returns>
        public override Connection[] GetConnections()
        {
            using (var debugStopwatch = DebugStopwatchManager.Create("GetConnections"))
            {
                // The "none" repository needs no database access and yields a single placeholder
                // root connection.
                if (RepositoryID == RepositoryManager.NoneRepositoryID.ToString())
                {
                    return new[] { RootConnectionManager.CreateNoneRootConnection() };
                }

                List<Connection> results;
                byte[] cacheVersion;
                int connectionStatus;
                List<DatabaseConnectionInformation> databaseConnectionInformation;
                RepositoryEntity repositoryEntity;

                using (var dbConnection = CreateDbConnection())
                {
                    // Without a connection nothing is read, and Repository and the cache version
                    // are left unchanged.
                    if (dbConnection == null)
                    {
                        return new Connection[0];
                    }

                    OpenConnection(dbConnection);

                    using (var cmd = this.GetRepositoryEntitiesCommand(dbConnection, false))
                    {
                        using (var query = DebugStopwatchManager.Create(FormatLogSQL(cmd)))
                        {
                            // Every output is read in one pass while the connection is open. The
                            // steps after the using block work only from these values.
                            databaseConnectionInformation = ReadDatabaseConnectionInformations(cmd, out results, out cacheVersion, out connectionStatus, out repositoryEntity);
                        }
                    }
                }

                // Repository and the cache version are stored before the expiry check, private
                // repository handling and status update run on the freshly read lists.
                Repository = repositoryEntity;

                ConnectionCacheVersion = cacheVersion;
                this.INTERNAL_ExecuteValidateConnectionsExpires();
                this.CreateOrGetDefaultPrivateRepository(databaseConnectionInformation, results);
                UpdateConnectionStatus(connectionStatus, results);

                // Each information entry is re-tagged with the default repository ID. This happens
                // after CreateOrGetDefaultPrivateRepository has already received the list.
                databaseConnectionInformation.ForEach(k => k.RepositoryID = ConnectionDefinitionManager.DefaultRepositoryID.ToString());

                // If no repository was read and repositories are supported, the user either sees
                // an access error (no repositories) or is moved to another repository. Either way
                // the exception stops the caller from using this result.
                if (Repository == null && Security.IsRepositorySupported)
                {
                    RepositoryManager.Refresh(true);
                    var repositories = RepositoryManager.Repositories;
                    if (ArrayUtils.IsNullOrEmpty(repositories))
                    {
                        var currentUser = SecurityManager.CurrentLoggedUserName;
                        var errorMessage = MsgResources.UserXHasNotBeenGrantedAccessRightsToRepositoryYPleaseContactYourSystemAdministrator;
                        var defaultRepositoryMsg = EnterpriseConstants.DefaultSharedRepository;
                        MessageBoxHelper.ShowErrorMessage(string.Format(errorMessage, currentUser, defaultRepositoryMsg));
                    }
                    else
                    {
                        // Picks by name order, so with "Alpha" and "Beta" available the data
                        // source is reconfigured to "Alpha".
                        var selectedRepository = repositories.OrderBy(k => k.Name).First();
                        SetDataSourceConfig(selectedRepository);
                    }

                    throw new UserCancelConnectionException();
                }

                // A null list becomes an empty array, so callers never receive null from this
                // point.
                return results?.ToArray() ?? new Connection[0];
            }
        }

		/// <summary>
		/// Return the multi-vault connections list
		/// </summary>
		/// <returns></returns>
        public override Connection[] GetConnectionsWithMultiVaultFilter(Guid[] vaultIDs, MultiVaultSearchItemParameters searchParameters)
        {
            // With multi-vault search off, no query runs and the result is empty.
            if (!SupportMultiVaultSearch)
            {
                return new Connection[0];
            }
            var res = new List<Connection>();

            // Connections from the requested vaults come first; private vault connections are
            // appended only when the search asks for them.
            res.AddRange(this.GetConnectionsWithVaultIds(vaultIDs, searchParameters));

            if (searchParameters.IncludePrivateVault)
            {
                res.AddRange(GetConnectionsWithMultiVaultDataModelEntityFramework(searchParameters));
            }

            return res.ToArray();
        }

		/// <summary>
		/// Return the connection types for the multi vault list
		/// </summary>
		/// <returns></returns>
		public override ConnectionType[] GetConnectionTypes(Guid[] vaultIDs)
		{
            if (SupportMultiVaultSearch == false)
            {
                return new ConnectionType[0];
            }
            
            // Builds an OR chain from the vault IDs. For two IDs a and b it yields "WHERE
            // RepositoryID='a' OR RepositoryID='b'".
            var sqlFilterA = string.Empty;

            if (vaultIDs != null)
            {
                if (vaultIDs.Any())
                {
                    for (var i = 0; i < vaultIDs.Length; i++)
                    {
                        var vaultId = vaultIDs[i];
                        
                        // The first ID starts the WHERE clause; each later ID appends an OR term.
                        if (string.IsNullOrWhiteSpace(sqlFilterA))
                        {
                            sqlFilterA = $"WHERE RepositoryID='{vaultId}'";
                        }
                        else
                        {
                            sqlFilterA = sqlFilterA + $" OR RepositoryID='{vaultId}'";
                        }
                    }
                }
            }

            ConnectionType[] connectionsTypes;

            // A null or empty vault list leaves the filter blank, which returns no types instead
            // of querying every row.
            if (!string.IsNullOrWhiteSpace(sqlFilterA))
            {
				DataTable dataTable = GetData($"SELECT DISTINCT ConnectionType FROM {SQLTablePrefix}Information {sqlFilterA}");
				var priv = new List<ConnectionType>();

				foreach (DataRow dataRow in dataTable.Rows)
				{
                    // Reads each distinct ConnectionType as an int with 0 passed as the fallback
                    // value, then casts it to the enum.
                    var type = (ConnectionType)DataRowHelper.GetIntField(dataRow, "ConnectionType", 0);
					priv.Add(type);
				}

                connectionsTypes = priv.ToArray();
			}
			else
			{
                return new ConnectionType[0];
            }

            return connectionsTypes;
		}

        /// <summary>
        /// Return the data in a datatable
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <param name="commandTimeout">in seconds, -1 for default</param>
        /// <returns></returns>
        public DataTable GetData(String sql, IDbDataParameter[] parameters, int commandTimeout)
        {
            var dataSet = GetDataSet(sql, parameters, commandTimeout);
            // Only the first table of the filled DataSet is returned; a null DataSet yields null.
            return dataSet?.Tables[0];
        }

        /// <summary>
        /// Return the data in a dataset
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <param name="commandTimeout">in seconds, -1 for default</param>
        /// <returns></returns>
        public DataSet GetDataSet(String sql, IDbDataParameter[] parameters, int commandTimeout)
        {
            // Creates, opens and disposes its own connection. The filled DataSet stays usable
            // after the connection is disposed.
            using (var debugStopwatch = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                using (var dbConnection = CreateDbConnection())
                {
                    OpenConnection(dbConnection);

                    using (var dbCommand = CreateDbCommand(sql, dbConnection, parameters, commandTimeout))
                    {
                        var adapter = CreateDbDataAdapter(dbCommand);
                        var dataSet = new DataSet();

                        adapter.Fill(dataSet);

                        return dataSet;
                    }
                }
            }
        }

        public DataTable GetData(String sql, IDbDataParameter[] parameters, string connectionString)
        {
            using (var debugStopwatch = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                // The connection comes from the supplied connection string and is not opened
                // explicitly here, unlike the overload that uses CreateDbConnection().
                using (var dbConnection = CreateDbConnection(connectionString))
                {
                    using (var dbCommand = CreateDbCommand(sql, dbConnection, parameters, -1))
                    {
                        var adapter = CreateDbDataAdapter(dbCommand);
                        var dataSet = new DataSet();

                        adapter.Fill(dataSet);

                        // There is no null check here; the first table is taken directly.
                        return dataSet.Tables[0];
                    }
				}
            }
        }

		public DataTable GetData(String sql, IDbDataParameter[] parameters, IDbConnection dbConnection)
		{
            var dataSet = GetDataSet(sql, parameters, dbConnection);

            return dataSet?.Tables[0];
        }

        public DataSet GetDataSet(String sql, IDbDataParameter[] parameters, IDbConnection dbConnection)
        {
            // A null connection returns null, which GetData with a connection parameter passes on
            // as a null table.
            if (dbConnection is null)
            {
                return null;
            }

            using (var debugStopwatch = DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                // The caller owns the connection, so only the command is disposed here.
                using (var dbCommand = CreateDbCommand(sql, dbConnection, parameters, -1))
                {
                    var adapter = CreateDbDataAdapter(dbCommand);
                    var dataSet = new DataSet();

                    adapter.Fill(dataSet);

                    return dataSet;
                }
            }
        }

        public DataTable GetData(String sql, IDbDataParameter[] parameters, IDbTransaction dbTransaction)
		{
            // Without a transaction, the query falls back to a new connection with the default
            // timeout.
            if (dbTransaction is null)
            {
                return GetData(sql, parameters);
            }

            using (var debugStopwatch = DebugStopwatchManager.Create(FormatLogSQL(sql)))
			{
				// The command is created from the transaction so that the query runs inside it.
				using (var dbCommand = CreateDbCommand(sql, dbTransaction, parameters, -1))
				{
					var adapter = CreateDbDataAdapter(dbCommand);
					var dataSet = new DataSet();

					adapter.Fill(dataSet);

					return dataSet.Tables[0];
				}
			}
        }

		/// <summary>
		/// Set the user name as the current user and throw an error if the user doesn't exist
		/// </summary>
		/// <param name="username"></param>
		public virtual void SetUser(string username)
		{
		}
	}
}
