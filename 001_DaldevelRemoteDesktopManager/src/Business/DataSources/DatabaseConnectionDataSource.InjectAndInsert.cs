/*
 * Loads the root connection row, reads the repository's latest session version, resolves which
 * repository a connection belongs to, merges advanced settings into a connection string, injects a
 * repository join into SQL commands, and inserts new connection rows. Commands are built as SQL
 * text with placeholder expressions and a table prefix, which are replaced before execution.
 * InjectRepositorySql adds its repository parameters only when the command lacks them, and
 * InsertConnection runs inside the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Contracts;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business.DataSources.Helpers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Implements IConnectionDataSource to allow common function to all database connection
    /// </summary>
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        /// <summary>
        /// Reads the row with Id 1 plus its joined data value and returns it as a Connection, or
        /// null if no connection object could be created or no row came back.
        /// </summary>
        protected Connection GetInitialConnectionRoot(string connectionString)
        {
            using (DebugStopwatchManager.Create(nameof(GetInitialConnectionRoot), true, ProfilerLevel.Normal))
            {
                var dbInfos = new List<DatabaseConnectionInformation>();

                using (var conn = this.CreateDbConnection(connectionString))
                {
                    if (conn == null)
                    {
                        // The data source could not produce a connection for this string, so there
                        // is nothing to read.
                        return null;
                    }

                    this.OpenConnection(conn);
                    using (var dbCommand = this.CreateDbCommand($"Select Connections.*, Data.DataValue FROM {this.SQLTablePrefix}Connections AS Connections LEFT JOIN {this.SQLTablePrefix}Data AS Data ON Connections.DataID = Data.ID Where Connections.Id = @Id", conn))
                    {
                        this.AddParameter(dbCommand, "@Id", 1);
                        this.PrepareDbCommand(dbCommand);

                        using (DebugStopwatchManager.Create(FormatLogSQL(dbCommand.CommandText), true, ProfilerLevel.Deeper))
                        using (var reader = dbCommand.ExecuteReader())
                        {
                            this.ReadConnectionsRowValues(reader, dbInfos);
                        }
                    }
                }

                var dbConnections = new List<Business.Connection>();
                
                // The rows were copied into dbInfos while the reader was open, so they are turned
                // into Connection objects after the database connection is disposed.
                this.FillConnections(dbInfos, dbConnections);

                if (dbConnections.Count > 0)
                {
                    return dbConnections[0];
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the first row's session version. It returns MinVersion when the query gives no
        /// row or that row's session version is null, and throws when the row shows stored data
        /// older than the session history.
        /// </summary>
        protected virtual byte[] GetMaxSessionVersion()
        {
            // The SQLMaxVersion query is given the current, default and global repository IDs.
            var parameters = new IDbDataParameter[]
            {
                this.CreateParameter(Constants.SQLInjectRepositoryCurrentRepoParameter, GetGuidValue(RepositoryID, ConnectionDefinitionManager.DefaultRepositoryID)),
                this.CreateParameter(Constants.SQLInjectRepositoryDefaultRepoParameter, GetGuidValue(ConnectionDefinitionManager.DefaultRepositoryID, null)),
                this.CreateParameter(Constants.SQLInjectRepositoryGlobalParameter, GetGuidValue(Managers.RepositoryManager.GlobalRepositoryID, null))
            };

            using (var conn = this.CreateDbConnection())
            {
                this.OpenConnection(conn);

                var reader = this.ExecuteReader(this.SQLMaxVersion, conn, parameters);

                // Only the first row is used, because every path inside the loop returns or
                // throws.
                while (reader.Read())
                {
                    byte[] seesionVersion = ConvertVersionToBytes(reader[0]);
                    byte[] infosVersion = ConvertVersionToBytes(reader[1]);

                    if (seesionVersion == null)
                    {
                        return MinVersion;
                    }

                    // An info version lower than the session version means the recorded history is
                    // ahead of the data. The message offers a repair only when the source supports
                    // resetting connection history.
                    if (Daldevel.Utils.ByteArrayComparer.CompareArray(infosVersion, seesionVersion) < 0)
                    { 
                        throw new Business.DisconnectConnectionException(
                            this.SupportResetConnectionHistorySQL ? MsgResources.YourUnderlyingDatabaseHasInconsistencyIssuesFixIT : MsgResources.YourUnderlyingDatabaseHasInconsistencyIssues,
                            this,
                            true);
                    }
                    return seesionVersion;
                }
            }

            return MinVersion;
        }

        /// <summary>
        /// Templates always go to the global repository. Otherwise an explicit repositoryID wins
        /// over the data source's own RepositoryID.
        /// </summary>
        protected object GetRepositoryID(Business.Connection connection, Guid? repositoryID)
        {
            if (connection.IsTemplate)
            {
                return GetGuidValue(Managers.RepositoryManager.GlobalRepositoryID, null);
            }
            else if (repositoryID.HasValue)
            {
                return GetGuidValue(repositoryID, null);
            }
            else
            {
                return GetGuidValue(RepositoryID, ConnectionDefinitionManager.DefaultRepositoryID);
            }
        }

        /// <summary>
        /// Rebuilds the connection string with duplicate keys reduced to one and each advanced
        /// setting from AdvancedParameters overriding any embedded key of the same name. The result
        /// always ends with ";" and never contains entries starting with "provider=".
        /// </summary>
        protected virtual string InjectAdvancedSettings(string connectionString)
        {
            connectionString = connectionString.EnsureTraillingString(";");

            //Extract advanced settings already in connection string to make sure not to add the same two times
            var parametersEmbededInConnectionString = SplitConnectionString(connectionString)
                                                                    .Where(x => !x.StartsWith("provider="))
                                                                    .Select(x => new
                                                                    {
                                                                        Key = x.Split(new[] { '=' }, 2)[0],
                                                                        Value = x.Split(new[] { '=' }, 2)[1],
                                                                    })
                                                                    .Where(x => !string.IsNullOrEmpty(x.Key) && !string.IsNullOrEmpty(x.Value))
                                                                    .ToList();

            // This is a separate list copy, so the loop below can remove duplicates from it while
            // iterating the original.
            var parameters = parametersEmbededInConnectionString.Where(x => !string.IsNullOrWhiteSpace(x.Key)).ToList();

            // Each entry is dropped while its key still occurs more than once, ignoring case, so
            // the last occurrence survives. For example, "a=1;A=2;" gives "A=2;": at "a=1" the
            // count is 2 and it is removed; at "A=2" the count is 1 and it is kept.
            parametersEmbededInConnectionString.ForEach(x =>
            {
                if (parameters.Count(y => y.Key.Equals(x.Key, StringComparison.OrdinalIgnoreCase)) > 1)
                {
                    parameters.Remove(x);
                }
            });

            string advancedParameters = this.AdvancedParameters;

            if (advancedParameters == null)
            {
                advancedParameters = string.Empty;
            }

            // Advanced settings are separated by "||". For example, "Timeout=30 || Encrypt=true"
            // becomes "Timeout=30" and "Encrypt=true" after trimming.
            string[] args = advancedParameters.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);

            args = args.Select(x => x.Trim()).ToArray();

            if (ArrayUtils.IsNullOrEmpty(args))
            {
                // With no advanced settings, only the deduplicated embedded pairs are written
                // back.
                return string.Join(";", parameters.Select(x => $"{x.Key}={x.Value}")).EnsureTraillingString(";");
            }
            else
            {
                // An advanced setting without '=' has no second part and is skipped.
                args.Select(x => new
                    {
                        Key = x.Split(new[] { '=' }, 2)[0],
                        Value = x.Split(new[] { '=' }, 2).ElementAtOrDefault(1),
                    })
                    .Where(x => !string.IsNullOrEmpty(x.Key) && x.Value != null)
                    .ToList()
                    .ForEach(x =>
                    {
                        // An override removes every embedded entry with the same key, ignoring
                        // case, and is appended at the end. For example, "Data
                        // Source=x;timeout=5;" with "Timeout=30" becomes "Data
                        // Source=x;Timeout=30;".
                        parameters.RemoveAll(y => y.Key.Equals(x.Key, StringComparison.OrdinalIgnoreCase));
                        parameters.Add(x);
                    });

                return string.Join(";", parameters.Select(x => $"{x.Key}={x.Value}")).EnsureTraillingString(";");
            }

        }

        /// <summary>
        /// Replaces the repository placeholder in the command text with a join that keeps rows from
        /// repositories that are not deleted, and adds the repository parameters. On success it
        /// sets filterPrefix to " AND ", so the caller can chain further conditions after it.
        /// </summary>
        protected virtual void InjectRepositorySql(IDbCommand dbCommand, ref string filterPrefix, bool allEntries = false, string tableAlias = "c", 
            bool includeMovedToOtherRepo = false)
        {
            // A null command, or a data source that is not advanced, leaves the command text
            // untouched, placeholder included.
            if (dbCommand is null)
                return;
            if (!IsAdvancedDataSource)
                return;
            // Without repository support, or when all entries are wanted, the placeholder is
            // removed and no repository parameters are added. filterPrefix is left unchanged in
            // this case.
            if (Security is null || Security.IsRepositorySupported == false || allEntries)
            {
                dbCommand.CommandText = dbCommand.CommandText.Replace(Constants.SQLInjectRepositoryExpression, String.Empty);
                return;
            }


            // The optional second join gives the query access, through alias rtdm, to the
            // repository a row currently points to.
            string movedJoinFilter = String.Empty;
            if (includeMovedToOtherRepo)
                movedJoinFilter = string.Format(" LEFT JOIN {1} AS rtdm ON rtdm.ID={0}.RepositoryID", tableAlias, this.RepositoryTableName);

            dbCommand.CommandText = dbCommand.CommandText
                .Replace(Constants.SQLInjectRepositoryExpression, 
                    string.Format(@"{0} JOIN {1} AS Repo ON Repo.ID={2}.RepositoryID AND Repo.Deleted=0 {3}", filterPrefix, this.RepositoryTableName, 
                    tableAlias, movedJoinFilter));

            // A RepositoryID that is not a GUID falls back to the default repository.
            Guid repositoryId = StringUtils.IsGuid(RepositoryID) ? new Guid(RepositoryID) : ConnectionDefinitionManager.DefaultRepositoryID;

            // The parameters are added only if missing, so injecting more than once into the same
            // command does not duplicate them.
            AddParameterIfMissing(dbCommand, Constants.SQLInjectRepositoryDefaultRepoParameter, ConnectionDefinitionManager.DefaultRepositoryID);

            AddParameterIfMissing(dbCommand, Constants.SQLInjectRepositoryCurrentRepoParameter, GetGuidValue(repositoryId, ConnectionDefinitionManager.DefaultRepositoryID));

            AddParameterIfMissing(dbCommand, Constants.SQLInjectRepositoryGlobalParameter, GetGuidValue(Managers.RepositoryManager.GlobalRepositoryID,
                    null));

            filterPrefix = " AND ";
        }

        /// <summary>
        /// Encrypts the connection and inserts it in the given transaction. If encryption yields no
        /// data, nothing is written and no error is raised.
        /// </summary>
        protected void InsertConnection(Business.Connection connection, IDbTransaction dbTransaction, ISecurityProvider provider, Guid? repositoryID)
        {
            var parametersList = new List<IDbDataParameter>();

            // The mode is set before Encrypt so the provider sees the database JSON mode when it
            // processes the connection.
            connection.SerializationMode = SerializationMode.JSONDatabase;

            var data = provider.Encrypt(this, connection);

            if (string.IsNullOrEmpty(data))
            {
                return;
            }

            String query = Constants.SQLInsertScript;

            parametersList.Add(this.CreateParameter(Constants.SQLColumnDataID, GetGuidValue(connection.ID, null)));
            parametersList.Add(this.CreateParameter(Constants.SQLColumnDataValue, data));

            // Advanced sources use a wider insert that also stores group, name, type, metadata,
            // audit dates and user names.
            if (this.IsAdvancedDataSource)
            {
                query = Constants.SQLInsertAdvancedScript;

                object groupId = connection.SecurityGroup;
                // An empty security group is stored as database null rather than as the empty
                // GUID.
                if (connection.SecurityGroup == Guid.Empty)
                {
                    groupId = DBNull.Value;
                }

                parametersList.Add(this.CreateParameter(Constants.SQLColumnRdmDataGroup, groupId));
                // Name and user names are truncated to their column limits so the insert is not
                // rejected for length.
                parametersList.Add(this.CreateParameter(Constants.SQLColumnName, TruncateForDB(connection.Name, Constants.SQLMaxColumnName)));
                parametersList.Add(this.CreateParameter(Constants.SQLColumnConnectionType, connection.ConnectionType));
                parametersList.Add(this.CreateParameter(Constants.SQLColumnEntrySubType, connection.ConnectionSubType));
                parametersList.Add(this.CreateParameter(Constants.SQLColumnGroupData, connection.Group));
                parametersList.Add(this.CreateParameter(Constants.SQLColumnMetadata, RDMOBusinessHelper.GetMetaDataString(connection)));
                parametersList.Add(this.CreateParameter(Constants.SQLColumnCreatedDate, DateTime.UtcNow));
                parametersList.Add(this.CreateParameter(Constants.SQLColumnUpdateDate, DateTime.UtcNow));
                parametersList.Add(this.CreateParameter(Constants.SQLColumnRdmDataName, TruncateForDB(Managers.SecurityManager.CurrentWindowsUserName, Constants.SQLMaxColumnSecurityUser)));
                parametersList.Add(this.CreateParameter(Constants.SQLColumnRdmDataUser, TruncateForDB(Managers.SecurityManager.CurrentLoggedUserName, Constants.SQLMaxColumnSecurityUser)));

                SetUnsafePasswordParameter(connection, parametersList);

                // With repository support, the script's repository placeholders become a
                // RepositoryId column and its parameter. Otherwise both placeholders are removed.
                if (this.Security != null && this.Security.IsRepositorySupported)
                {
                    query = query.Replace(Constants.SQLInjectRepositoryExpression, Constants.SQLInsertRepositoryIdColumn)
                                 .Replace(Constants.SQLAddDataValueRepositoryId, Constants.SQLInsertRepositoryIdParameter);
                    parametersList.Add(this.CreateParameter(Constants.SQLInjectRepositoryCurrentRepoParameter, GetRepositoryID(connection, repositoryID)));
                }
                else
                {
                    query = query.Replace(Constants.SQLInjectRepositoryExpression, string.Empty)
                                 .Replace(Constants.SQLAddDataValueRepositoryId, string.Empty);
                }
            }

            // The table prefix is applied last, so it covers both the basic and the advanced
            // script.
            query = query.Replace(Constants.DatabaseTablePrefixRegex, this.SQLTablePrefix);

            this.ExecuteNonQuery(query, dbTransaction, parametersList.ToArray(), -1);
        }


        /// <summary>
        /// Defaults to false; a derived data source may override it.
        /// </summary>
        protected virtual bool IsBRAROVANEncryptedDatabase() => false;

        /// <summary>
        /// Defaults to true; a derived data source may override it.
        /// </summary>
        protected virtual bool IsReadyToQueryDatabase() => true;
    }
}
