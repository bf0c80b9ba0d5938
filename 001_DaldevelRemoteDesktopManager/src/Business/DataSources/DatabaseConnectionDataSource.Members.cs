using System;
using System.Collections.Generic;
using System.Data;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // Members that the database data sources override or call on their base and that no other
    // piece of the class holds.
    public abstract partial class DatabaseConnectionDataSource
    {
        /// <summary>
        /// A value to store in an id column: a Guid, or a text holding one, becomes the Guid; a
        /// missing or empty one becomes the default given, or NULL without one.
        /// </summary>
        public virtual object GetGuidValue(object value, object defaultValue = null)
        {
            Guid guid = value is Guid g ? g : StringUtils.ToGuid(value?.ToString());
            if (guid != Guid.Empty)
                return guid;

            // A default given by the caller is its value, the empty id of the default repository too.
            if (defaultValue != null && !(defaultValue is DBNull))
                return defaultValue is Guid d ? d : StringUtils.ToGuid(defaultValue.ToString());

            return DBNull.Value;
        }

        /// <summary>
        /// The command that reads the entries of the data source (in the current repository, or
        /// all of them): their id, stored data and kind, with the columns the kind supports.
        /// </summary>
        protected virtual IDbCommand GetRepositoryEntitiesCommand(IDbConnection dbConnection, bool allEntries)
        {
            var columns = new List<string> { "c.ID AS SQLDBCONNECTION_ID", "c.Data AS DATA", "c.ConnectionType AS CONNECTIONTYPEID" };

            if (this.SupportAttachmentCount)
            {
                columns.Add($"(SELECT COUNT(*) FROM {this.SQLTablePrefix}Attachment a WHERE a.ConnectionID = c.ID AND (a.IsPrivate IS NULL OR a.IsPrivate = 0)) AS ATTACHMENTCOUNT");
                columns.Add($"(SELECT COUNT(*) FROM {this.SQLTablePrefix}Attachment a WHERE a.ConnectionID = c.ID AND a.IsPrivate = 1) AS ATTACHMENTPRIVATECOUNT");
            }

            if (this.SupportTodoOpenCount)
                columns.Add($"(SELECT COUNT(*) FROM {this.SQLTablePrefix}Todo t WHERE t.ConnectionID = c.ID AND t.ClosedDate IS NULL) AS TODOOPENCOUNT");

            if (this.SupportHandbookCount)
                columns.Add($"(SELECT COUNT(*) FROM {this.SQLTablePrefix}handbook h WHERE h.connectionid = c.ID) AS HANDBOOKCOUNT");

            if (this.IsAdvancedDataSource)
                columns.Add("c.SecurityGroup AS SECURITYGROUPID");

            if (this.Security.IsRepositorySupported)
                columns.Add("c.RepositoryID AS REPOSITORY_ID");

            var command = this.CreateDbCommand($"SELECT {string.Join(", ", columns)} FROM {this.SQLTablePrefix}Connection c {Constants.SQLInjectRepositoryExpression}", dbConnection);

            // The repository the entries are read from comes last; the read takes it as the data
            // source's repository.
            if (this.Security.IsRepositorySupported && !allEntries)
                command.CommandText += $"; SELECT * FROM {this.RepositoryTableName} WHERE ID = {Constants.SQLInjectRepositoryCurrentRepoParameter}";
            // The repository placeholder becomes a join, so the keyword before it is the join's.
            string filterPrefix = " INNER";
            this.InjectRepositorySql(command, ref filterPrefix, allEntries);
            return command;
        }

        /// <summary>Hook run once the entries are read, before they are checked for expiry; none by default.</summary>
        protected virtual void INTERNAL_ExecuteValidateConnectionsExpires()
        {
        }

        /// <summary>
        /// Turns the rows read into entries (decrypted and deserialized) and adds them to the
        /// loaded ones.
        /// </summary>
        protected virtual void CreateOrGetDefaultPrivateRepository(List<DatabaseConnectionInformation> connectionInformations, List<Connection> connections)
        {
            this.AddLoadedConnections(connectionInformations, connections);
        }

        /// <summary>Records how many entries the read left out; nothing to do by default.</summary>
        protected virtual void UpdateConnectionStatus(int originalConnectionCount, List<Connection> connections)
        {
        }

        /// <summary>Completes an entry read from its row with what the row holds besides the data.</summary>
        protected virtual void PrepareConnectionInformation(DatabaseConnectionInformation connectionInformation)
        {
            var connection = connectionInformation.Connection;
            if (connection == null)
                return;

            if (!string.IsNullOrEmpty(connectionInformation.RepositoryID))
                connection.RepositoryID = connectionInformation.RepositoryID;
            if (connectionInformation.AttachmentCount.HasValue)
                connection.Stats.AttachmentCount = connectionInformation.AttachmentCount.Value;
            if (connectionInformation.AttachmentPrivateCount.HasValue)
                connection.Stats.AttachmentPrivateCount = connectionInformation.AttachmentPrivateCount.Value;
            if (connectionInformation.TodoOpenCount.HasValue)
                connection.Stats.TodoOpenCount = connectionInformation.TodoOpenCount.Value;
            if (connectionInformation.HandbookCount.HasValue)
                connection.Stats.HandbookCount = connectionInformation.HandbookCount.Value;
        }

        /// <summary>Whether an entry read is shown; all are unless a kind filters them.</summary>
        protected virtual bool IsConnectionInformationIncluded(DatabaseConnectionInformation connectionInformation)
        {
            return true;
        }

        /// <summary>The clause that limits a query to its first rows; empty where the server has none to append.</summary>
        internal virtual string GetRowLimitClause(int count = 1)
        {
            return string.Empty;
        }

        // Names of the log and security columns that differ between the server kinds.
        internal virtual string IntegratedSecurityColumnName => "IntegratedSecurity";

        internal virtual string LogCallLocationColumnName => "CallLocation";

        internal virtual string LogMachineColumnName => "MachineName";

        internal virtual string LogUsernameColumnName => "LoggedUserName";

        /// <summary>Lets the server update its entry index after entries were added or removed; most kinds have none.</summary>
        internal virtual void AddOrRemoveConnectionsSqlServer(IEnumerable<Connection> cons, IDbTransaction dbTransaction)
        {
        }

        /// <summary>The security provider of a data source protected by a password; none unless the kind has one.</summary>
        internal virtual ISecurityProvider CreateSecurityProviderInternal(string password)
        {
            return null;
        }

        internal virtual string FormatConnectionErrorMessage(Exception ex)
        {
            return ex?.Message;
        }

        /// <summary>The connection string for another database or timeout; unchanged unless the kind rewrites it.</summary>
        internal virtual string FormatConnectionString(string connectionString, string database = null, int? commandTimeout = null)
        {
            return connectionString;
        }

        /// <summary>The statement that saves a backup job; only the servers that run backup jobs have one.</summary>
        internal virtual string BackupJobUpsertQuery => null;

        /// <summary>The statement run on each new connection; none unless the server needs one.</summary>
        internal virtual string ConnectionInitializerQuery => null;

        /// <summary>The statement that records the PowerShell module version; only SQL Server has one.</summary>
        internal virtual string GetPowerShellUpdateQuery(int dataSourceVersion = 1)
        {
            return string.Empty;
        }

        /// <summary>The statement that reserves the next ids of a table; none unless the kind keeps an id table.</summary>
        internal virtual string FormatNextIDSSQL(int idCount = 1)
        {
            return string.Empty;
        }

        /// <summary>
        /// Set when the database must be queried even though the login mode would wait (shared
        /// password mode waits until it is set).
        /// </summary>
        public bool ForceInit { get; set; }

        /// <summary>
        /// The readiness every data source has before credentials come in: the database kinds
        /// whose login needs no typed credentials use it.
        /// </summary>
        protected bool IsAccessRequestReadyByDefault => base.IsAccessRequestReady;

        /// <summary>
        /// A user name as stored procedures that match it with LIKE expect it: each backslash
        /// doubled, or doubled twice (quadruple) when the text is escaped once more on the way.
        /// </summary>
        public static string CleanUserName(string userName, bool quadruple)
        {
            return string.IsNullOrEmpty(userName) ? userName : userName.Replace("\\", quadruple ? "\\\\\\\\" : "\\\\");
        }
        /// <summary>
        /// The statement run in the transaction with the parameters listed one by one.
        /// </summary>
        public int ExecuteNonQuery(string sql, IDbTransaction dbTransaction, params IDbDataParameter[] parameters)
        {
            return this.ExecuteNonQuery(sql, dbTransaction, parameters, -1);
        }
    }
}
