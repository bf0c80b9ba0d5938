/*
 * Implements the SQL Server and Azure SQL side of the database security layer. It reports which
 * security features are available, works out who is signed in and whether that principal holds
 * admin roles, and manages application users in the UserInfo, UserAccount, UserProfile and related
 * tables together with the matching SQL Server logins and database users. Most operations take the
 * parent connection data source through SQLServerDataSource, open a fresh connection and run their
 * statements inside one transaction, rolling back and then logging or rethrowing on failure.
 * Several answers (admin flags, logged user name, protocol) are computed once and cached in
 * nullable fields. Password writes go through HashPassword, whose output depends on
 * DefaultUserEntityPasswordFormat, and ValidateUserPassword reads the stored format back to choose
 * its check.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Info;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security;

using RemoteDesktopManager.Business.Shared.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using SecurityManager = Daldevel.RemoteDesktopManager.Managers.SecurityManager;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class SQLServerSecuritySubDataSource : DatabaseSecuritySubDataSource
    {
        /// <summary>
        /// Hash algorithm name passed to the legacy salted hashing in HashPassword and
        /// ValidateUserPassword. Both sides must use the same value, or stored Legacy hashes stop
        /// matching.
        /// </summary>
        public const string DefaultHashPasswordType = "MD5";

        /// <summary>
        /// SQL error numbers treated as expected failures. ChangePassword returns the server
        /// message instead of rethrowing when one of them appears, and SavePrincipal hands them to
        /// SafeExecuteNonQuery.
        /// </summary>
        private readonly int[] SQLERRORDBIDs;
        /// <summary>
        /// Null means not yet read. ConnectionProtocol and IsConnectionSecured call
        /// EstablishConnectionDetails on first use and then return whatever that call left in these
        /// fields.
        /// </summary>
        private string connectionProtocol;
        /// <summary>
        /// Lazily filled caches for IsDatabaseAdministrator and IsSystemAdministrator. They stay
        /// null until one of that property's queries succeeds; once set, they are returned without
        /// contacting the server again for the life of this object.
        /// </summary>
        private bool? isDatabaseAdministrator;
        private bool? isConnectionSecured;
        private bool? isSystemAdministrator;
        /// <summary>
        /// Caches the resolved login name for CurrentLoggedUserName, so the session-context query
        /// is not repeated once it has produced a value.
        /// </summary>
        private string currentLoggedUserName;
        /// <summary>
        /// Selects the hashing scheme that HashPassword applies and the PasswordFormat value
        /// written next to each new hash. It holds the enum's zero value until the setter assigns
        /// something else.
        /// </summary>
        private UserEntityPasswordFormat defaultUserEntityPasswordFormat;

        #region Enums

        /// <summary>
        /// Verb placed at the start of statements built by ApplySqlPermissions. The member name is
        /// upper-cased, so Grant becomes GRANT.
        /// </summary>
        public enum SqlPermissionMode
        {
            Grant = 0,
            Deny,
            Revoke
        }

        /// <summary>
        /// Permissions joined by ApplySqlPermissions into a comma list; for example {Select,
        /// Update} becomes SELECT, UPDATE.
        /// </summary>
        public enum SqlPermission
        {
            Select = 0,
            Insert,
            Update,
            Delete
        }

        #endregion

        #region Properties

        /// <summary>
        /// Builds a connection string to the same server as the data source, switched to the master
        /// database unless contained is true, because a contained database user authenticates
        /// against its own database. Returns an empty string when SqlConnectionStringBuilder cannot
        /// parse the stored string and no retry applies.
        /// </summary>
        protected string MasterConnectionString(bool contained = false)
        {
            SqlConnectionStringBuilder masterConBuilder = null;
            try
            {
                masterConBuilder = new SqlConnectionStringBuilder(this.SQLServerDataSource.ConnectionString);
            }
            catch (ArgumentException)
            {
                // Parsing failed. A second attempt is made only when the text contains Provider;
                // otherwise the builder stays null and the method ends with an empty string.
                if (this.SQLServerDataSource.ConnectionString.Contains("Provider"))
                {
                    masterConBuilder = new SqlConnectionStringBuilder(this.SQLServerDataSource.ConnectionString.Replace("Provider", "DebugContactEmail"));
                }
            }
            if (masterConBuilder != null)
            {
                if (!contained)
                {
                    // Example: Server=db1;Database=Vault comes back from the builder as Data
                    // Source=db1;Initial Catalog=master when contained is false.
                    masterConBuilder.InitialCatalog = "master";
                }
                return masterConBuilder.ToString();
            }
            return string.Empty;
        }

        #endregion

        #region Overridden Properties

        public override bool IsLicensesSupported => false;

        /// <summary>
        /// On Azure SQL, the Azure AD integrated and password modes answer true, and every other
        /// mode falls through to the final check, which is true only for interactive mode. On
        /// non-Azure servers the base class decides.
        /// </summary>
        public override bool CanUserSaveAzureADUser
        {
            get
            {
                if (this.SQLServerDataSource.SqlAzure)
                {
                    if (this.SQLServerDataSource.LoginMode == SqlServerLoginMode.AzureActiveDirectoryIntegrated ||
                        this.SQLServerDataSource.LoginMode == SqlServerLoginMode.AzureActiveDirectoryPassword)
                    {
                        return true;
                    }
                }
                else
                {
                    return base.CanUserSaveAzureADUser;
                }  

                return this.SQLServerDataSource.LoginMode == SqlServerLoginMode.AzureActiveDirectoryInteractive;
            }
        }

        /// <summary>
        /// Returns the cached protocol, filling it on first use. If EstablishConnectionDetails
        /// reports failure, the empty string is returned and the field stays null, so the next read
        /// tries again.
        /// </summary>
        public override string ConnectionProtocol
        {
            get
            {
                if (this.connectionProtocol == null)
                {
                    if (this.EstablishConnectionDetails())
                    {
                        return this.connectionProtocol;
                    }
                    return string.Empty;
                }
                return this.connectionProtocol;
            }
        }

        /// <summary>
        /// Dynamic users use integrated security exactly when the connection itself does.
        /// </summary>
        public override bool CreateDynamicUserIntegratedSecurity => this.SQLServerDataSource.IntegratedSecurity;

        /// <summary>
        /// Resolves the name shown as the current user, in this priority order: the parent vault's
        /// security provider in private vault mode; the Windows user when there is no SQL data
        /// source; the configured connection user or stored user when database logins are used; the
        /// cached name; the SQL login under SQL authentication; and otherwise the session-context
        /// value or the Windows user. Most returned names pass through
        /// VariableManager.ExpandVariables.
        /// </summary>
        public override string CurrentLoggedUserName
        {
            get
            {
                if (this.SQLServerDataSource.PrivateVaultMode && this.SQLServerDataSource.PrivateVaultParentDataSource != null && this.SQLServerDataSource.PrivateVaultParentDataSource.IsSecuritySupported)
                {
                    return this.SQLServerDataSource.PrivateVaultParentDataSource.Security.CurrentLoggedUserName;
                }

                SQLServerConnectionDataSource sqlSource = SQLServerDataSource;
                if (sqlSource == null)
                {
                    return VariableManager.ExpandVariables(EnvironmentUtils.UserName);
                }

                if (SQLServerDataSource.UseDBLogin)
                {
                    if (!string.IsNullOrEmpty(sqlSource.ConnectionUserName))
                    {
                        return VariableManager.ExpandVariables(sqlSource.ConnectionUserName);
                    }

                    return VariableManager.ExpandVariables(sqlSource.User);
                }

                // A name cached by an earlier call wins over every remaining branch.
                if (!string.IsNullOrEmpty(this.currentLoggedUserName))
                {
                    return VariableManager.ExpandVariables(this.currentLoggedUserName);
                }
                else if (!sqlSource.IntegratedSecurity && sqlSource.LoginMode != SqlServerLoginMode.AzureActiveDirectoryIntegrated)
                {
                    // SQL authentication: the connection user name becomes the cached name and is
                    // expanded and returned at the end. If it is empty, the next call passes
                    // through this branch again.
                    this.currentLoggedUserName = sqlSource.ConnectionUserName;
                }
                else
                {
                    // Integrated or Azure AD integrated login: the server is asked who connected.
                    // When the application is offline, the offline user or the Windows account is
                    // returned instead, and nothing is cached.
                    if (OfflineManager.IsOffline)
                    {
                        string offlineUser = OfflineManager.CurrentOfflineEngine.OfflineUserName;

                        if (!string.IsNullOrEmpty(offlineUser))
                        {
                            return offlineUser;
                        }

                        return VariableManager.ExpandVariables(SecurityManager.CurrentWindowsUserName);
                    }

                    // SESSION_CONTEXT is queried only when the database is reachable. A null
                    // result from ReadSessionUserName leaves the cache empty, and the Windows user
                    // is returned.
                    if (((DatabaseConnectionDataSource)this.SQLServerDataSource).IsDatabaseReachable)
                    {
                        this.currentLoggedUserName = this.ReadSessionUserName();
                    }

                    if (string.IsNullOrEmpty(this.currentLoggedUserName))
                    {
                        return VariableManager.ExpandVariables(SecurityManager.CurrentWindowsUserName);
                    }
                }

                // If expansion yields null, the stored User from the data source is returned.
                return VariableManager.ExpandVariables(this.currentLoggedUserName) ?? sqlSource.User;
            }
        }

        /// <summary>
        /// Default user password format
        /// </summary>
        public UserEntityPasswordFormat DefaultUserEntityPasswordFormat
        {
            get { return this.defaultUserEntityPasswordFormat; }
            set { this.defaultUserEntityPasswordFormat = value; }
        }

        /// <summary>
        /// Azure SQL connected through any of the three Azure AD modes creates dynamic users as
        /// Azure AD principals. All other combinations use the base class choice.
        /// </summary>
        public override ServerUserType DynamicUserServerType
        {
            get
            {
                if (this.IsSqlAzure)
                {
                    switch (this.SQLServerDataSource.LoginMode)
                    {
                        case SqlServerLoginMode.AzureActiveDirectoryInteractive:
                        case SqlServerLoginMode.AzureActiveDirectoryIntegrated:
                        case SqlServerLoginMode.AzureActiveDirectoryPassword:
                            return ServerUserType.AzureAD;
                    }
                }

                return base.DynamicUserServerType;
            }
        }

        public override bool IsAdministratorChangePasswordAllowed => true;

        public override bool IsAuthenticationTypeSupported => true;

        /// <summary>
        /// Password change requires being online, the global setting allowing it, and a named SQL
        /// login other than sa. An empty connection user name gives false.
        /// </summary>
        public override bool IsChangePasswordAllowed
        {
            get
            {
                if (OfflineManager.IsOffline)
                {
                    return false;
                }

                if (!SecurityManager.IsChangePasswordAllowed)
                {
                    return false;
                }

                SQLServerConnectionDataSource sqlSource = SQLServerDataSource;
                if (sqlSource == null)
                {
                    return false;
                }

                if (!string.IsNullOrEmpty(sqlSource.ConnectionUserName) && sqlSource.ConnectionUserName != "sa")
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Same lazy pattern as ConnectionProtocol. A field still null after
        /// EstablishConnectionDetails reads as false.
        /// </summary>
        public override bool IsConnectionSecured
        {
            get
            {
                if (this.isConnectionSecured == null)
                {
                    if (this.EstablishConnectionDetails())
                    {
                        return this.isConnectionSecured ?? false;
                    }
                    return false;
                }
                return this.isConnectionSecured ?? false;
            }
        }

        public override bool IsConnectionUserOverrideSupported => true;

        /// <summary>
        /// Contained database users are offered only on Azure SQL.
        /// </summary>
        public override bool IsContainedDatabaseUserSupported => this.IsSqlAzure;
        public override bool IsCreateDatabaseLoginSupported => true;

        /// <summary>
        /// Azure SQL always allows dynamic user creation; otherwise the base class decides.
        /// </summary>
        public override bool IsCreateDynamicUserSupported
        {
            get
            {
                if (this.IsSqlAzure)
                {
                    return true;
                }

                return base.IsCreateDynamicUserSupported;
            }
        }

        public override bool IsCustomRoleSupported => true;

        /// <summary>
        /// Evaluated only for database logins; any other login mode returns false without a query.
        /// The first query counts db_owner memberships of the current database user, and a positive
        /// count is cached and returned at once. Otherwise a second query's result overwrites the
        /// cache. A failing query is logged at debug level and leaves the cache as it was. If both
        /// queries fail, the field stays null, false is returned and the next read queries again.
        /// </summary>
        public override bool IsDatabaseAdministrator
        {
            get
            {
                if (!SQLServerDataSource.UseDBLogin)
                {
                    return false;
                }

                if (this.isDatabaseAdministrator != null)
                {
                    return this.isDatabaseAdministrator.Value;
                }

                // Each uncached evaluation opens its own connection, so the two queries share one
                // session.
                using (IDbConnection dbConnection = SQLServerDataSource.CreateDbConnection())
                {
                    try
                    {
                        SQLServerDataSource.OpenConnection(dbConnection);

                        try
                        {
                            int roleCount = SQLServerDataSource.ExecuteScalar<int>("SELECT count([name]) FROM sys.database_role_members r JOIN sys.database_principals u ON u.principal_id = r.member_principal_id WHERE r.role_principal_id=IS_ROLEMEMBER('db_owner') AND u.[name] = USER", dbConnection, null);

                            this.isDatabaseAdministrator = roleCount > 0;
                        }
                        catch (Exception e)
                        {
                            LogManager.LogDebug(e);
                        }

                        if (this.isDatabaseAdministrator != null && this.isDatabaseAdministrator.Value)
                        {
                            return this.isDatabaseAdministrator.Value;
                        }

                        try
                        {
                            int rCount = SQLServerDataSource.ExecuteScalar<int>("SELECT ISNULL(HAS_PERMS_BY_NAME('PasswordListUser.Table','OBJECT','INSERT'), 0)", dbConnection, null);

                            this.isDatabaseAdministrator = rCount == 0;
                        }
                        catch (Exception e)
                        {
                            LogManager.LogDebug(e);
                        }

                        return this.isDatabaseAdministrator ?? false;
                    }
                    finally
                    {
                        dbConnection?.Dispose();
                    }
                }
            }
        }

        public override bool IsFixSqlLoginSupported => true;

        public override bool IsGetRepositoryNameSupported => true;

        public override bool IsHasAccessSupported => true;

        public override bool IsLoginEmailSupported => true;

        public override bool IsMultiVaultImportSupported => true;

        /// <summary>
        /// False for the Azure AD password, Azure AD integrated and integrated security login
        /// modes, and true for every other mode. ValidateOfflinePassword accepts the same modes
        /// without a check.
        /// </summary>
        public override bool IsOfflinePasswordValidationSupported
        {
            get
            {
                SqlServerLoginMode adMode = SQLServerDataSource.LoginMode;

                if (adMode == SqlServerLoginMode.AzureActiveDirectoryPassword
                    || SQLServerDataSource.LoginMode == SqlServerLoginMode.AzureActiveDirectoryIntegrated)
                    return false;

                return SQLServerDataSource.LoginMode != SqlServerLoginMode.IntegratedSecurity;
            }
        }

        public override bool IsOfflineTwoFactorSupported => true;

        public override bool IsPasswordListRoleSupported => true;
        public override bool IsPermissionChangedSupported => true;

        public override bool IsPrivateVaultAsRepositorySupported => true;

        public override bool IsPrivateVaultDatabaseSupported => true;

        public override bool IsPrivateVaultSecurityProviderSupported => true;

        public override bool IsPromptRefreshAllVaultsOnStartupSupported => true;

        /// <summary>
        /// False when the parent is not a SQL Server connection data source. CanDeleteLogin and
        /// MigrateUser branch on this flag.
        /// </summary>
        public bool IsRDMSMode => this.SQLServerDataSource != null ? this.SQLServerDataSource.IsRDMSMode : false;

        /// <summary>
        /// Repository notifications follow the same mode flag and are false without a SQL Server
        /// parent.
        /// </summary>
        public override bool IsRepositoryNotificationSupported => this.SQLServerDataSource != null ? this.SQLServerDataSource.IsRDMSMode : false;

        public override bool IsRepositorySupported => true;

        public override bool IsRepositorySwitchSupported => true;

        public override bool IsSQLPermissionsForUserSupported => true;

        public override bool IsSQLWindowsAuthenticationSupported => true;

        public override bool IsSupported => true;

        /// <summary>
        /// Same two-step, cached pattern as IsDatabaseAdministrator, but the first query checks
        /// sysadmin server role membership for the current user id. The second query and the
        /// handling of its result are identical to the database check.
        /// </summary>
        public override bool IsSystemAdministrator
        {
            get
            {
                if (!SQLServerDataSource.UseDBLogin)
                    return false;
                if (this.isSystemAdministrator != null) return this.isSystemAdministrator.Value;

                using (var dbConnection = SQLServerDataSource.CreateDbConnection())
                {
                    try
                    {
                        SQLServerDataSource.OpenConnection(dbConnection);

                        try
                        {
                            // A count above zero caches true and returns immediately without the
                            // second query.
                            int roleCount = SQLServerDataSource.ExecuteScalar<int>("SELECT count(role_principal_id)  FROM sys.server_role_members where role_principal_id=IS_SRVROLEMEMBER('sysadmin') and member_principal_id=USER_ID()", dbConnection, null);

                            this.isSystemAdministrator = roleCount > 0;
                        }
                        catch (Exception ex)
                        {
                            LogManager.LogDebug(ex);
                        }

                        if (this.isSystemAdministrator != null && this.isSystemAdministrator.Value)
                        {
                            return this.isSystemAdministrator.Value;
                        }

                        try
                        {
                            int rCount = SQLServerDataSource.ExecuteScalar<int>("SELECT ISNULL(HAS_PERMS_BY_NAME('PasswordListUser.Table','OBJECT','INSERT'), 0)", dbConnection, null);

                            this.isSystemAdministrator = rCount == 0;
                        }
                        catch (Exception ex)
                        {
                            LogManager.LogDebug(ex);
                        }

                        return this.isSystemAdministrator ?? false;
                    }
                    finally
                    {
                        dbConnection?.Dispose();
                    }
                }
            }
        }


        public override bool IsTransferRepositorySupported => true;

        public override bool IsUserAccountSupported => true;

        public override bool IsUserLicenceTypeModeSupported => true;

        public override bool IsUserMustChangePasswordAtNextLogonSupported => true;

        public override bool IsUserProfileJobTitleSupported => true;

        public override bool IsUserProfilePhoneNumbersSupported => true;

        public override bool IsUserProfileSupported => true;

        public override bool IsUserRenameSupported => true;

        public override bool IsUserRoleSupported => true;

        public override bool IsUserTemplateSupported => true;

        /// <summary>
        /// Windows authentication is offered only for non-Azure SQL Server; a missing data source
        /// also yields false.
        /// </summary>
        public override bool IsWindowsAuthenticationSupported => this.SQLServerDataSource != null ? this.SQLServerDataSource.SqlAzure == false : false;

        /// <summary>
        /// Warning text naming the login modes that skip offline password validation: the two Azure
        /// AD modes on Azure SQL, and integrated security otherwise.
        /// </summary>
        public override string OfflinePasswordValidationWarning
        {
            get
            {
                if (this.IsSqlAzure)
                {
                    return string.Format(UIResources.lblPromptForCredentialsOfflineWarningDouble, SqlServerLoginMode.AzureActiveDirectoryIntegrated.GetEnumDescription(), SqlServerLoginMode.AzureActiveDirectoryPassword.GetEnumDescription());
                }
                else
                {
                    return string.Format(UIResources.lblPromptForCredentialsOfflineWarningSingle, SqlServerLoginMode.IntegratedSecurity.GetEnumDescription());
                }
            }
        }
        #endregion

        #region Protected Overridden Properties

        /// <summary>
        /// Diagnostic description built from type name, server, database, user and login mode, for
        /// example SQLServerConnectionDataSource &gt; srv &gt; Vault &gt; admin &gt;
        /// IntegratedSecurity.
        /// </summary>
        protected override string ConnectionDetails => string.Format("{0} > {1} > {2} > {3} > {4}", this.SQLServerDataSource.GetType().Name, this.SQLServerDataSource.Server, this.SQLServerDataSource.Database, this.SQLServerDataSource.User, this.SQLServerDataSource.LoginMode);

        /// <summary>
        /// False when there is no SQL Server parent, so the Azure branches elsewhere fall back to
        /// on-premises behaviour.
        /// </summary>
        protected bool IsSqlAzure
        {
            get
            {
                if (this.SQLServerDataSource != null)
                {
                    return this.SQLServerDataSource.SqlAzure;
                }

                return false;
            }
        }

        #endregion

        #region Private/Internal Properties

        /// <summary>
        /// The owning data source cast to its SQL Server type. It is null when the parent is some
        /// other kind, which the guards in several members test for.
        /// </summary>
        private SQLServerConnectionDataSource SQLServerDataSource
        {
            get { return this.Parent as SQLServerConnectionDataSource; }
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Changes the current user's password. SQL Server users get it changed at the server with
        /// ALTER LOGIN or ALTER USER plus OLD_PASSWORD; built-in users get a rehashed value in
        /// UserInfo. Any failure inside the outer try returns false. On success, the stored
        /// connection password is updated, and the plain copy is kept only when the data source
        /// does not always ask for a password.
        /// </summary>
        public override bool ChangePassword(UserEntity userEntity, SecureString oldPassword, SecureString newPassword, out string message)
        {
            message = null;

            SQLServerConnectionDataSource sqlSource = SQLServerDataSource;
            if (sqlSource is null)
            {
                return false;
            }

            if (OfflineManager.IsOffline)
            {
                return false;
            }

            // Without an explicit user, the current user is fetched through GetUser. If that also
            // yields null, the change is refused.
            if (userEntity == null)
                userEntity = GetUser();

            if (userEntity == null)
            {
                return false;
            }

            if (!userEntity.UserAccount.IsChangePasswordAllowed)
            {
                return false;
            }

            // Users whose server type is only assumed are refused, because the ALTER target below
            // depends on that type.
            if (userEntity.UserSecurity.IsServerUserTypeAssumed)
            {
                return false;
            }

            CustomSecurity cs = userEntity.UserSecurity.GetCustomSecurityObject();
            if (cs == null)
                cs = new CustomSecurity();
            // serverLogin selects ALTER LOGIN; contained database users use ALTER USER. Example:
            // SqlServer type with ContainedDatabaseUser false gives LOGIN.
            bool serverLogin = !cs.ContainedDatabaseUser && userEntity.UserSecurity.ServerUserType == ServerUserType.SqlServer;

            using (IDbConnection dbConnection = sqlSource.CreateDbConnection())
            {
                SQLServerDataSource.OpenConnection(dbConnection);

                try
                {
                    using (IDbTransaction dbTransaction = dbConnection.BeginTransaction())
                    {
                        try
                        {
                            string connectionString = SQLServerDataSource.ConnectionString;

                            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(connectionString);
                            // The builder also carries any failover partner from the original
                            // string, but only its UserID is read below.
                            SqlConnectionStringBuilderExtension.IncludeFailoverPartner(csb, connectionString);
                            var serverUserType = userEntity.UserSecurity.ServerUserType;

                            if (serverUserType != ServerUserType.Builtin)
                            {
                                if (serverUserType != ServerUserType.SqlServer)
                                {
                                    // Azure AD and other external types cannot have their password
                                    // changed here.
                                    return false;
                                }

                                string userName = csb.UserID;
                                // Integrated connections carry no User ID, so the resolved current
                                // login name is used instead.
                                if (userName == null)
                                {
                                    userName = this.CurrentLoggedUserName;
                                }

                                string name = userName;

                                if (sqlSource.SqlAzure)
                                {
                                    // Remove AzureADFederation from username if available
                                    if (string.IsNullOrEmpty(name) == false)
                                    {
                                        if (name.Contains("@"))
                                        {
                                            // Only the part before the first @ is kept; for
                                            // example user@tenant becomes user.
                                            name = name.Split('@')[0];
                                        }
                                    }
                                }

                                try
                                {
                                    // A second connection, chosen through CreateDbConnection by
                                    // serverLogin, carries the ALTER in its own transaction,
                                    // separate from dbTransaction.
                                    using (var masterDbConnection = sqlSource.CreateDbConnection(serverLogin, null))
                                    {
                                        this.SQLServerDataSource.OpenConnection(masterDbConnection);
                                        var masterSQLTransaction = masterDbConnection.BeginTransaction();

                                        try
                                        {
                                            // Single quotes in both passwords are doubled so they
                                            // stay inside their string literals. The principal
                                            // name is bracket-escaped by EscapeName, and a null
                                            // name leaves empty brackets.
                                            sqlSource.ExecuteNonQuery(string.Format("ALTER {3} [{0}] WITH PASSWORD = '{1}' OLD_PASSWORD = '{2}'", name != null ? EscapeName(name) : string.Empty, newPassword.FromSecureString().Replace("'", "''"), oldPassword.FromSecureString().Replace("'", "''"), serverLogin ? "LOGIN" : "USER"), masterSQLTransaction);

                                            masterSQLTransaction.Commit();
                                            // Clearing every pool makes later connections
                                            // authenticate again instead of reusing ones opened
                                            // with the old password.
                                            System.Data.SqlClient.SqlConnection.ClearAllPools();
                                        }
                                        catch (Exception ex)
                                        {
                                            SQLServerDataSource.Rollback(masterSQLTransaction);

                                            // Errors matching SQLERRORDBIDs hand their server
                                            // message to the caller and return false. Other errors
                                            // are logged and rethrown to the outer handlers.
                                            if (ex.ContainsEx(this.SQLERRORDBIDs))
                                            {
                                                message = ex.Message;
                                                return false;
                                            }

                                            LogManager.LogDebug(ex);
                                            throw;
                                        }
                                    }
                                }
                                catch (SqlException exsql)
                                {
                                    // Error 15151 is reported through the resource message and
                                    // logged silently instead of being rethrown.
                                    if (exsql.ContainsEx(new[] { 15151 }))
                                    {
                                        message = MsgResources.UnableToChangePassword;
                                        LogManager.LogSilentErrorWithoutErrorHandling(exsql);
                                        return false;
                                    }

                                    throw;
                                }

                                // The must-change flag is cleared inside the vault transaction,
                                // which commits only after the server password change succeeded.
                                if (this.IsUserMustChangePasswordAtNextLogonSupported)
                                {
                                    IDbDataParameter[] parameters = {
                                        this.SQLServerDataSource.CreateParameter("ID", userEntity.UserSecurity.ID),
                                        this.SQLServerDataSource.CreateParameter("MustChangePasswordAtNextLogon", false),
                                        this.SQLServerDataSource.CreateParameter("DateModified", DateTime.UtcNow)
                                    };

                                    sqlSource.ExecuteNonQuery("UPDATE [UserInfo] SET [MustChangePasswordAtNextLogon] = @MustChangePasswordAtNextLogon, [DateModified] = @DateModified WHERE [ID] = @ID", dbTransaction, parameters, -1);
                                }
                            }
                            else
                            {
                                // Built-in users must prove the old password against the stored
                                // credentials before the new one is written.
                                if (this.SQLServerDataSource.AuthenticateCustom(this.CurrentLoggedUserName, oldPassword) == false)
                                {
                                    return false;
                                }

                                string password = newPassword.FromSecureString();

                                string passwordSalt;
                                // HashPassword replaces password with its stored form and outputs
                                // a salt. The salt is null except in the Legacy format.
                                this.HashPassword(ref password, out passwordSalt);

                                // Without must-change support, only hash and salt are written.
                                // Otherwise the flag, the modification time and PasswordFormat are
                                // updated too, so a later login reads the matching format.
                                if (this.IsUserMustChangePasswordAtNextLogonSupported == false)
                                {
                                    IDbDataParameter[] parameters =
                                    {
                                        this.SQLServerDataSource.CreateParameter("PasswordHash", password),
                                        this.SQLServerDataSource.CreateParameter("PasswordSalt", passwordSalt),
                                        this.SQLServerDataSource.CreateParameter("ID", userEntity.UserSecurity.ID)
                                    };

                                    sqlSource.ExecuteNonQuery("UPDATE [UserInfo] SET [PasswordHash] = @PasswordHash, [PasswordSalt] = @PasswordSalt WHERE [ID] = @ID", dbTransaction, parameters, -1);
                                }
                                else
                                {
                                    IDbDataParameter[] parameters =
                                    {
                                        this.SQLServerDataSource.CreateParameter("PasswordHash", password),
                                        this.SQLServerDataSource.CreateParameter("PasswordSalt", passwordSalt),
                                        this.SQLServerDataSource.CreateParameter("MustChangePasswordAtNextLogon", false),
                                        this.SQLServerDataSource.CreateParameter("DateModified", DateTime.UtcNow),
                                        this.SQLServerDataSource.CreateParameter("PasswordFormat", this.DefaultUserEntityPasswordFormat),
                                        this.SQLServerDataSource.CreateParameter("ID", userEntity.UserSecurity.ID)
                                    };

                                    sqlSource.ExecuteNonQuery("UPDATE [UserInfo] SET [PasswordHash] = @PasswordHash, [PasswordSalt] = @PasswordSalt, [MustChangePasswordAtNextLogon] = @MustChangePasswordAtNextLogon, [DateModified] = @DateModified, [PasswordFormat] = @PasswordFormat WHERE [ID] = @ID", dbTransaction, parameters, -1);
                                }
                            }

                            dbTransaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Rollback happens before the rethrow, so the vault rows keep their
                            // old values whenever any step fails.
                            this.SQLServerDataSource.Rollback(dbTransaction);

                            LogManager.LogDebug(ex);
                            throw;
                        }
                    }
                }
                catch
                {
                    // Any exception, including those rethrown above after rollback, ends as false,
                    // and the stored connection password is left unchanged.
                    return false;
                }
            }

            // The plain new password is kept on the data source only when it is not prompted for
            // each time.
            if (sqlSource.AlwaysAskForPassword == false)
            {
                sqlSource.Password = newPassword.FromSecureString();
            }

            // Options are saved whether or not the plain password was updated.
            OptionManager.SaveOptionsSensitive();

            // The secure copy is updated unconditionally so later connections in this session use
            // the new credentials.
            sqlSource.ConnectionPassword = newPassword;

            return true;
        }

        /// <summary>
        /// Removes a user's application rows and database user in one transaction. Then, when
        /// CanDeleteLogin allows it, the principal is dropped again on a separate connection; if
        /// the first try fails with error 15434, the user's sessions are killed and the drop is
        /// retried once. Errors are logged, shown in a message box and return false.
        /// </summary>
        public override bool DeleteUser(UserEntity user)
        {
            // Evaluated before any work, because CanDeleteLogin may open its own connection and
            // show a confirmation dialog.
            bool canDeleteLogin = this.CanDeleteLogin(user);

            try
            {
                string userName = GetUserName(user, null);

                using (IDbConnection dbConnection = this.SQLServerDataSource.CreateDbConnection())
                {
                    this.SQLServerDataSource.OpenConnection(dbConnection);
                    using (IDbTransaction dbTransaction = dbConnection.BeginTransaction())
                    {
                        try
                        {
                            string sql;
                            IDbDataParameter[] parameters;

                            parameters = new[]
                            {
                                this.SQLServerDataSource.CreateParameter("UserAccountId", user.UserAccount.ID)
                            };
                            // Rows are removed in this order: group links, account, UserInfo,
                            // profile. All are keyed on the account ID except the profile, which
                            // uses its own ID.
                            sql = "delete [UserInfoGroup] where [UserInfoID] = @UserAccountId";
                            this.SQLServerDataSource.ExecuteNonQuery(sql, dbTransaction, parameters, -1);

                            parameters = new[]
                            {
                                this.SQLServerDataSource.CreateParameter("UserAccountId", user.UserAccount.ID)
                            };
                            sql = "delete [UserAccount] where [ID] = @UserAccountId";
                            this.SQLServerDataSource.ExecuteNonQuery(sql, dbTransaction, parameters, -1);

                            parameters = new[]
                            {
                                this.SQLServerDataSource.CreateParameter("CurrentUserInfoID", SecurityManager.UserInfoID),
                                this.SQLServerDataSource.CreateParameter("DeletedUserInfoID", user.UserAccount.ID)
                            };
                            // The extra condition keeps the signed-in user's own UserInfo row;
                            // deleting yourself leaves that row in place.
                            sql = "delete [UserInfo] where [ID] = @DeletedUserInfoID and [ID] <> @CurrentUserInfoID";
                            this.SQLServerDataSource.ExecuteNonQuery(sql, dbTransaction, parameters, -1);

                            parameters = new[]
                            {
                                this.SQLServerDataSource.CreateParameter("ID", user.UserProfile.ID)
                            };
                            sql = "delete [UserProfile] where [ID] = @ID";
                            this.SQLServerDataSource.ExecuteNonQuery(sql, dbTransaction, parameters, -1);

                            // Logs
                            parameters = new IDbDataParameter[]
                            {
                                SQLServerDataSource.CreateParameter("UserAccountID", user.UserAccount.ID),
                                SQLServerDataSource.CreateParameter("DateModified", DateTime.UtcNow),
                                SQLServerDataSource.CreateParameter("ComputerNameModified", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName)),
                                SQLServerDataSource.CreateParameter("UsernameModified", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName))
                            };

                            // A history row records when the account was removed and by which
                            // Windows and logged user, inside the same transaction.
                            sql = "insert into [UserAccountHistory] ([UserAccountID], [DateModified], [ComputerNameModified], [UsernameModified]) values (@UserAccountID, @DateModified, @ComputerNameModified, @UsernameModified)";
                            SQLServerDataSource.ExecuteNonQuery(sql, dbTransaction, parameters, -1);

                            // Administrators whose login will be dropped first have their admin
                            // rights stripped. A clone with IsAdministrator false is passed on, so
                            // the caller's entity keeps its flag.
                            if (user.UserSecurity.IsAdministrator && canDeleteLogin)
                            {
                                var tmpUser = (UserEntity)user.Clone();
                                tmpUser.UserSecurity.IsAdministrator = false;
                                this.ApplyLoginPermissions(tmpUser, dbTransaction, null, true, false);

                                this.ApplyServerControlPermission(tmpUser, null, true, false);
                            }

                            // When a server principal of that name exists, the database user of
                            // the same name is dropped inside the transaction.
                            if (this.LoginExists(userName, dbTransaction, null))
                            {
                                sql = string.Format("DROP USER [{0}]", EscapeName(userName));
                                this.SQLServerDataSource.ExecuteNonQuery(sql, dbTransaction, null, -1);
                            }

                            dbTransaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            LogManager.LogDebug(ex);
                            SQLServerDataSource.Rollback(dbTransaction);
                            throw;
                        }

                        // Without login deletion, the user is done once the transaction has
                        // committed.
                        if (!canDeleteLogin)
                        {
                            return true;
                        }

                        CustomSecurity cs = user.UserSecurity.GetCustomSecurityObject();
                        if (cs == null)
                            cs = new CustomSecurity();
                        var customSecurityObject = cs;

                        // Non-contained users are dropped over a server-level connection. For
                        // contained users this variable is null, and the original vault connection
                        // is passed instead.
                        var secDbConnection = !customSecurityObject.ContainedDatabaseUser ? this.SQLServerDataSource.CreateDbConnection(true, null) : null;

                        try
                        {
                            SQLServerDataSource.OpenConnection(secDbConnection);

                            try
                            {
                                this.DropUser(userName, secDbConnection ?? dbConnection);
                            }
                            catch (SqlException sqlEx)
                            {
                                // Only error 15434 is handled: the user's other sessions are
                                // killed and the drop is repeated. Every other SQL error
                                // propagates to the outer catch.
                                if (!sqlEx.ContainsEx(new[] { 15434 }))
                                {
                                    throw;
                                }

                                this.KillUserSessions(userName, customSecurityObject.ContainedDatabaseUser, secDbConnection ?? dbConnection);

                                this.DropUser(userName, secDbConnection ?? dbConnection);
                            }
                            return true;

                        }
                        finally
                        {
                            secDbConnection?.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Parent.LogError(ex);
                MessageBoxHelper.Error(MsgResources.UnableToDeleteTheUserCrLfCrLf + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// For each account flagged RestrictedAccess, grants UPDATE on the password list data
        /// object and EXECUTE on the password list web procedure to the matching principal. A
        /// failure for one user is logged silently and the loop continues with the next row.
        /// </summary>
        public void FixReadOnlyUserDBGrants()
        {
            using (IDbConnection dbConnection = this.SQLServerDataSource.CreateDbConnection())
            {
                this.SQLServerDataSource.OpenConnection(dbConnection);

                using (IDataReader reader = this.SQLServerDataSource.ExecuteReader("select [Username] From [UserAccount] Where [RestrictedAccess] = 1", dbConnection, null))
                {
                    while (reader.Read())
                    {
                        try
                        {
                            string userName = reader.ReadString(0);

                            // Rows with an empty user name are skipped.
                            if (string.IsNullOrEmpty(userName))
                            {
                                continue;
                            }

                            // The name goes through EscapeName because it is placed inside
                            // brackets.
                            this.SQLServerDataSource.ExecuteNonQuery("GRANT UPDATE ON [PasswordListUser.Data] TO [" + EscapeName(userName) + "]");
                            this.SQLServerDataSource.ExecuteNonQuery("GRANT EXECUTE ON [WebService.GetPasswordList.Procedure] TO [" + EscapeName(userName) + "]");
                        }
                        catch (Exception e)
                        {
                            LogManager.LogSilentError(e, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the roles and object grants of the named database principal. For the signed-in
        /// user, the active session's permissions are merged in as well; ReadSqlPermissions with
        /// null resolves to the current user for roles and to dbo for grants. A grant is added only
        /// when no existing grant has the same statement text.
        /// </summary>
        public override SQLPermissionEntity GetSQLPermissionsForUser(string username)
        {
            var sqlPermissionEntity = this.ReadSqlPermissions(username) ?? new SQLPermissionEntity();

            // Other users get only their own permissions, or an empty entity when reading failed.
            if (username != SecurityManager.CurrentLoggedUserName)
            {
                return sqlPermissionEntity;
            }

            var grants = sqlPermissionEntity.Grants?.ToList() ?? new List<SQLPermissionGrantEntity>();
            var roles = sqlPermissionEntity.Roles?.ToList() ?? new List<SQLPermissionRoleEntity>();

            var activeSqlPermissionEntity = this.ReadSqlPermissions(null) ?? new SQLPermissionEntity();

            if (!activeSqlPermissionEntity.Grants.IsNullOrEmpty())
            {
                foreach (var grantElement in activeSqlPermissionEntity.Grants)
                {
                    if (grants.All(grant => grant.Statement != grantElement.Statement))
                    {
                        grants.Add(grantElement);
                    }
                }
            }

            if (!activeSqlPermissionEntity.Roles.IsNullOrEmpty())
            {
                foreach (var roleElement in activeSqlPermissionEntity.Roles)
                {
                    if (roles.All(role => role.Role != roleElement.Role && role.Username != roleElement.Username))
                    {
                        roles.Add(roleElement);
                    }
                }
            }

            sqlPermissionEntity.Grants = grants.ToArray();
            sqlPermissionEntity.Roles = roles.ToArray();

            return sqlPermissionEntity;
        }

        /// <summary>
        /// Loads the stored credential data for one user name. Rows whose ServerUserType equals the
        /// built-in value are excluded, while a null type is kept. Only the first matching row is
        /// read; no match or a read error gives null.
        /// </summary>
        public override UserLoginData GetUserLoginData(string userName)
        {
            string sql = "SELECT [ID], [PasswordHash], [PasswordSalt], [ServerUserType], [PasswordFormat] FROM [UserInfo] WHERE [Username] = @Username AND ([ServerUserType]<>@ServerUserType or [ServerUserType] is null)";

            using (IDbConnection databaseConnection = this.SQLServerDataSource.CreateDbConnection())
            {
                try
                {
                    this.SQLServerDataSource.OpenConnection(databaseConnection);
                    IDbDataParameter[] parameters =
                        {
                            this.SQLServerDataSource.CreateParameter("Username", userName),
                            this.SQLServerDataSource.CreateParameter("ServerUserType", ServerUserType.Builtin)
                        };

                    using (IDataReader reader = this.SQLServerDataSource.ExecuteReader(sql, databaseConnection, parameters))
                    {
                        try
                        {
                            if (reader.Read())
                            {
                                // The Guid comes from the ID column; the remaining columns are
                                // read through the helpers, which take a fallback value for the
                                // integer columns.
                                return new UserLoginData
                                {
                                    UserID = reader.GetGuid(0),
                                    PasswordHash = reader.ReadString(1),
                                    Salt = reader.ReadString(2),
                                    ServerUserType = (ServerUserType)reader.ReadInt(3, 5),
                                    PasswordFormat = (UserEntityPasswordFormat)reader.ReadInt(4, 0)
                                };
                            }
                        }
                        catch (Exception e)
                        {
                            LogManager.LogSilentError(e, true);
                        }
                    }
                }
                finally
                {
                    databaseConnection?.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// Errors are logged through the parent and yield null rather than an empty array.
        /// </summary>
        public override Guid[] GetUsersWithSubscription()
        {
            string sql = @"
SELECT DISTINCT IFNULL(up.`IDUserProfile`, u.`IDUser`) ID
  from USER u
  left join USERPROFILE up on u.IDUser = up.IDUser
 INNER JOIN REPOSITORYNOTIFICATION re ON u.IDUser = re.IDUser OR up.IDUserProfile = re.IDUserProfile
";
            try
            {
                return (from DataRow row in this.SQLServerDataSource.GetData(sql, null).Rows select (Guid)row[0]).ToArray();
            }
            catch (Exception e)
            {
                this.Parent.LogError(e);
            }
            return null;
        }

        /// <summary>
        /// Sets a new password without checking the old one. SQL Server users get ALTER LOGIN or
        /// ALTER USER WITH PASSWORD; built-in users get a new hash in UserInfo. Azure AD and other
        /// external types, and users with integrated security, return false.
        /// </summary>
        public override bool ResetPassword(UserEntity user, string newPassword)
        {
            SQLServerConnectionDataSource sqlSource = this.SQLServerDataSource;
            if (sqlSource == null)
            {
                return false;
            }

            CustomSecurity cs = user.UserSecurity.GetCustomSecurityObject();
            if (cs == null)
                cs = new CustomSecurity();

            var customSecurityObject = cs;
            bool serverLogin = !customSecurityObject.ContainedDatabaseUser && user.UserSecurity.ServerUserType == ServerUserType.SqlServer;

            try
            {
                // Unlike ChangePassword, everything runs on one connection chosen by serverLogin,
                // so the UserInfo update can share its transaction.
                using (IDbConnection dbConnection = sqlSource.CreateDbConnection(serverLogin, null))
                {
                    this.SQLServerDataSource.OpenConnection(dbConnection);

                    using (IDbTransaction dbTransaction = dbConnection.BeginTransaction())
                    {
                        try
                        {
                            var serverUserType = user.UserSecurity.ServerUserType;

                            if (serverUserType != ServerUserType.Builtin)
                            {
                                if (serverUserType != ServerUserType.SqlServer)
                                {
                                    return false;
                                }

                                if (customSecurityObject.IntegratedSecurity)
                                {
                                    return false;
                                }

                                // The new password is placed inside a literal, so its single
                                // quotes are doubled; the name is bracket-escaped.
                                var alterPasswordSql = string.Format("ALTER {2} [{0}] WITH PASSWORD = '{1}'", EscapeName(user.UserSecurity.Name), newPassword.Replace("'", "''"), serverLogin ? "LOGIN" : "USER");

                                sqlSource.ExecuteNonQuery(alterPasswordSql, dbTransaction);

                                if (this.IsUserMustChangePasswordAtNextLogonSupported)
                                {
                                    IDbDataParameter[] parameters =
                                    {
                                        this.SQLServerDataSource.CreateParameter("ID", user.UserAccount.ID),
                                        this.SQLServerDataSource.CreateParameter("MustChangePasswordAtNextLogon", false)
                                    };

                                    // For server logins the flag update runs without dbTransaction
                                    // through the data source's own command path; otherwise it
                                    // joins dbTransaction.
                                    if (serverLogin)
                                    {
                                        sqlSource.ExecuteNonQuery("UPDATE [UserInfo] SET [MustChangePasswordAtNextLogon] = @MustChangePasswordAtNextLogon WHERE [ID] = @ID", parameters);
                                    }
                                    else
                                    {
                                        sqlSource.ExecuteNonQuery("UPDATE [UserInfo] SET [MustChangePasswordAtNextLogon] = @MustChangePasswordAtNextLogon WHERE [ID] = @ID", dbTransaction, parameters, -1);
                                    }
                                }

                                dbTransaction.Commit();
                                return true;
                            }

                            // Built-in users: the password is hashed locally and stored with its
                            // salt.
                            string pass = newPassword;

                            string passwordSalt;
                            this.HashPassword(ref pass, out passwordSalt);

                            if (this.IsUserMustChangePasswordAtNextLogonSupported)
                            {
                                IDbDataParameter[] parameters =
                                {
                                    this.SQLServerDataSource.CreateParameter("PasswordHash", pass),
                                    this.SQLServerDataSource.CreateParameter("PasswordSalt", passwordSalt),
                                    this.SQLServerDataSource.CreateParameter("ID", user.UserAccount.ID),
                                    this.SQLServerDataSource.CreateParameter("MustChangePasswordAtNextLogon", false),
                                    this.SQLServerDataSource.CreateParameter("DateModified", DateTime.UtcNow),
                                    this.SQLServerDataSource.CreateParameter("PasswordFormat", DefaultUserEntityPasswordFormat)
                                };

                                sqlSource.ExecuteNonQuery("UPDATE [UserInfo] SET [PasswordHash] = @PasswordHash, [PasswordSalt] = @PasswordSalt, [MustChangePasswordAtNextLogon] = @MustChangePasswordAtNextLogon, [DateModified] = @DateModified, [PasswordFormat] = @PasswordFormat WHERE [ID] = @ID", dbTransaction, parameters, -1);
                            }
                            else
                            {
                                IDbDataParameter[] parameters =
                                {
                                    this.SQLServerDataSource.CreateParameter("PasswordHash", pass),
                                    this.SQLServerDataSource.CreateParameter("PasswordSalt", passwordSalt),
                                    this.SQLServerDataSource.CreateParameter("ID", user.UserAccount.ID)
                                };

                                sqlSource.ExecuteNonQuery("UPDATE [UserInfo] SET [PasswordHash] = @PasswordHash, [PasswordSalt] = @PasswordSalt WHERE [ID] = @ID", dbTransaction, parameters, -1);
                            }

                            dbTransaction.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            this.SQLServerDataSource.Rollback(dbTransaction);
                            LogManager.LogDebug(ex);
                            // Errors inside the transaction roll back and return false. Error
                            // 15151 raised while opening the connection or starting the
                            // transaction is logged and also returns false.
                            return false;
                        }
                    }
                }
            }
            catch (SqlException sqlEx)
            {
                if (sqlEx.ContainsEx(new[] { 15151 }))
                {
                    LogManager.LogSilentErrorWithoutErrorHandling(sqlEx);
                    return false;
                }

                throw;
            }
        }

        /// <summary>
        /// Writes a hashed password for a user within the caller's transaction. An empty or null
        /// password stores null for hash and salt, while PasswordFormat is still written.
        /// </summary>
        public void SavePassword(UserEntity user, string password, IDbTransaction dbTransaction)
        {
            string passwordSalt = null;
            if (!string.IsNullOrEmpty(password))
            {
                this.HashPassword(ref password, out passwordSalt);
            }
            else
            {
                password = null;

            }

            IDbDataParameter[] parameters =
            {
                this.SQLServerDataSource.CreateParameter("PasswordHash", password),
                this.SQLServerDataSource.CreateParameter("PasswordSalt", passwordSalt),
                this.SQLServerDataSource.CreateParameter("PasswordFormat", DefaultUserEntityPasswordFormat),
                this.SQLServerDataSource.CreateParameter("ID", user.UserAccount.ID)
            };

            this.SQLServerDataSource.ExecuteNonQuery("update [UserInfo] set [PasswordHash] = @PasswordHash, [PasswordSalt] = @PasswordSalt, [PasswordFormat] = @PasswordFormat where [ID] = @ID", dbTransaction, parameters, -1);
        }

        /// <summary>
        /// Wraps the two-factor data and the user id in a SecurityKeyInfo, serializes it to XML and
        /// stores it in UserInfo.TwoFactorInfo. Failures are logged through the parent and return
        /// false.
        /// </summary>
        public override bool SaveTwoFactorInfo(string userSecurityEntityID, TwoFactorInfo twoFactorInfo)
        {
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            var securityInfo = new SecurityKeyInfo();
            securityInfo.UserInfoID = userSecurityEntityID;
            securityInfo.TwoFactorInfo = twoFactorInfo;

            parameters.Add(this.SQLServerDataSource.CreateParameter("TwoFactorInfo", securityInfo.ToXml()));
            parameters.Add(this.SQLServerDataSource.CreateParameter("ID", userSecurityEntityID));

            try
            {
                this.SQLServerDataSource.ExecuteNonQuery("UPDATE [UserInfo] SET [TwoFactorInfo] =  @TwoFactorInfo WHERE [ID] = @ID", parameters.ToArray());
            }
            catch (Exception e)
            {
                this.Parent.LogError(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves a user. Partial requests first handle the Repository and Serials flags on their
        /// own and return early when nothing else remains. The rest goes to SaveAzureUser or
        /// SaveServerUser, depending on whether the server is Azure SQL.
        /// </summary>
        public override SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, SaveUserInfoCustomData saveUserInfoCustomData, Guid[] userGroupInfos, SaveUserElement saveElement)
        {
            if (saveElement != SaveUserElement.All)
            {
                SaveDataRowResult result = SaveDataRowResult.Nothing;

                if ((saveElement & SaveUserElement.Repository) == SaveUserElement.Repository)
                {
                    result = this.SaveUserRepository(user);
                    // Subtracting the flag clears it, because the bit was confirmed set first.
                    // Example: Repository|Serials minus Repository leaves Serials.
                    saveElement -= SaveUserElement.Repository;
                }

                if ((saveElement & SaveUserElement.Serials) == SaveUserElement.Serials)
                {
                    result = this.SaveUserSerials(user);
                    saveElement -= SaveUserElement.Serials;
                }

                // When both flags were requested, the Serials result replaces the Repository
                // result.
                if (saveElement == 0)
                {
                    return result;
                }
            }

            bool? oldDisableSaveFailedCommandsValue = null;
            // A UserInfo-only save turns on DisableSaveFailedCommands for its duration. The
            // finally block restores the previous value even if saving throws.
            if (saveElement == SaveUserElement.UserInfo)
            {
                oldDisableSaveFailedCommandsValue = DisableSaveFailedCommands;
                DisableSaveFailedCommands = true;
            }

            try
            {
                SaveDataRowResult secResult;
                if (this.IsSqlAzure)
                {
                    secResult = this.SaveAzureUser(user, editMode, password, saveUserInfoCustomData as SaveUserInfoAdvancedCustomData, userGroupInfos);
                }
                else
                {
                    secResult = this.SaveServerUser(user, editMode, password, saveUserInfoCustomData as SaveUserInfoAdvancedCustomData, userGroupInfos);
                }

                return secResult;
            }
            finally
            {
                if (oldDisableSaveFailedCommandsValue != null)
                {
                    DisableSaveFailedCommands = oldDisableSaveFailedCommandsValue.Value;
                }
            }
        }

        /// <summary>
        /// Stores the reset flag on one UserInfo row. Errors are only logged, so callers get no
        /// failure signal.
        /// </summary>
        public override void SetResetTwoFactor(string userID, bool resetTwoFactor)
        {
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            parameters.Add(this.SQLServerDataSource.CreateParameter("ResetTwoFactor", resetTwoFactor));
            parameters.Add(this.SQLServerDataSource.CreateParameter("ID", userID));

            try
            {
                this.SQLServerDataSource.ExecuteNonQuery("update [UserInfo] set [ResetTwoFactor] = @ResetTwoFactor where [ID] = @ID", parameters.ToArray());
            }
            catch (Exception e)
            {
                this.Parent.LogError(e);
            }
        }

        /// <summary>
        /// Without a security manager override, Azure SQL supports the SqlServer, Builtin and
        /// AzureAD types, and other servers support the first two. An override supplies its own
        /// list.
        /// </summary>
        public override ServerUserType[] SupportedServerUserTypes()
        {
            if (this.SQLServerDataSource == null)
            {
                return base.SupportedServerUserTypes();
            }

            if (this.SQLServerDataSource.SecurityManagerOverride == null)
            {
                if (this.SQLServerDataSource.SqlAzure)
                {
                    return new[] { ServerUserType.SqlServer, ServerUserType.Builtin, ServerUserType.AzureAD };
                }
                else
                {
                    return new[] { ServerUserType.SqlServer, ServerUserType.Builtin };
                }
            }

            return this.SQLServerDataSource.SecurityManagerOverride.SupportedServerUserTypes();
        }

        /// <summary>
        /// Resets the failed password counter for each listed user name in one transaction; rows
        /// already at zero or null are untouched. Any error rolls back every name, is logged and
        /// shown, and returns Nothing.
        /// </summary>
        public override SaveDataRowResult UnlockUsers(string[] users)
        {
            using (IDbConnection secDbConnection = this.SQLServerDataSource.CreateDbConnection())
            {
                this.SQLServerDataSource.OpenConnection(secDbConnection);

                using (IDbTransaction dbTransaction = secDbConnection.BeginTransaction())
                {
                    try
                    {
                        foreach (string userName in users)
                        {
                            IDbDataParameter[] parameters =
                            {
                                this.SQLServerDataSource.CreateParameter("Username", userName)
                            };

                            string sql = @"UPDATE [UserInfo] SET [PasswordFailedCount] = 0 WHERE [PasswordFailedCount] is not NULL AND [PasswordFailedCount] > 0 AND [Username] = @Username";

                            this.SQLServerDataSource.ExecuteNonQuery(sql, dbTransaction, parameters, -1);
                        }

                        dbTransaction.Commit();
                        return SaveDataRowResult.Updated;
                    }
                    catch (Exception ex)
                    {
                        this.SQLServerDataSource.Rollback(dbTransaction);
                        this.Parent.LogError(ex);

                        MessageBoxHelper.Error(MsgResources.UnableToSaveTheGroupCrLfCrLf + ex.Message);
                        return SaveDataRowResult.Nothing;
                    }

                }
            }
        }

        /// <summary>
        /// Renames a user's server principal to the name now held in UserSecurity. It reads the old
        /// name from UserInfo, then issues ALTER LOGIN or ALTER USER WITH NAME for SQL Server
        /// users. Built-in users pass the checks but only the read runs before commit. External
        /// types and integrated-security users return false. UserInfo itself is not changed here.
        /// </summary>
        public override bool UpdateUserName(UserEntity user)
        {
            if (user == null)
            {
                return false;
            }

            if (user.UserSecurity.ServerUserType != ServerUserType.Builtin)
            {
                if (user.UserSecurity.ServerUserType != ServerUserType.SqlServer)
                {
                    return false;
                }

                if (((BaseCustomSecurity)user.UserSecurity.GetCustomSecurityObject()).IntegratedSecurity)
                {
                    return false;
                }
            }

            using (IDbConnection secDbConnection = this.SQLServerDataSource.CreateDbConnection())
            {
                try
                {
                    this.SQLServerDataSource.OpenConnection(secDbConnection);

                    IDbTransaction dbTransaction = secDbConnection.BeginTransaction();
                    try
                    {
                        IDbDataParameter[] parameters = {
                            this.SQLServerDataSource.CreateParameter("Username", user.UserSecurity.Name),
                            this.SQLServerDataSource.CreateParameter("ID", user.UserSecurity.ID),
                        };

                        // The old name must come from the database, because the entity already
                        // carries the new one.
                        string oldUserName = this.SQLServerDataSource.ExecuteScalar<string>("SELECT [UserName] FROM [UserInfo] WHERE [ID] = @ID", dbTransaction, parameters);

                        if (user.UserSecurity.ServerUserType == ServerUserType.SqlServer)
                        {
                            // Contained users are renamed as database users and others as logins.
                            // Both names are bracket-escaped; for example a]b becomes [a]]b].
                            var sql = string.Format("ALTER {0} [{1}] WITH NAME = [{2}]", user.UserSecurity.GetCustomSecurityObject().ContainedDatabaseUser ? "USER" : "LOGIN", EscapeName(oldUserName), EscapeName(user.UserSecurity.Name));
                            this.SQLServerDataSource.ExecuteNonQuery(sql, dbTransaction);
                        }

                        dbTransaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including the ALTER, rolls back, is logged silently and
                        // returns false.
                        dbTransaction.Rollback();
                        LogManager.LogSilentError(ex, true);
                        return false;
                    }
                }
                finally
                {
                    secDbConnection?.Dispose();
                }
            }
        }

        /// <summary>
        /// Azure AD integrated or password modes on Azure SQL, and integrated security elsewhere,
        /// are accepted offline without a password check. Every other mode uses the base
        /// validation.
        /// </summary>
        public override bool ValidateOfflinePassword(SecurityInfo securityInfo)
        {
            if (IsSqlAzure)
            {
                switch (this.SQLServerDataSource.LoginMode)
                {
                    case SqlServerLoginMode.AzureActiveDirectoryIntegrated:
                    case SqlServerLoginMode.AzureActiveDirectoryPassword:
                        return true;
                }
            }
            else if (this.SQLServerDataSource.LoginMode == SqlServerLoginMode.IntegratedSecurity)
            {
                return true;
            }

            return base.ValidateOfflinePassword(securityInfo);
        }

        /// <summary>
        /// Checks a password against stored login data according to its format. Legacy recomputes
        /// the salted hash with DefaultHashPasswordType and compares the strings; IdentityV3 hands
        /// the stored hash and the password to the verifier. Any other format fails.
        /// </summary>
        public bool ValidateUserPassword(UserLoginData loginData, SecureString password)
        {
            if (loginData.PasswordFormat == UserEntityPasswordFormat.Legacy)
            {
                string passwordHash = UnsafeEncryptionManager.HashPassword(password.FromSecureString(), loginData.Salt, DefaultHashPasswordType);
                return loginData.PasswordHash == passwordHash;
            }

            if (loginData.PasswordFormat == UserEntityPasswordFormat.IdentityV3)
            {
                return UnsafeAdvancedEncryptionManager.VerifyHashedPassword(loginData.PasswordHash, password.FromSecureString());
            }

            return false;
        }

        #endregion

        #region Overridden Internal Methods

        /// <summary>
        /// On Azure SQL, the value is passed through TrimAfter with @. Elsewhere, and for null or
        /// empty input, it is returned unchanged.
        /// </summary>
        internal override string ProcessPassword(string username)
        {
            if (string.IsNullOrEmpty(username))
            {
                return username;
            }

            if (IsSqlAzure)
            {
                return username.TrimAfter("@", true);
            }

            return username;
        }

        /// <summary>
        /// Migration is skipped when IsRDMSMode is set and is otherwise left to the base class.
        /// </summary>
        protected override void MigrateUser(UserEntity user)
        {
            if (this.IsRDMSMode)
            {
                return;
            }

            base.MigrateUser(user);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Doubles closing brackets so a name can sit inside [ ] delimiters; for example a]b
        /// becomes a]]b. This fits only bracketed identifiers: string literals are escaped
        /// elsewhere by doubling single quotes.
        /// </summary>
        private static string EscapeName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }

            return name.Replace("]", "]]");
        }

        /// <summary>
        /// Returns the principal name for a user. Federated Azure AD users get name@federation,
        /// with any @ in the name replaced by _; for example name a@b with federation f gives
        /// a_b@f. A null user or an empty name yields null.
        /// </summary>
        private static string GetUserName(UserEntity user, CustomSecurity customSecurity = null)
        {
            if (user == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(user.UserSecurity.Name))
            {
                return null;
            }

            string userName = user.UserSecurity.Name;

            if (customSecurity == null)
            {
                customSecurity = user.UserSecurity.GetCustomSecurityObject();
            }

            if (customSecurity == null)
            {
                return userName;
            }

            if (string.IsNullOrEmpty(customSecurity.AzureADFederation) == false)
            {
                return string.Format(@"{0}@{1}", userName.Replace("@", "_"), customSecurity.AzureADFederation);
            }

            return userName;
        }

        /// <summary>
        /// Builds DROP LOGIN or DROP USER for the bracket-escaped name and runs it through
        /// SafeExecuteNonQuery together with the failed command list.
        /// </summary>
        private void DropPrincipal(string name, bool isLogin, IDbConnection dbConnection, List<FailedCommand> failedCommand)
        {
            string sql = string.Format("DROP {0} [{1}]", isLogin ? "LOGIN" : "USER", EscapeName(name));

            this.SafeExecuteNonQuery(sql, dbConnection, null, failedCommand);
        }

        /// <summary>
        /// Composes one statement for several users. Example: Grant, {Select, Insert}, database
        /// Vault, prefix pre, object Items, users a and b gives GRANT SELECT, INSERT ON
        /// [Vault].[preItems] TO [a], [b]. sqlPermissions must not be empty, since Aggregate throws
        /// on an empty sequence.
        /// </summary>
        private void ApplySqlPermissions(IDbConnection dbConnection, SqlPermissionMode sqlPermissionMode, IEnumerable<SqlPermission> sqlPermissions, string databaseName, string[] destinationUserName, string objectName, List<FailedCommand> failedCommand)
        {
            string containsAll = destinationUserName.IsNullOrEmpty() == false ? destinationUserName.Select(x => "[" + EscapeName(x) + "]").Aggregate((x, y) => x + ", " + y) : string.Empty;

            string sql = string.Format("{0} {1} ON [{3}].[{2}{5}] TO {4}", sqlPermissionMode.ToString().ToUpper(), sqlPermissions.Select(x => x.ToString().ToUpper()).Aggregate((x, y) => x + ", " + y), this.SQLServerDataSource.SQLTablePrefix, databaseName, containsAll, EscapeName(objectName));

            this.SafeExecuteNonQuery(sql, dbConnection, null, failedCommand);
        }

        /// <summary>
        /// Login-level shortcut for SavePrincipal.
        /// </summary>
        private void SaveLogin(string name, string password, bool exists, IDbConnection dbConnection, IDbTransaction dbTransaction, List<FailedCommand> failedCommand)
        {
            this.SavePrincipal(true, name, password, exists, dbConnection, dbTransaction, failedCommand);
        }

        /// <summary>
        /// Only check true renames roleName to Canonical. With false, an error is logged and
        /// nothing runs.
        /// </summary>
        private void RenameCanonicalRole(bool check, string roleName, IDbConnection dbConnection, IDbTransaction dbTransaction = null, List<FailedCommand> failedCommand = null)
        {
            string sql;
            if (check)
            {
                sql = string.Format("ALTER ROLE [{0}] WITH NAME = [Canonical]", EscapeName(roleName));
            }
            else
            {
                LogManager.LogSilentError(@"You can't delete the Canonical role", true);
                return;
            }

            this.SafeExecuteNonQuery(sql, dbConnection, dbTransaction, failedCommand);
        }

        /// <summary>
        /// Creates a login or user with a password when it does not exist; a null password becomes
        /// an empty literal. When the principal exists, an ALTER WITH NAME to its own name is
        /// issued instead and the password is not used. Errors listed in SQLERRORDBIDs are passed
        /// to SafeExecuteNonQuery.
        /// </summary>
        private void SavePrincipal(bool isLogin, string name, string password, bool exists, IDbConnection dbConnection, IDbTransaction dbTransaction, List<FailedCommand> failedCommand)
        {
            string sql = isLogin ? "LOGIN" : "USER";

            if (exists)
            {
                sql = string.Format("ALTER {0} [{1}] WITH NAME = [{1}]", sql, EscapeName(name));
            }
            else
            {
                sql = string.Format("CREATE {0} [{1}] WITH PASSWORD = '{2}'", sql, EscapeName(name), password != null ? password.Replace("'", "''") : null);
            }

            this.SafeExecuteNonQuery(sql, dbConnection, dbTransaction, failedCommand, this.SQLERRORDBIDs);
        }

        /// <summary>
        /// Does nothing for a null connection. Otherwise it drops the database user directly and
        /// lets SQL errors propagate, so DeleteUser can react to error 15434.
        /// </summary>
        private void DropUser(string userName, IDbConnection dbConnection)
        {
            if (dbConnection == null)
            {
                return;
            }

            string sql = string.Format("DROP user [{0}]", EscapeName(userName));

            this.SQLServerDataSource.ExecuteNonQuery(sql, dbConnection, null, -1);
        }

        /// <summary>
        /// Legacy generates a fresh salt and replaces password with its salted hash. IdentityV3
        /// replaces password with a hash produced by the advanced manager and leaves the salt null.
        /// </summary>
        private void HashPassword(ref string password, out string passwordSalt)
        {
            if (this.DefaultUserEntityPasswordFormat == UserEntityPasswordFormat.Legacy)
            {
                passwordSalt = UnsafeEncryptionUtils.GenerateSalt();
                password = UnsafeEncryptionUtils.HashPassword(password, passwordSalt, DefaultHashPasswordType);
                return;
            }

            if (this.DefaultUserEntityPasswordFormat == UserEntityPasswordFormat.IdentityV3)
            {
                password = UnsafeAdvancedEncryptionManager.HashPassword(password);
            }

            passwordSalt = null;
        }

        /// <summary>
        /// Builds REVOKE or DENY IMPERSONATE on a login for a database user, with the login name
        /// bracket-escaped.
        /// </summary>
        private string GetImpersonateStatement(bool revoke, string userName, string loginName)
        {
            return string.Format("{0} IMPERSONATE ON LOGIN::[{2}] TO [{1}]", revoke ? "REVOKE" : "DENY", userName, EscapeName(loginName));
        }

        /// <summary>
        /// Reads the MSEUserName key from SESSION_CONTEXT on the data source. Errors are logged at
        /// debug level and give null.
        /// </summary>
        private string ReadSessionUserName()
        {
            try
            {
                return this.SQLServerDataSource.ExecuteScalar<string>("SELECT SESSION_CONTEXT(N'MSEUserName') as [MSEUserName]");
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
            }

            return null;
        }

        /// <summary>
        /// Runs one batch with two result sets: role memberships, then object-level grants with
        /// ready-made GRANT and REVOKE scripts. A null username means the current database user for
        /// roles and dbo for grants. Any error returns null.
        /// </summary>
        private SQLPermissionEntity ReadSqlPermissions(string username)
        {
            try
            {
                const string sql = @"
SELECT p.[type_desc] 'role', u.[name] 'username'
      FROM sys.database_role_members r
INNER JOIN sys.database_principals p ON r.role_principal_id = p.principal_id
INNER JOIN sys.database_principals u ON r.member_principal_id = u.principal_id
     WHERE u.[name] = IsNull(@username, USER_NAME())
     
SELECT u.[name] 'username', OBJECT_NAME(m.[major_id]) 'Object', p.[permission_name] 'Permission', p.[state_desc] 'State'
     , ScriptStatement=convert(nvarchar(4000),'GRANT ' + p.[permission_name] + ' ON [' + OBJECT_NAME(m.[major_id]) + '] TO ' + QUOTENAME(u.[name]))
     , ReverseStatement=convert(nvarchar(4000),'REVOKE ' + p.[permission_name] + ' ON [' + OBJECT_NAME(m.[major_id]) + '] TO ' + QUOTENAME(u.[name]))
      FROM sys.database_permissions p 
INNER JOIN sys.objects m ON p.major_id = m.object_id
INNER JOIN sys.database_principals u ON p.grantee_principal_id = u.principal_id
     WHERE u.[name] = IsNull(@username, 'dbo') AND p.[class] = 1
";

                // DBNull is sent for null so that IsNull in the query can substitute its defaults.
                IDbDataParameter[] parameters =
                {
                    this.SQLServerDataSource.CreateParameter("username", (object)username ?? DBNull.Value)
                };

                using (IDbConnection databaseConnection = this.SQLServerDataSource.CreateDbConnection())
                {
                    try
                    {
                        this.SQLServerDataSource.OpenConnection(databaseConnection);

                        using (IDataReader roleDataReader = this.SQLServerDataSource.ExecuteReader(sql, databaseConnection, parameters))
                        {
                            if (roleDataReader == null)
                            {
                                return null;
                            }

                            var sqlRoles = new List<SQLPermissionRoleEntity>();
                            while (roleDataReader.Read())
                            {
                                sqlRoles.Add(new SQLPermissionRoleEntity
                                {
                                    Role = roleDataReader.GetString(0),
                                    Username = roleDataReader.GetString(1),
                                });
                            }

                            var sqlGrants = new List<SQLPermissionGrantEntity>();

                            // NextResult moves to the grants set; if it is absent, the grants list
                            // stays empty.
                            if (roleDataReader.NextResult())
                            {
                                while (roleDataReader.Read())
                                {
                                    sqlGrants.Add(new SQLPermissionGrantEntity
                                    {
                                        Username = roleDataReader.GetString(0),
                                        DatabaseObject = roleDataReader.GetString(1),
                                        Permission = roleDataReader.GetString(2),
                                        State = roleDataReader.GetString(3),
                                        Statement = roleDataReader.GetString(4),
                                        ReverseStatement = roleDataReader.GetString(5),
                                    });
                                }

                                // Grants that carry the grant option are normalised to GRANT: WITH
                                // GRANT OPTION is appended to the statement and CASCADE to the
                                // reverse. For example, REVOKE SELECT ON [T] TO [u] becomes REVOKE
                                // SELECT ON [T] TO [u] CASCADE.
                                foreach (var sqlGrantEntity in sqlGrants.Where(x => x.State == "GRANT_WITH_GRANT_OPTION"))
                                {
                                    sqlGrantEntity.State = "GRANT";
                                    sqlGrantEntity.Statement = sqlGrantEntity.Statement.Replace("GRANT_WITH_GRANT_OPTION", "GRANT") + " WITH GRANT OPTION";
                                    sqlGrantEntity.ReverseStatement = sqlGrantEntity.ReverseStatement + " CASCADE";
                                }
                            }
                            
                            return new SQLPermissionEntity
                            {
                                Roles = sqlRoles.ToArray(),
                                Grants = sqlGrants.ToArray()
                            };
                        }
                    }
                    finally
                    {
                        databaseConnection?.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }
        }

        /// <summary>
        /// Resolves which users a data source permission covers. Everyone gives all names. Custom
        /// gives the listed users that exist plus every user holding a listed role, with duplicates
        /// removed. Other overrides or empty inputs give an empty array. Example: UsersOnly {a, x},
        /// RolesOnly {R}, users a and b where b has R, gives {a, b}.
        /// </summary>
        private string[] GetUsersWithPermission(DataSourcePermission databaseSourcePermission, UserNeedingPermission[] allUserNeedingPermission)
        {
            if (allUserNeedingPermission.IsNullOrEmpty())
            {
                return new string[0];
            }

            if (databaseSourcePermission == null)
            {
                return new string[0];
            }

            if (databaseSourcePermission.Override == SecurityRoleOverride.Everyone)
            {
                return allUserNeedingPermission.Select(x => x.Name).ToArray();
            }

            if (databaseSourcePermission.Override != SecurityRoleOverride.Custom)
            {
                return new string[0];
            }

            List<string> synchronizeAdGroupDataRows = new List<string>();

            foreach (var element in databaseSourcePermission.UsersOnly)
            {
                // Double negative: the element is kept when at least one user has that name.
                if (!allUserNeedingPermission.All(x => x.Name != element))
                {
                    synchronizeAdGroupDataRows.Add(element);
                }
            }

            foreach (var role in databaseSourcePermission.RolesOnly)
            {
                var partialDatarows = allUserNeedingPermission.Where(x => x.Roles.Contains(role)).Select(x => x.Name).ToArray();
                synchronizeAdGroupDataRows.AddRange(partialDatarows);
            }

            return synchronizeAdGroupDataRows.Distinct().ToArray();
        }

        /// <summary>
        /// Pairs each non-null user with the names of its custom roles. Role ids from the custom
        /// security object are matched case-insensitively against role entity ids, and unknown ids
        /// are dropped. Missing arguments are loaded through GetUsers and GetRoles.
        /// </summary>
        private UserNeedingPermission[] GetUsersNeedingPermission(UserEntity[] activeUsers = null, RoleEntity[] activeRoles = null)
        {
            if (activeUsers == null)
            {
                activeUsers = this.GetUsers();
            }

            if (activeRoles == null)
            {
                activeRoles = this.GetRoles();
            }

            return activeUsers.Where(v => v != null).Select(x => new UserNeedingPermission
            {
                Name = x.UserSecurity.Name,
                Entity = x,
                Roles = ((BaseCustomSecurity)x.UserSecurity.GetCustomSecurityObject()).CustomRoles
                    .Select(y => activeRoles.FirstOrDefault(z => string.Equals(z.UserSecurity.ID.ToString(), y, StringComparison.CurrentCultureIgnoreCase))).Where(v => v != null).Select(r => r.UserSecurity.Name).ToArray()
            }).ToArray();
        }

        /// <summary>
        /// A grant adds WITH GRANT OPTION and a revoke adds CASCADE, so revoking also removes
        /// rights that NullRole passed on. Example: check false on view V gives REVOKE SELECT ON
        /// [V] TO [NullRole] CASCADE.
        /// </summary>
        private void ApplyViewPermission(string viewName, bool check, IDbConnection dbConnection, List<FailedCommand> failedCommand)
        {
            string sql = string.Format("{0} SELECT ON [{1}] TO [NullRole]{2}", check ? "GRANT" : "REVOKE", EscapeName(viewName), check ? " WITH GRANT OPTION" : " CASCADE");

            this.SafeExecuteNonQuery(sql, dbConnection, null, failedCommand);
        }

        /// <summary>
        /// Same as ApplyViewPermission but qualified with the dbo schema, and able to join a
        /// transaction.
        /// </summary>
        private void ApplyDboViewPermission(string viewName, bool check, IDbConnection dbConnection, List<FailedCommand> failedCommand, IDbTransaction dbTransaction = null)
        {
            string sql = string.Format("{0} SELECT ON [dbo].[{1}] TO [NullRole]{2}", check ? "GRANT" : "REVOKE", EscapeName(viewName), check ? " WITH GRANT OPTION" : " CASCADE");

            this.SafeExecuteNonQuery(sql, dbConnection, dbTransaction, failedCommand);
        }

        /// <summary>
        /// Procedure counterpart, using EXECUTE instead of SELECT.
        /// </summary>
        private void ApplyProcedurePermission(string storedProcedureName, bool check, IDbConnection dbConnection, List<FailedCommand> failedCommand)
        {
            string sql = string.Format("{0} EXECUTE ON [{1}] TO [NullRole]{2}", check ? "GRANT" : "REVOKE", EscapeName(storedProcedureName), check ? " WITH GRANT OPTION" : " CASCADE");

            this.SafeExecuteNonQuery(sql, dbConnection, null, failedCommand);
        }

        /// <summary>
        /// Grants or revokes UPDATE on the whole dbo schema to the named principal inside the given
        /// transaction.
        /// </summary>
        private void ApplyUpdatePermission(IDbTransaction dbTransaction, string passwordListUserName, List<FailedCommand> failedCommand, bool revoke)
        {
            string sql = (revoke ? "REVOKE" : "GRANT") + " UPDATE ON SCHEMA::[dbo] TO [" + EscapeName(passwordListUserName) + "]";

            this.SafeExecuteNonQuery(sql, null, dbTransaction, failedCommand);
        }

        /// <summary>
        /// Drops the user's login, when dropLogin is set or the user is an administrator, or
        /// otherwise the database user. If the DROP fails, it falls back to sp_droplogin or
        /// sp_dropuser on a new connection and records a command that still fails. Error 15151 from
        /// opening that connection is ignored; other SQL errors propagate.
        /// </summary>
        private void DropUserPrincipal(UserEntity user, IDbTransaction dbTransaction, List<FailedCommand> failedCommand, bool dropLogin = false)
        {
            var cs = user.UserSecurity.GetCustomSecurityObject();
            if (cs == null)
                cs = new CustomSecurity();
            var customSecurityObject = cs;

            var userName = GetUserName(user, customSecurityObject);

            string sql = string.Format("DROP {0} [{1}]", (dropLogin || user.UserSecurity.IsAdministrator) ? "LOGIN" : "USER", EscapeName(userName));

            try
            {
                this.SQLServerDataSource.ExecuteNonQuery(sql, dbTransaction);
            }
            catch (Exception e)
            {
                // The fallback passes the name as an N'' literal, so single quotes are doubled
                // rather than brackets.
                var tryElseSql = string.Format("EXEC {0} N'{1}'", (dropLogin || user.UserSecurity.IsAdministrator) ? "sp_droplogin" : "sp_dropuser", userName.Replace("'", "''"));

                try
                {
                    using (IDbConnection databaseConnection = this.SQLServerDataSource.CreateDbConnection(!customSecurityObject.ContainedDatabaseUser, null))
                    {
                        this.SQLServerDataSource.OpenConnection(databaseConnection);

                        try
                        {
                            this.SQLServerDataSource.ExecuteNonQuery(tryElseSql, databaseConnection, null, -1);
                        }
                        catch (Exception elseEx)
                        {
                            LogManager.LogDebug("Unable to execute: " + sql + EnvironmentUtils.NewLine + e.Message + EnvironmentUtils.NewLine + "Fallback failed:" + EnvironmentUtils.NewLine + elseEx.Message, DebugLevel.Warning, false);

                            failedCommand?.Add(new FailedCommand(sql, elseEx));
                        }
                    }
                }
                catch (SqlException sqlex)
                {
                    if (!sqlex.ContainsEx(new int[] { 15151 }))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Grants or revokes schema-wide EXECUTE on dbo inside the given transaction.
        /// </summary>
        private void ApplyExecutePermission(IDbTransaction dbTransaction, string sqlDbName, List<FailedCommand> failedCommand, bool revoke)
        {
            string sql = (revoke ? "REVOKE" : "GRANT") + " EXECUTE ON SCHEMA::[dbo] TO [" + EscapeName(sqlDbName) + "]";
            this.SafeExecuteNonQuery(sql, null, dbTransaction, failedCommand);
        }

        /// <summary>
        /// Administrators, or asLogin calls, get CONTROL on dbo; others get ALTER handled
        /// separately from data rights. In the format, {1} is DENY for a grant and REVOKE for a
        /// revoke, and {2} is GRANT or REVOKE. Example: a normal user u with revoke false gives
        /// DENY ALTER ON SCHEMA::[dbo] TO [u]; GRANT SELECT, INSERT, UPDATE, DELETE ON
        /// SCHEMA::[dbo] TO [u].
        /// </summary>
        private void ApplySchemaPermissions(UserEntity user, IDbTransaction dbTransaction, string sqlDbName, List<FailedCommand> failedCommand, bool revoke, bool asLogin)
        {
            string sql;
            if (asLogin || user.UserSecurity.IsAdministrator)
            {
                sql = @"{2} CONTROL ON SCHEMA::[dbo] TO [{0}]";
            }
            else
            {
                sql = @"{1} ALTER ON SCHEMA::[dbo] TO [{0}]; {2} SELECT, INSERT, UPDATE, DELETE ON SCHEMA::[dbo] TO [{0}]";
            }
            sql = string.Format(sql, EscapeName(sqlDbName), revoke ? "REVOKE" : "DENY", revoke ? "REVOKE" : "GRANT");
            this.SafeExecuteNonQuery(sql, null, dbTransaction, failedCommand);
        }

        /// <summary>
        /// Manages CONTROL on the server, or on the dbo schema for Azure SQL. A REVOKE with CASCADE
        /// runs first when revokeOnly is set or the user is neither administrator nor given the
        /// grant option; revokeOnly stops after that. Otherwise CONTROL is granted, with the grant
        /// option for administrators or when requested. Example: a non-admin with no flags gets a
        /// revoke, then a plain grant.
        /// </summary>
        private void ApplyControlPermission(UserEntity user, IDbConnection dbConnection, List<FailedCommand> failedCommand, bool revokeOnly = false, bool withGrantOption = false)
        {
            var userName = GetUserName(user, null);

            if (revokeOnly || !(user.UserSecurity.IsAdministrator || withGrantOption))
            {
                string sql = string.Format("{0} CONTROL {3} TO [{1}]{2}", "REVOKE", EscapeName(userName), " CASCADE", IsSqlAzure ? "ON SCHEMA::[dbo]" : "SERVER");

                this.SafeExecuteNonQuery(sql, dbConnection, null, failedCommand);
            }

            if (revokeOnly)
            {
                return;
            }

            string grantSql = string.Format("{0} CONTROL {3} TO [{1}]{2}", "GRANT", EscapeName(userName), (withGrantOption || user.UserSecurity.IsAdministrator) ? " WITH GRANT OPTION" : string.Empty, IsSqlAzure ? "ON SCHEMA::[dbo]" : "SERVER");

            this.SafeExecuteNonQuery(grantSql, dbConnection, null, failedCommand);
        }

        private void KillUserSessions(string userName, bool containedDatabaseUser, IDbConnection dbConnection)
        {
            if (dbConnection == null)
            {
                return;
            }

            string ifContained = containedDatabaseUser ? " AND es.database_id = DB_ID(@DatabaseName)" : string.Empty;

            string sql = "SELECT session_id FROM sys.dm_exec_sessions es WHERE NOT es.session_id = @@SPID AND es.login_name = @Username" + ifContained;

            var parameters = new List<IDbDataParameter>
            {
                this.SQLServerDataSource.CreateParameter("Username", userName)
            };

            if (containedDatabaseUser)
            {
                parameters.Add(this.SQLServerDataSource.CreateParameter("DatabaseName", this.SQLServerDataSource.Database));
            }

            var sessionIds = new List<short>();

            using (IDataReader reader = this.SQLServerDataSource.ExecuteReader(sql, dbConnection, parameters.ToArray()))
            {
                while (reader.Read())
                {
                    if (reader.IsDBNull(0) == false)
                    {
                        // session_id is a smallint column, so it is read as Int16.
                        sessionIds.Add(reader.GetInt16(0));
                    }
                }

                // The reader is closed first because, without multiple active result sets, the
                // connection cannot run the KILL batch while a reader is open on it.
                reader.Close();

                if (sessionIds.Count == 0)
                {
                    return;
                }

                IEnumerable<string> sqlKill = sessionIds.Select(v => string.Format("KILL {0}", v));

                sql = sqlKill.Aggregate((x, y) => x + EnvironmentUtils.NewLine + y);

                this.SQLServerDataSource.ExecuteNonQuery(sql, dbConnection, null, -1);
            }
        }

        /// <summary>
        /// Conditional DROP LOGIN: the name appears once as a literal with doubled quotes for the
        /// lookup, and once bracket-escaped for the drop.
        /// </summary>
        private void DropLoginIfExists(string userName, IDbConnection dbConnection, IDbTransaction dbTransaction = null, List<FailedCommand> failedCommand = null)
        {
            string sql = string.Format("IF EXISTS (SELECT name FROM sys.server_principals WHERE name = N'{0}') DROP LOGIN [{1}]", userName?.Replace("'", "''"), EscapeName(userName));

            this.SafeExecuteNonQuery(sql, dbConnection, dbTransaction, failedCommand);
        }

        /// <summary>
        /// Tells whether the current principal may manage the named login; contained users always
        /// answer true. The queries are tried in turn. The first truthy result returns true. If at
        /// least one query ran but none was truthy, the result is false. If every query threw, all
        /// errors are logged and the first is thrown. Azure SQL skips the server-wide ALTER ANY
        /// LOGIN check.
        /// </summary>
        private bool HasServerPermissions(bool isContainedDatabaseUser, string userName, IDbTransaction dbTransaction)
        {
            if (isContainedDatabaseUser)
            {
                return true;
            }

            string[] parameters = new[] { "SELECT HAS_PERMS_BY_NAME(NULL, NULL, 'ALTER ANY LOGIN')", "SELECT HAS_PERMS_BY_NAME(@Username, 'LOGIN', 'ALTER')", "SELECT HAS_PERMS_BY_NAME(@Username, 'LOGIN', 'CONTROL')", "SELECT COUNT(*) FROM sys.fn_my_permissions(@Username, 'LOGIN') WHERE permission_name IN ('ALTER', 'CONTROL')" };

            if (this.IsSqlAzure)
            {
                parameters = parameters.Skip(1).ToArray();
            }

            List<Exception> listExceptions = new List<Exception>();

            bool res = false;
            foreach (string par in parameters)
            {
                try
                {
                    IDbDataParameter[] parametersSQL = new[] { this.SQLServerDataSource.CreateParameter("Username", userName) };
                    // Convert.ToBoolean treats any non-zero count or set bit as true. A NULL
                    // result arrives as DBNull, whose conversion throws, so it counts as a failed
                    // query.
                    if (Convert.ToBoolean(this.SQLServerDataSource.ExecuteScalar(par, dbTransaction, parametersSQL)))
                    {
                        return true;
                    }

                    res = true;
                }
                catch (Exception ex)
                {
                    listExceptions.Add(ex);
                }
            }

            if (res)
            {
                return false;
            }

            if (listExceptions.Any() == false)
            {
                return false;
            }

            listExceptions.ForEach(ex => LogManager.LogSilentError(ex, true));

            throw listExceptions.First();
        }

        /// <summary>
        /// Decides whether the SQL login behind a user may be dropped. The answer is false outside
        /// IsRDMSMode, when SQL user management is disabled, and for contained, built-in or Azure
        /// AD users. An explicit per-user DeleteSQLLogin setting wins. With Default, the current
        /// principal must hold server permissions on the login, and then the operator is asked to
        /// confirm.
        /// </summary>
        private bool CanDeleteLogin(UserEntity user)
        {
            if (this.IsRDMSMode == false)
            {
                return false;
            }

            CustomSecurity cs = user.UserSecurity.GetCustomSecurityObject();
            if (cs == null)
                cs = new CustomSecurity();
            var customSecurityObject = cs;
            if (customSecurityObject.DisableSqlUserManagement)
            {
                return false;
            }

            if (customSecurityObject.ContainedDatabaseUser)
            {
                return false;
            }

            if (user.UserSecurity.ServerUserType == ServerUserType.Builtin)
            {
                return false;
            }

            if (user.UserSecurity.ServerUserType == ServerUserType.AzureAD)
            {
                return false;
            }

            DefaultBoolean deleteLogin = user.UserSecurity.DeleteSQLLogin;

            if (deleteLogin != DefaultBoolean.Default)
            {
                return deleteLogin == DefaultBoolean.True;
            }

            try
            {
                using (IDbConnection dbConnection = this.SQLServerDataSource.CreateDbConnection(true, null))
                {
                    this.SQLServerDataSource.OpenConnection(dbConnection);

                    using (IDbTransaction dbTransaction = dbConnection.BeginTransaction())
                    {
                        try
                        {
                            if (this.HasServerPermissions(customSecurityObject.ContainedDatabaseUser, user.UserSecurity.Name, dbTransaction) == false)
                            {
                                return false;
                            }
                        }
                        finally
                        {
                            // The transaction exists only to host the permission queries and is
                            // always rolled back, so nothing is written.
                            dbTransaction.Rollback();
                        }

                        return Managers.UIManager.ShowConfirmationMessage(string.Format(MsgResources.ASqlServerLoginExistsForThisUserDoWantTodeleteSqlLoginX, user.UserSecurity.Name));
                    }
                }
            }
            catch (SqlException se)
            {
                // Error 15151 while checking shows a warning that the login will remain, and
                // returns false. Other SQL errors propagate to DeleteUser.
                if (se.ContainsEx(new int[] { 15151 }))
                {
                    Managers.UIManager.ShowWarningMessage(string.Format(MsgResources.LoginForUserWillNotBeDeleted, user.UserSecurity.Name, Daldevel.RemoteDesktopManager.Services.UrlConsts.CONTAINED_DATABASE_USER_HELP));
                    return false;
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Drops the database user inside the caller's transaction through SafeExecuteNonQuery,
        /// collecting any failure.
        /// </summary>
        private void DropUserInTransaction(string userName, IDbTransaction dbTransaction, List<FailedCommand> failedCommand = null)
        {
            string sql = string.Format("DROP USER [{0}]", EscapeName(userName));

            this.SafeExecuteNonQuery(sql, null, dbTransaction, failedCommand);
        }

        /// <summary>
        /// Writes the account, security and profile rows, applies login permissions and group links
        /// in the caller's transaction, and commits it. The permission grants that follow run after
        /// the commit, outside that transaction. The result is Inserted when UpsertUserAccount
        /// reports a new row, and Updated otherwise.
        /// </summary>
        private SaveDataRowResult SaveUserCore(UserEntity user, bool editMode, string password, IDbTransaction dbTransaction, Guid[] userGroupInfos, List<FailedCommand> failedCommand)
        {
            bool ret = this.UpsertUserAccount(user, dbTransaction);

            var result = ret ? SaveDataRowResult.Inserted : SaveDataRowResult.Updated;

            this.UpsertUserSecurity(user, dbTransaction);

            this.UpsertUserProfile(user, dbTransaction);

            this.ApplyLoginPermissions(user, dbTransaction, failedCommand, false, false);

            this.SaveUserInfoGroups(user, userGroupInfos, dbTransaction);

            dbTransaction.Commit();

            // For non-built-in users, a password supplied while editing is not applied, and a
            // message says so.
            if (!string.IsNullOrEmpty(password) && editMode)
            {
                if (user.UserSecurity.ServerUserType != ServerUserType.Builtin)
                {
                    MessageBoxHelper.Show(MsgResources.ThePasswordCantBeSetBecauseLoginAlreadyExistsButCreated);
                }
            }

            // Data source permissions are applied for this single user. GetUsersNeedingPermission
            // loads the roles itself because none are passed.
            this.ApplyPermissions(this.SQLServerDataSource.GetDataSourceSettings()?.Permissions, this.GetUsersNeedingPermission(new[] { user }, null));

            // Server-level control is skipped for contained users, which have no login.
            if (!user.UserSecurity.GetCustomSecurityObject().ContainedDatabaseUser)
            {
                this.ApplyServerControlPermission(user, null, false, false);
            }

            return result;
        }

        /// <summary>
        /// Does nothing unless a server login of that name exists. Otherwise a fixed sequence runs:
        /// the update grant, the principal drop, the execute grant, then table, view and procedure
        /// permissions, and finally schema permissions.
        /// </summary>
        private void ApplyLoginPermissions(UserEntity user, IDbTransaction dbTransaction, List<FailedCommand> failedCommand, bool revoke, bool asLogin)
        {
            string userName = GetUserName(user, null);

            if (this.LoginExists(userName, dbTransaction, null) == false)
            {
                return;
            }

            this.ApplyUpdatePermission(dbTransaction, userName, failedCommand, revoke);
            this.DropUserPrincipal(user, dbTransaction, failedCommand, asLogin);
            this.ApplyExecutePermission(dbTransaction, userName, failedCommand, revoke);
            this.ApplyTablePermissions(user, dbTransaction, userName, failedCommand, true, asLogin);
            this.ApplyViewPermissions(user, dbTransaction, userName, failedCommand, true, asLogin);
            this.ApplyProcedurePermissions(user, dbTransaction, userName, failedCommand, true, asLogin);
            this.ApplySchemaPermissions(user, dbTransaction, userName, failedCommand, revoke, asLogin);
        }

        /// <summary>
        /// Counts server principals with the name, using the transaction when one is given and the
        /// connection otherwise. A count of 1 becomes true and 0 becomes false.
        /// </summary>
        private bool LoginExists(string loginName, IDbTransaction dbTransaction, IDbConnection dbConnection = null)
        {
            IDbDataParameter[] parameters =
            {
                this.SQLServerDataSource.CreateParameter("Username", loginName)
            };
            return Convert.ToBoolean(dbTransaction != null ? this.SQLServerDataSource.ExecuteScalar("SELECT COUNT(*) FROM sys.server_principals WHERE name = @Username", dbTransaction, parameters) : this.SQLServerDataSource.ExecuteScalar("SELECT COUNT(*) FROM sys.server_principals WHERE name = @Username", dbConnection, parameters));
        }

        /// <summary>
        /// Runs a count over master.dbo.sysdatabases in the caller's transaction, skipping ids up
        /// to 4, the listed report names and names containing two consecutive underscores or ending
        /// in _O. Any non-zero count gives true.
        /// </summary>
        private bool HasDatabaseAccess(string userName, IDbTransaction dbTransaction)
        {
            IDbDataParameter[] parameters =
            {
                this.SQLServerDataSource.CreateParameter("Username", userName)
            };

            return Convert.ToBoolean(this.SQLServerDataSource.ExecuteScalar(@"SELECT COUNT(HAS_DBACCESS([name])) FROM master.dbo.sysdatabases
            WHERE HAS_DBACCESS([name]) = 1 and [DBID] > 4 AND [name] <> 'Access' and [name] <> 'ReportServer' AND [name] <> 'ReportServerTempDB' and [name] not like '%\_\_%' and [name] not like '%\_O' ESCAPE '\'
            and suser_sid([Name]) = suser_sid(@Username)", dbTransaction, parameters));
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Prompts for the offline user's password up to three times. Cancel returns false at once,
        /// the first password whose hash matches the stored offline hash returns true, and three
        /// mismatches give false.
        /// </summary>
        internal override bool ValidateOfflineLogin(SecurityInfo securityInfo)
        {
            const int maxCount = 3;
            for (int i = 0; i < maxCount; i++)
            {
                var result = UIService.ShowSQLServerLogin(securityInfo.OfflineUser, false, this.SQLServerDataSource.ResolvedDatabase, string.Empty, false, true, false, false);

                if (result.Cancel)
                {
                    return false;
                }

                if (this.ValidateOfflinePassword(securityInfo.OfflineHash, result.Password.ToSecureString()))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
