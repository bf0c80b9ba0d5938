using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // The pieces of SQL that differ from one kind of server to another (row limits, parameter
    // markers, table names), with the plain form the base data source uses, and the small helpers
    // the other parts of the class call.
    public abstract partial class DatabaseConnectionDataSource
    {
        /// <summary>The character that starts a named parameter in the SQL text.</summary>
        public virtual string ParameterNameDef => "@";

        /// <summary>Put after the table prefix in the name of the offline copy tables.</summary>
        internal virtual string offlineIndicator => string.Empty;

        /// <summary>Put after the table name by the security statements; none by default.</summary>
        public virtual string SQLTableSuffix => string.Empty;

        /// <summary>The ID the security tables give to the Windows-authentication account.</summary>
        public virtual string SSWINAUTHGUID => "00000000-0000-0000-0000-000000000001";

        /// <summary>The current date and time as the server writes it in SQL.</summary>
        public virtual string SQLSFN_FirstDateTimeArgument_GetDate => "CURRENT_TIMESTAMP";

        /// <summary>The table of the repositories (vaults).</summary>
        internal string RepositoryTableName => SQLTablePrefix + "Repository";

        /// <summary>The table that keeps the session logons next to the data source settings.</summary>
        internal string DataSourceSessionTableName => SQLTablePrefix + "DataSourceSession";

        /// <summary>Turns on the verbose log of each entry read (with the verbose debug level).</summary>
        private static bool IsConnectionInformationLogEnabled { get; set; }

        /// <summary>The host address ResolveIp found first.</summary>
        private string resolvedHostAddress;

        private const string COMMAND_PARAMETER_CACHE_VERSION = "@CacheVersion";

        private const string COMMAND_PARAMETER_ONLINE = "@OnlineVersion";

        private const string SQL_UPDATE_METADATA_INSERT = "UPDATE {0}Setting SET MetaData = @MetaData";

        private const string SQL_UPDATE_METADATA_INSERT_SESSION = "UPDATE {0}Setting SET MetaData = @MetaData; UPDATE {1} SET CurrentDSLogon = @CurrentDSLogon, CurrentWindowsLogon = @CurrentWindowsLogon";

        /// <summary>Text put before the selected columns to limit the rows (SQL Server's TOP).</summary>
        public virtual string GetTopClause(int maxItems) => string.Empty;

        /// <summary>Text put at the end of a statement to limit the rows.</summary>
        public virtual string GetLimitClause(int maxItems) => " LIMIT " + maxItems;

        public virtual string SQLSelectTopStart(int count) => GetTopClause(count);

        public virtual string SQLSelectTopEnd(int count) => GetLimitClause(count);

        /// <summary>The marker of the number-th positional parameter (@p0 for 1).</summary>
        internal string GetParameterMarker(int number) => ParameterNameDef + "p" + (number - 1);

        /// <summary>The marker of the parameter that follows the number-th one (@p1 for 1).</summary>
        internal string GetNextParameterMarker(int number) => ParameterNameDef + "p" + number;

        public static string GetErrorMessage(Exception e)
        {
            return e.InnerException == null ? e.Message : e.Message + Environment.NewLine + e.InnerException.Message;
        }

        /// <summary>Null stays null; a positive maxLength cuts the text to that many characters.</summary>
        internal string TruncateForDB(string value, int maxLength)
        {
            if (value == null || maxLength <= 0 || value.Length <= maxLength)
                return value;

            return value.Substring(0, maxLength);
        }

        private string GetObfuscationKey()
        {
            return this.ID.ToString();
        }

        private static bool CheckResultContainsColumns(DataTable data, params string[] columns)
        {
            return data != null && columns.All(c => data.Columns.Contains(c));
        }

        private void FillConnections(List<DatabaseConnectionInformation> informations, List<Connection> connections)
        {
            var read = DatabaseConnectionInformation.DecryptAndDeserializeData(this, informations);
            if (read != null)
                connections.AddRange(read.Where(c => c != null));
        }

        /// <summary>The entries of one repository, read inside the caller's transaction.</summary>
        internal Connection[] GetConnections(Guid repositoryID, IDbTransaction dbTransaction)
        {
            var informations = new List<DatabaseConnectionInformation>();
            using (var command = this.CreateDbCommand(string.Format(SelectConnectionRowsSql, SQLTablePrefix) + " WHERE RepositoryID = @RepositoryID", dbTransaction, new[] { CreateParameter("@RepositoryID", GetGuidValue(repositoryID)) }))
            using (var reader = command.ExecuteReader())
            {
                ReadConnectionsRowValues(reader, informations);
            }

            var connections = new List<Connection>();
            FillConnections(informations, connections);
            return connections.ToArray();
        }

        /// <summary>The entry rows under the column names ReadConnectionsRowValues reads ({0} is the table prefix).</summary>
        private const string SelectConnectionRowsSql = "SELECT ID AS SQLDBCONNECTION_ID, Data AS DATA, ConnectionType AS CONNECTIONTYPEID, RepositoryID AS REPOSITORY_ID, SecurityGroup AS SECURITYGROUPID, 0 AS ATTACHMENTCOUNT, 0 AS ATTACHMENTPRIVATECOUNT, 0 AS TODOOPENCOUNT, 0 AS HANDBOOKCOUNT FROM {0}Connection";

        /// <summary>Reads the row of one entry (by its ID) on the given connection.</summary>
        private IDbCommand GetConnectionReadStatement(IDbConnection dbConnection, Guid connectionID)
        {
            return this.CreateDbCommand(string.Format(SelectConnectionRowsSql, SQLTablePrefix) + " WHERE ID = @ID", dbConnection, new[] { CreateParameter("@ID", GetGuidValue(connectionID)) });
        }

        /// <summary>The entries of the user's private vault (repository = user info ID) that match the search.</summary>
        private Connection[] GetConnectionsWithMultiVaultDataModelEntityFramework(MultiVaultSearchItemParameters searchParameters)
        {
            var userInfoID = SecurityManager.UserInfoID;
            return userInfoID.HasValue ? SearchAll(new[] { userInfoID.Value }, searchParameters) : new Connection[0];
        }

        /// <summary>The base data source keeps no user-level settings in its insert statements.</summary>
        protected virtual void InsertUserLevelSettings(IDbCommand dbCommand)
        {
        }

        /// <summary>The base data source adds no folder repository statements.</summary>
        protected virtual void InjectFolderRepositorySql(IDbCommand dbCommand, ref string parameterName, Guid repositoryId)
        {
        }

        /// <summary>The base data source adds no user security statements.</summary>
        protected virtual void InjectUserSecuritySql(IDbCommand dbCommand, ref string parameterName, bool createTransactionCommand)
        {
        }

        /// <summary>The base data source keeps no per-user folder rights.</summary>
        protected virtual void InsertUserFolderAccessRight(IDbCommand dbCommand, bool createTransactionCommand)
        {
        }

        private bool AreRoamingSyncSettingsSaved(UserRoamingSettingType settingType)
        {
            return ExecuteScalar<object>($"SELECT Data FROM {SQLTablePrefix}UserSetting WHERE UserInfoID = @UserInfoID AND SettingType = @SettingType",
                new[] { CreateParameter("@UserInfoID", GetGuidValue(SecurityManager.UserInfoID)), CreateParameter("@SettingType", (int)settingType) }) != null;
        }

        private void AddUserSettings(UserRoamingSettingType settingType, string cacheId, string data, Guid userInfoId)
        {
            ExecuteNonQuery($"INSERT INTO {SQLTablePrefix}UserSetting (UserInfoID, SettingType, CacheID, Data, ModifiedDate) VALUES (@UserInfoID, @SettingType, @CacheID, @Data, @ModifiedDate)",
                new[] { CreateParameter("@UserInfoID", GetGuidValue(userInfoId)), CreateParameter("@SettingType", (int)settingType), CreateParameter("@CacheID", cacheId), CreateParameter("@Data", data), CreateParameter("@ModifiedDate", DateTime.UtcNow) });
        }

        private void UpdateUserRoamingSettings(UserRoamingSettingType settingType, string cacheId, string data, Guid userInfoId)
        {
            ExecuteNonQuery($"UPDATE {SQLTablePrefix}UserSetting SET CacheID = @CacheID, Data = @Data, ModifiedDate = @ModifiedDate WHERE UserInfoID = @UserInfoID AND SettingType = @SettingType",
                new[] { CreateParameter("@CacheID", cacheId), CreateParameter("@Data", data), CreateParameter("@ModifiedDate", DateTime.UtcNow), CreateParameter("@UserInfoID", GetGuidValue(userInfoId)), CreateParameter("@SettingType", (int)settingType) });
        }

        private void DeleteUserSetting(Guid userInfoId, UserRoamingSettingType settingType)
        {
            ExecuteNonQuery($"DELETE FROM {SQLTablePrefix}UserSetting WHERE UserInfoID = @UserInfoID AND SettingType = @SettingType",
                new[] { CreateParameter("@UserInfoID", GetGuidValue(userInfoId)), CreateParameter("@SettingType", (int)settingType) });
        }

        public int ExecuteScalar(string sql) => ExecuteScalar(sql, (IDbDataParameter[])null);

        public int ExecuteScalar(string sql, IDbConnection dbConnection) => ExecuteScalar(sql, dbConnection, null);

        public int ExecuteNonQuery(string sql, IDbConnection dbConnection) => ExecuteNonQuery(sql, dbConnection, null);
        /// <summary>The columns the advanced search reads; the @@SUPPORT_...@@ markers are
        /// replaced by the optional columns the data source supports.</summary>
        private const string SQL_SEARCH_ADVANCED_SEARCH = "SELECT c.ID, c.Name, c.\"Group\", c.ConnectionType" + DatabaseConnectionConstants.SUPPORT_SECRET + DatabaseConnectionConstants.SUPPORT_ATTACHMENT_COUNT + DatabaseConnectionConstants.SUPPORT_TODO_COUNT + DatabaseConnectionConstants.SUPPORT_HANDBOOK_COUNT + " FROM Connection c";

        /// <summary>The statement a search builds: its text, its predicates and their parameters.</summary>
        private class QueryInfo
        {
            public string SQLQuery { get; set; }
            public List<string> Predicates { get; set; }
            public List<IDbDataParameter> Params { get; set; }
            public int ParamCount { get; set; }
        }

        /// <summary>The case-sensitive forms of the start/end text searches.</summary>
        private enum SearchExpressionMethod
        {
            STARTWITH_CASE_SENSITIVE = 101,
            ENDWITH_CASE_SENSITIVE = 102
        }

        private static class EnterpriseConstants
        {
            internal const string DefaultSharedRepository = "Default";
        }

        /// <summary>Matches the tag text in the entry's metadata (where the keywords are kept).</summary>
        private void AddTagSearchPredicate(MultiVaultSearchItemData searchItem, ref QueryInfo queryInfo)
        {
            queryInfo.Predicates.Add(string.Format("c.\"MetaData\" LIKE @{0} ESCAPE '!'", queryInfo.ParamCount));
            queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + queryInfo.ParamCount, LikeEscapeString(searchItem.Value, true, true)));
        }

        /// <summary>Makes the repository the one this data source opens.</summary>
        private void SetDataSourceConfig(RepositoryEntity repository)
        {
            this.RepositoryID = repository.ID.ToString();
        }

        /// <summary>The entries of the given vaults that match the search.</summary>
        private Connection[] GetConnectionsWithVaultIds(Guid[] vaultIDs, MultiVaultSearchItemParameters searchParameters)
        {
            return SearchAll(vaultIDs, searchParameters);
        }

        /// <summary>Runs once after a batch of entries is saved, in the same transaction.</summary>
        protected virtual void AfterConnectionsSaved(List<Connection> connections, IDbTransaction dbTransaction)
        {
            this.AddTags(connections, dbTransaction);
        }

        /// <summary>
        /// Keeps a copy of the entry as it is saved in the ConnectionHistory table ("I" for a new
        /// entry, "U" for a change), encrypted for the entry like the stored data.
        /// </summary>
        private void InsertOrUpdateConnectionHistory(Connection connection, IDbTransaction dbTransaction, Guid? repositoryID, bool connectionExists)
        {
            var data = Engine.SecurityProvider.Encrypt(this, connection);
            ExecuteNonQuery($"INSERT INTO {SQLTablePrefix}ConnectionHistory (HistoryType, ConnectionID, ConnectionType, ConnectionSubType, GroupName, Name, CreationDate, ModifiedDate, ModifiedUsername, ModifiedLoggedUserName, Data) VALUES (@HistoryType, @ConnectionID, @ConnectionType, @ConnectionSubType, @GroupName, @Name, @CreationDate, @ModifiedDate, @ModifiedUsername, @ModifiedLoggedUserName, @Data)",
                dbTransaction,
                new[]
                {
                    CreateParameter("@HistoryType", connectionExists ? "U" : "I"),
                    CreateParameter("@ConnectionID", GetGuidValue(connection.ID)),
                    CreateParameter("@ConnectionType", (int)connection.ConnectionType),
                    CreateParameter("@ConnectionSubType", connection.ConnectionSubType),
                    CreateParameter("@GroupName", connection.Group),
                    CreateParameter("@Name", connection.Name),
                    CreateParameter("@CreationDate", DateTime.UtcNow),
                    CreateParameter("@ModifiedDate", DateTime.UtcNow),
                    CreateParameter("@ModifiedUsername", TruncateForDB(SecurityManager.CurrentWindowsUserName, 255)),
                    CreateParameter("@ModifiedLoggedUserName", TruncateForDB(SecurityManager.CurrentLoggedUserName, 255)),
                    CreateParameter("@Data", data),
                });
        }

        /// <summary>
        /// Finds the other root entries of the repository (same root type, another ID) and, when
        /// asked, deletes them inside the caller's transaction.
        /// </summary>
        private void DetectDuplicateRoots(Connection connection, IDbTransaction transaction, string repositoryID, bool deleteIfFound)
        {
            var parameters = new[]
            {
                CreateParameter("@ConnectionType", (int)connection.ConnectionType),
                CreateParameter("@RepositoryID", GetGuidValue(repositoryID, ConnectionDefinitionManager.DefaultRepositoryID)),
                CreateParameter("@ID", GetGuidValue(connection.ID)),
            };
            const string where = " FROM {0}Connection WHERE ConnectionType = @ConnectionType AND RepositoryID = @RepositoryID AND ID <> @ID";
            var duplicates = ExecuteScalar(string.Format("SELECT COUNT(*)" + where, SQLTablePrefix), transaction, parameters);
            if (duplicates <= 0)
                return;

            LogManager.LogDebug($"{duplicates} duplicate root entries in repository {repositoryID}", DebugLevel.Error, false);
            if (deleteIfFound)
                ExecuteNonQuery(string.Format("DELETE" + where, SQLTablePrefix), transaction, parameters);
        }

        /// <summary>The overrides are kept with the current user (read back by the security sub data source).</summary>
        private void SaveConnectionOverridesContent(string content)
        {
            Security.SetCachedUserOverrides(content);
        }
    }
}
