/*
 * Saves SQL Server and Azure users with their principals and object permissions, and reads the
 * transport and encryption of the current session. Each step opens and disposes its own connection
 * from SQLServerDataSource. The principal step, the row save and the permission statements share
 * one failedCommand list, which SaveSqlUser passes to ShowFailedCommandsWarning once every step
 * has run. Table, view and procedure permissions all go through ApplyObjectPermissions and differ
 * only in their catalog query and permission list.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.Collections.Generic;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class SQLServerSecuritySubDataSource
    {
        /// <summary>
        /// Reads the transport and encryption of this session's connection and caches them. False
        /// when they could not be read, so they are read again next time.
        /// </summary>
        private bool EstablishConnectionDetails()
        {
            try
            {
                // The connection is used for this one query and disposed afterwards.
                using (IDbConnection connection = this.SQLServerDataSource.CreateDbConnection(false, null))
                {
                    this.SQLServerDataSource.OpenConnection(connection);

                    // @@SPID limits the view to the row of the connection just opened, not other
                    // sessions of the same login.
                    using (var reader = this.SQLServerDataSource.ExecuteReader("SELECT net_transport, encrypt_option FROM sys.dm_exec_connections WHERE session_id = @@SPID", connection, null))
                    {
                        if (reader.Read())
                        {
                            // A null transport is cached as an empty string, and the read still
                            // counts as a success.
                            this.connectionProtocol = reader.ReadString(0) ?? string.Empty;
                            // encrypt_option comes back as text; the case-insensitive compare
                            // makes null or any other value count as not secured.
                            this.isConnectionSecured = string.Equals(reader.ReadString(1), "TRUE", StringComparison.OrdinalIgnoreCase);
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is only logged at debug level, and the caller gets false.
                LogManager.LogDebug(ex);
            }

            // Also reached when the query returns no row; the cached fields are then left as they
            // were.
            return false;
        }

        /// <summary>
        /// CONTROL on the server (on the schema with Azure), granted or revoked through a connection
        /// of its own to the master database.
        /// </summary>
        private void ApplyServerControlPermission(UserEntity user, List<FailedCommand> failedCommand, bool revokeOnly, bool withGrantOption)
        {
            // The first argument is !IsSqlAzure, so on Azure it is false, as for the database
            // connections below.
            using (IDbConnection masterConnection = this.SQLServerDataSource.CreateDbConnection(!this.IsSqlAzure, null))
            {
                this.SQLServerDataSource.OpenConnection(masterConnection);
                // The connection is disposed right after the grant or revoke, so it never joins
                // the caller's transaction.
                this.ApplyControlPermission(user, masterConnection, failedCommand, revokeOnly, withGrantOption);
            }
        }

        /// <summary>
        /// SaveServerUser and SaveAzureUser differ only in the azure flag they pass on.
        /// </summary>
        private SaveDataRowResult SaveServerUser(UserEntity user, bool editMode, string password, SaveUserInfoAdvancedCustomData customData, Guid[] userGroupInfos)
        {
            return this.SaveSqlUser(user, editMode, password, customData, userGroupInfos, false);
        }

        private SaveDataRowResult SaveAzureUser(UserEntity user, bool editMode, string password, SaveUserInfoAdvancedCustomData customData, Guid[] userGroupInfos)
        {
            return this.SaveSqlUser(user, editMode, password, customData, userGroupInfos, true);
        }

        /// <summary>
        /// Creates the user's SQL Server principal when asked (a server login, or a database user
        /// when the user is contained or the server is Azure), then saves the user's rows and
        /// permissions; a built-in user's password is stored hashed in the database.
        /// </summary>
        private SaveDataRowResult SaveSqlUser(UserEntity user, bool editMode, string password, SaveUserInfoAdvancedCustomData customData, Guid[] userGroupInfos, bool azure)
        {
            var failedCommand = new List<FailedCommand>();
            // With no custom security object, the default one is used, so ContainedDatabaseUser
            // reads false.
            var customSecurity = user.UserSecurity.GetCustomSecurityObject() ?? new CustomSecurity();

            // A principal is made only when customData asks for it and the user is of the
            // SqlServer type; a null customData skips this step.
            if (customData != null && customData.CreateLogin && user.UserSecurity.ServerUserType == ServerUserType.SqlServer)
            {
                // On-premises and not contained gives isLogin true, a server login. Azure, or a
                // contained user, gives a database user.
                bool isLogin = !azure && !customSecurity.ContainedDatabaseUser;
                string userName = GetUserName(user, customSecurity);

                using (IDbConnection connection = this.SQLServerDataSource.CreateDbConnection(isLogin, null))
                {
                    this.SQLServerDataSource.OpenConnection(connection);
                    // Logins are checked through LoginExists, database users by counting matching
                    // rows in sys.database_principals. The result tells SavePrincipal whether the
                    // principal is already there.
                    bool exists = isLogin
                        ? this.LoginExists(userName, null, connection)
                        : this.SQLServerDataSource.ExecuteScalar<int>("SELECT COUNT(*) FROM sys.database_principals WHERE name = @Username", connection, new[] { this.SQLServerDataSource.CreateParameter("Username", userName) }) > 0;
                    this.SavePrincipal(isLogin, userName, password, exists, connection, null, failedCommand);
                }
            }

            SaveDataRowResult result;
            using (IDbConnection dbConnection = this.SQLServerDataSource.CreateDbConnection(false, null))
            {
                this.SQLServerDataSource.OpenConnection(dbConnection);

                using (IDbTransaction dbTransaction = dbConnection.BeginTransaction())
                {
                    // SaveUserCore gets the same failedCommand list, so its failures join those of
                    // the principal step.
                    result = this.SaveUserCore(user, editMode, password, dbTransaction, userGroupInfos, failedCommand);
                }

                // Only for built-in users, and only when a password is given, so an edit that
                // leaves the password empty writes no password.
                if (user.UserSecurity.ServerUserType == ServerUserType.Builtin && !string.IsNullOrEmpty(password))
                {
                    // The password goes in a second transaction on the same connection, committed
                    // here after SaveUserCore has run.
                    using (IDbTransaction dbTransaction = dbConnection.BeginTransaction())
                    {
                        this.SavePassword(user, password, dbTransaction);
                        dbTransaction.Commit();
                    }
                }
            }

            // The warning comes after every connection is closed and covers all the collected
            // failures.
            this.ShowFailedCommandsWarning(failedCommand);
            return result;
        }

        private void ApplyTablePermissions(UserEntity user, IDbTransaction dbTransaction, string sqlDbName, List<FailedCommand> failedCommand, bool revoke, bool asLogin)
        {
            // Tables get all four data rights, views SELECT and procedures EXECUTE, each limited
            // to the dbo schema.
            this.ApplyObjectPermissions("SELECT name FROM sys.tables WHERE schema_id = SCHEMA_ID('dbo')", "SELECT, INSERT, UPDATE, DELETE", dbTransaction, sqlDbName, failedCommand, revoke);
        }

        private void ApplyViewPermissions(UserEntity user, IDbTransaction dbTransaction, string sqlDbName, List<FailedCommand> failedCommand, bool revoke, bool asLogin)
        {
            this.ApplyObjectPermissions("SELECT name FROM sys.views WHERE schema_id = SCHEMA_ID('dbo')", "SELECT", dbTransaction, sqlDbName, failedCommand, revoke);
        }

        private void ApplyProcedurePermissions(UserEntity user, IDbTransaction dbTransaction, string sqlDbName, List<FailedCommand> failedCommand, bool revoke, bool asLogin)
        {
            this.ApplyObjectPermissions("SELECT name FROM sys.procedures WHERE schema_id = SCHEMA_ID('dbo')", "EXECUTE", dbTransaction, sqlDbName, failedCommand, revoke);
        }

        /// <summary>
        /// The given permissions on each dbo object the query names, granted to or revoked from the
        /// database user: object rights given one by one before the schema-wide ones.
        /// </summary>
        private void ApplyObjectPermissions(string objectQuery, string permissions, IDbTransaction dbTransaction, string sqlDbName, List<FailedCommand> failedCommand, bool revoke)
        {
            // All names are read, and the reader closed, before any GRANT runs, because SqlClient
            // allows only one open reader per connection unless MARS is on.
            var names = new List<string>();
            using (var reader = this.SQLServerDataSource.ExecuteReader(objectQuery, dbTransaction))
            {
                while (reader.Read())
                {
                    names.Add(reader.ReadString(0));
                }
            }

            foreach (var name in names)
            {
                // Gives "GRANT <permissions> ON [dbo].[<name>] TO [<user>]", or REVOKE … FROM when
                // revoke is true; both names pass through EscapeName before going between
                // brackets.
                string sql = string.Format("{0} {1} ON [dbo].[{2}] {3} [{4}]", revoke ? "REVOKE" : "GRANT", permissions, EscapeName(name), revoke ? "FROM" : "TO", EscapeName(sqlDbName));
                // One statement per object, each given the failedCommand list.
                this.SafeExecuteNonQuery(sql, null, dbTransaction, failedCommand);
            }
        }
    }
}
