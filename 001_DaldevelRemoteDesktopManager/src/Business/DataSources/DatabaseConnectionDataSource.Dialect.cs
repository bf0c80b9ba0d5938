using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
        internal string e => SQLTablePrefix + "Repository";

        /// <summary>The table that keeps the session logons next to the data source settings.</summary>
        internal string f => SQLTablePrefix + "DataSourceSession";

        /// <summary>Turns on the verbose log of each entry read (with the verbose debug level).</summary>
        private static bool IsConnectionInformationLogEnabled { get; set; }

        /// <summary>The host address ResolveIp found first.</summary>
        private string jmo;

        private const string SQL_UPDATE_METADATA_INSERT = "UPDATE {0}Setting SET MetaData = @MetaData";

        private const string SQL_UPDATE_METADATA_INSERT_SESSION = "UPDATE {0}Setting SET MetaData = @MetaData; UPDATE {1} SET CurrentDSLogon = @CurrentDSLogon, CurrentWindowsLogon = @CurrentWindowsLogon";

        /// <summary>Text put before the selected columns to limit the rows (SQL Server's TOP).</summary>
        public virtual string GetTopClause(int maxItems) => string.Empty;

        /// <summary>Text put at the end of a statement to limit the rows.</summary>
        public virtual string GetLimitClause(int maxItems) => " LIMIT " + maxItems;

        public virtual string SQLSelectTopStart(int count) => GetTopClause(count);

        public virtual string SQLSelectTopEnd(int count) => GetLimitClause(count);

        /// <summary>The marker of the number-th positional parameter (@p0 for 1).</summary>
        internal string ap(int number) => ParameterNameDef + "p" + (number - 1);

        /// <summary>The marker of the parameter that follows the number-th one (@p1 for 1).</summary>
        internal string ao(int number) => ParameterNameDef + "p" + number;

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
            using (var command = this.CreateDbCommand($"SELECT * FROM {SQLTablePrefix}Connection WHERE RepositoryID = @RepositoryID", dbTransaction, new[] { CreateParameter("@RepositoryID", GetGuidValue(repositoryID)) }))
            using (var reader = command.ExecuteReader())
            {
                ReadConnectionsRowValues(reader, informations);
            }

            var connections = new List<Connection>();
            FillConnections(informations, connections);
            return connections.ToArray();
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
    }
}
