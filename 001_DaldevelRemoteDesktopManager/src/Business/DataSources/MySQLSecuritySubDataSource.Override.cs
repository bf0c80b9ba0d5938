/*
 * Implements MySQL-specific security for a data source: capability flags, password change and
 * reset, user deletion, privilege grants and the writing of user security rows. Every database
 * call goes through the parent connection, cast to MySQLConnectionDataSource; some members check
 * it for null and others use it directly. Connection protocol, TLS state and admin status are
 * queried from the server on first use and cached in private fields. Nothing here clears those
 * fields; only the methods that compute them write them. Password and delete flows open their own
 * connection and transaction, roll back on error and report failure by returning false, while
 * privilege and login statements add their failures to a caller-supplied list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.CredentialManager.Managers;
using Daldevel.RemoteDesktopManager.Business.DataSources.Security.Fields;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Importers;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Localization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;
using Newtonsoft.Json;

using RemoteDesktopManager.Business.Shared.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using SecurityManager = Daldevel.RemoteDesktopManager.Managers.SecurityManager;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class MySQLSecuritySubDataSource : DatabaseSecuritySubDataSource
    {
        #region Fields

        /// <summary>
        /// Cached result of EstablishConnectionDetails. Null means not queried yet; a failed query
        /// leaves it empty. A null scalar from the second query also leaves it null, so the next
        /// read queries again.
        /// </summary>
        private string _connectionProtocol = null;
        /// <summary>
        /// Cached TLS state. It has no value until EstablishConnectionDetails runs, and is false
        /// after a failed query.
        /// </summary>
        private bool? _isConnectionSecured = null;
        /// <summary>
        /// Cached admin answer for IsUserRoleAdmin. It is not keyed by user name, so the first
        /// answer found is returned for every later name. It stays unset only when both role
        /// queries fail.
        /// </summary>
        private bool? _isUserRoleAdmin = null;

        #endregion

        #region Properties

        /// <summary>
        /// Queries the server lazily on first read. After that it returns the cached value, which
        /// can be empty when the query failed.
        /// </summary>
        public override string ConnectionProtocol
        {
            get
            {
                #region Protocol is not known yet so retrieve it

                // Null, not empty, is the "not known" marker; an empty value from a failed query
                // is returned without a new query.
                if (_connectionProtocol == null)
                {
                    if (!this.EstablishConnectionDetails())
                    {
                        return string.Empty;
                    }
                }

                #endregion

                return _connectionProtocol;
            }
        }

        /// <summary>
        /// The format stored with every repository password hash written by this class.
        /// GetHashedPassword hashes only for IdentityV3.
        /// </summary>
        public UserEntityPasswordFormat DefaultUserEntityPasswordFormat => UserEntityPasswordFormat.IdentityV3;

        public override bool IsAdministratorChangePasswordAllowed => true;

        /// <summary>
        /// Checks run in this order: offline mode, the global policy, a MySQL parent connection, a
        /// non-empty connection user name, and not the root account. The first check that fails
        /// returns false.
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

                var serverConnection = MySQLServerConnection;
                if (serverConnection == null)
                {
                    return false;
                }

                #region Username is empty so cannot update password

                if (serverConnection.ConnectionUserName.IsNullOrEmpty())
                {
                    return false;
                }

                #endregion

                #region Root user cannot change its password

                // The comparison lowercases the name first, so "Root" and "ROOT" are refused too.
                if (serverConnection.ConnectionUserName.ToLower() == "root")
                {
                    return false;
                }

                #endregion

                return true;
            }
        }

        /// <summary>
        /// Lazily resolved, like ConnectionProtocol. A failed query makes it false and caches that.
        /// </summary>
        public override bool IsConnectionSecured
        {
            get
            {
                if (!_isConnectionSecured.HasValue)
                {
                    if (!this.EstablishConnectionDetails())
                    {
                        return false;
                    }
                }

                return _isConnectionSecured.GetValueOrDefault();
            }
        }

        public override bool IsConnectionUserOverrideSupported => true;

        public override bool IsCreateDatabaseLoginSupported => true;

        public override bool IsCustomRoleSupported => true;

        public override bool IsDatabaseAdministrator => this.IsSystemAdministrator;

        public override bool IsGetRepositoryNameSupported => true;

        /// <summary>
        /// True only when the parent connection does not use integrated security. The parent is
        /// read without a null check.
        /// </summary>
        public override bool IsOfflinePasswordValidationSupported => MySQLServerConnection.IntegratedSecurity == false;

        public override bool IsOfflineTwoFactorSupported => true;

        public override bool IsPasswordListRoleSupported => true;

        public override bool IsPrivateVaultDatabaseSupported => true;

        public override bool IsPrivateVaultSecurityProviderSupported => false;

        public override bool IsPromptRefreshAllVaultsOnStartupSupported => true;

        public override bool IsRepositorySupported => true;

        public override bool IsRepositorySwitchSupported => this.IsRepositorySupported;

        public override bool IsSQLWindowsAuthenticationSupported => true;

        public override bool IsSupported => true;

        /// <summary>
        /// Uses the name from CurrentLoggedUserName. Because IsUserRoleAdmin caches its answer,
        /// only the first read reaches the server.
        /// </summary>
        public override bool IsSystemAdministrator => this.IsUserRoleAdmin(CurrentLoggedUserName);

        public override bool IsTlsOptionSupported => true;

        public override bool IsTransferRepositorySupported => this.IsRepositorySupported;

        public override bool IsUserAccountSupported => true;

        public override bool IsUserProfileJobTitleSupported => true;

        public override bool IsUserProfilePhoneNumbersSupported => true;

        public override bool IsUserProfileSupported => true;

        public override bool IsUserRoleSupported => true;

        public override bool IsUserTemplateSupported => true;
        public override bool IsWindowsAuthenticationSupported => false;

        /// <summary>
        /// The single-mode offline warning, formatted with the description of the Custom login
        /// mode.
        /// </summary>
        public override string OfflinePasswordValidationWarning => string.Format(UIResources.lblPromptForCredentialsOfflineWarningSingle, SqlServerLoginMode.Custom.GetEnumDescription());

        /// <summary>
        /// Null when the parent is not a MySQL connection. ChangePassword, ResetPassword,
        /// UpdateUserPassword and CurrentLoggedUserName check for that null; most other members use
        /// the property directly.
        /// </summary>
        private MySQLConnectionDataSource MySQLServerConnection => this.Parent as MySQLConnectionDataSource;

        #endregion

        /// <summary>
        /// Checks the old password, changes the MySQL account password through UpdateUserPassword,
        /// then updates the stored connection settings. The message out value stays null on every
        /// path. Any failed step returns false without touching the connection settings.
        /// </summary>
        public override bool ChangePassword(UserEntity userEntity, SecureString oldPassword, SecureString newPassword, out string message)
        {
            message = null;

            if (this.MySQLServerConnection == null)
            {
                return false;
            }

            // A null user stands for the current user, fetched without the cache.
            userEntity = userEntity ?? SecurityManager.GetCurrentLoggedInUserNotCached();

            // The old password is compared with the saved connection password. When the connection
            // asks for a password each time, it is compared with the password entered for this
            // session instead.
            var userSpecifiedPassword = this.MySQLServerConnection.Password;
            if (this.MySQLServerConnection.AlwaysAskForPassword)
            {
                userSpecifiedPassword = this.MySQLServerConnection.ConnectionPassword.FromSecureString();
            }

            // Both passwords are compared as plain strings; a mismatch returns false before any
            // database work.
            if (oldPassword.FromSecureString() != userSpecifiedPassword)
            {
                return false;
            }

            // Calls UpdateUserPassword with validation not skipped. That method uses its own
            // connection and transaction.
            if (!this.UpdateUserPassword(userEntity, newPassword))
            {
                return false;
            }

            // The saved password is replaced only when the connection stores one. The in-memory
            // session password is replaced in both cases, so later connections use the new
            // password.
            if (!this.MySQLServerConnection.AlwaysAskForPassword)
            {
                this.MySQLServerConnection.Password = newPassword.FromSecureString();
            }
            AdvancedProperties.ClearEffectivePropertiesCache();
            this.MySQLServerConnection.ConnectionPassword = newPassword;

            return true;
        }

        /// <summary>
        /// Removes a user's repository rows in one transaction and, unless SQL user management is
        /// disabled, also drops the matching MySQL account. On any failure it rolls back, logs,
        /// shows a message box and returns false.
        /// </summary>
        public override bool DeleteUser(UserEntity user)
        {
            CustomSecurity customSecurity;

            // Empty custom security gives a null object, which also means integrated security is
            // false for the name mapping below.
            if (!string.IsNullOrEmpty(user.UserSecurity.CustomSecurity))
            {
                customSecurity = SerializationManager.LoadObjectFromString<CustomSecurity>(user.UserSecurity.CustomSecurity, true);
            }
            else
            {
                customSecurity = null;
            }

            var isIntegratedSecurity = customSecurity?.IntegratedSecurity ?? false;

            using (var dbConnection = this.MySQLServerConnection.CreateDbConnection())
            {
                try
                {
                    this.MySQLServerConnection.OpenConnection(dbConnection);

                    using (var dbTransaction = dbConnection.BeginTransaction())
                    {
                        try
                        {
                            var id = user.UserSecurity.ID;

                            // Rows are removed in dependency order: licenses, sessions,
                            // folder-group membership, then the user rows. The last statement
                            // passes the UTC time and the current Windows and logged-in names for
                            // the audit record.
                            this.MySQLServerConnection.ExecuteNonQuery(LicensesResource.Licenses_DeleteByUserInfoId, dbTransaction, this.MySQLServerConnection.CreateParameter("matching_user_info_$id", id));
                            this.MySQLServerConnection.ExecuteNonQuery(UsersResource.UserInfoSession_Delete, dbTransaction, this.MySQLServerConnection.CreateParameter("matching_user_info_$id", id));
                            this.MySQLServerConnection.ExecuteNonQuery(UsersResource.UserInfoFolderGroup_DeleteByUser, dbTransaction, this.MySQLServerConnection.CreateParameter("user_info_id", id), this.MySQLServerConnection.CreateParameter("group_info_id", user.UserAccount.ID));
                            this.MySQLServerConnection.ExecuteNonQuery(UsersResource.Users_DeleteByUserInfoId, dbTransaction, this.MySQLServerConnection.CreateParameter("id", id));
                            this.MySQLServerConnection.ExecuteNonQuery(UsersResource.AuditUserInfoLoginRecord_Delete, dbTransaction,
                                this.MySQLServerConnection.CreateParameter("login_id", user.UserAccount.ID),
                                this.MySQLServerConnection.CreateParameter("edit_line_timestamp", DateTime.UtcNow),
                                this.MySQLServerConnection.CreateParameter("edit_accountwindows", ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                                this.MySQLServerConnection.CreateParameter("edit_accountmysqlserver", ToDBString(SecurityManager.CurrentLoggedUserName, 0)));
                            // The property pattern also matches when customSecurity is null. Users
                            // without custom security therefore still have their MySQL login
                            // dropped.
                            if (customSecurity is not { DisableSqlUserManagement: true })
                            {
                                var cmdName = user.UserSecurity.Name;
                                // The existence check uses the stored name, before any
                                // domain-to-MySQL name mapping.
                                if (this.IsLoginExisting(cmdName))
                                {
                                    // Try to remove the MySQL user. A failure is only logged.
                                    if (isIntegratedSecurity)
                                    {
                                        // Integrated-security users are stored under a domain
                                        // name, so the MySQL account name is derived from it
                                        // before the DROP.
                                        cmdName = MySQLConnectionDataSource.GetMySqlUserNameFromDomainName(cmdName);
                                    }

                                    // The DROP has its own try, so a failure to remove the account
                                    // is logged and the repository deletions still commit.
                                    try
                                    {
                                        // The name is backtick-quoted, and IF EXISTS keeps an
                                        // account that has since disappeared from raising an
                                        // error.
                                        var deleteLoginCommand = $"DROP USER IF EXISTS {MySQLHelper.ProtectBacktick(cmdName)}";
                                        this.MySQLServerConnection.ExecuteNonQuery(deleteLoginCommand, dbTransaction);
                                    }
                                    catch (Exception ex)
                                    {
                                        LogManager.LogSilentError(ex);
                                    }
                                }
                            }

                            dbTransaction.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            this.MySQLServerConnection.Rollback(dbTransaction);
                            LogManager.LogError(ex);
                            MessageBoxHelper.Show(MsgResources.UnableToDeleteTheUserCrLfCrLf + ex.Message);
                        }
                    }
                }
                finally
                {
                    dbConnection?.Dispose();
                }

                return false;
            }
        }

        /// <summary>
        /// Null or empty values come back unchanged before the host is read. For hosts whose name
        /// contains "rds.amazonaws.com", the value is cut with TrimAfter at "@"; all other hosts
        /// get it unchanged.
        /// </summary>
        internal override string ProcessPassword(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            if (MySQLServerConnection.Host.Contains("rds.amazonaws.com"))
            {
                return value.TrimAfter("@", true);
            }

            return value;
        }

        /// <summary>
        /// Chooses where the new password goes from the stored server user type. Zero means the
        /// repository's own account table; SqlServer means the MySQL account. Any other type
        /// changes nothing, still commits and returns false. Exceptions are logged at debug level
        /// and give false.
        /// </summary>
        public override bool ResetPassword(UserEntity user, string newPassword)
        {
            if (this.MySQLServerConnection != null)
            {
                using (var dbConnection = this.MySQLServerConnection.CreateDbConnection())
                {
                    try
                    {
                        this.MySQLServerConnection.OpenConnection(dbConnection);

                        using (var dbTransaction = dbConnection.BeginTransaction())
                        {
                            try
                            {
                                var isPasswordSet = false;

                                // A non-zero type means the user authenticates against the server
                                // rather than the repository.
                                if (user.UserSecurity.ServerUserType != 0)
                                {
                                    switch (user.UserSecurity.ServerUserType)
                                    {
                                        case ServerUserType.SqlServer:
                                        {
                                            // Validation is skipped here, which makes
                                            // UpdateUserPassword include the drop statement in its
                                            // second attempt. That method opens its own
                                            // connection, so this outer transaction does not cover
                                            // the change.
                                            isPasswordSet = this.UpdateUserPassword(user, newPassword.ToSecureString(), true);
                                            break;
                                        }
                                        default:
                                        {
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // An empty new password hashes to null, so the column is
                                    // written as null.
                                    var parameters = new IDbDataParameter[]
                                    {
                                        this.MySQLServerConnection.CreateParameter("password", this.GetHashedPassword(newPassword)),
                                        this.MySQLServerConnection.CreateParameter("password_type", this.DefaultUserEntityPasswordFormat),
                                        this.MySQLServerConnection.CreateParameter("id", user.UserAccount.ID)
                                    };

                                    this.MySQLServerConnection.ExecuteNonQuery(AccountResource.ResetPassword, dbTransaction, parameters);
                                    isPasswordSet = true;
                                }

                                // The commit runs even when no statement executed, which is the
                                // case for server user types other than SqlServer.
                                dbTransaction.Commit();
                                return isPasswordSet;
                            }
                            catch (Exception ex)
                            {
                                this.MySQLServerConnection.Rollback(dbTransaction);
                                LogManager.LogDebug(ex);
                            }
                        }
                    }
                    finally
                    {
                        dbConnection?.Dispose();
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes the same hashed-password statement as ResetPassword, but inside the caller's
        /// transaction and without catching anything, so exceptions reach the caller.
        /// </summary>
        public void SavePassword(UserEntity user, string password, IDbTransaction dbTransaction)
        {
            var parameters = new IDbDataParameter[]
            {
                this.MySQLServerConnection.CreateParameter("password", this.GetHashedPassword(password)),
                this.MySQLServerConnection.CreateParameter("password_type", this.DefaultUserEntityPasswordFormat),
                this.MySQLServerConnection.CreateParameter("id", user.UserAccount.ID)
            };

            this.MySQLServerConnection.ExecuteNonQuery(AccountResource.ResetPassword, dbTransaction, parameters);
        }

        /// <summary>
        /// A null customData saves nothing and reports Ok. For a partial save, the Repository and
        /// Serials flags are handled and removed first. When no flags are left, the result of the
        /// last step is returned. Example: Repository|Serials runs both and returns the Serials
        /// result. Any flags that remain go to the full SaveUser overload.
        /// </summary>
        public override SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, SecuritySubDataSource.SaveUserInfoCustomData customData, Guid[] userGroupInfos, SaveUserElement saveElement)
        {
            if (customData == null)
            {
                return SaveDataRowResult.Ok;
            }

            if (saveElement != SaveUserElement.All)
            {
                var result = SaveDataRowResult.Ok;

                if ((saveElement & SaveUserElement.Repository) == SaveUserElement.Repository)
                {
                    result = this.SaveUserRepository(user);
                    // The flag is known to be set at this point, so subtracting it clears exactly
                    // that bit.
                    saveElement -= SaveUserElement.Repository;
                }

                if ((saveElement & SaveUserElement.Serials) == SaveUserElement.Serials)
                {
                    result = this.SaveUserSerials(user);
                    saveElement -= SaveUserElement.Serials;
                }

                // Zero means only Repository and/or Serials were requested and both have been
                // handled.
                if (saveElement == 0)
                {
                    return result;
                }
            }

            bool? oldDisableSaveFailedCommands = null;
            // Only when UserInfo is the only flag left is failed-command saving switched off for
            // the call. The previous value is restored in finally.
            if (saveElement == SaveUserElement.UserInfo)
            {
                oldDisableSaveFailedCommands = this.DisableSaveFailedCommands;
                this.DisableSaveFailedCommands = true;
            }

            try
            {
                // The as cast yields null when customData is the base type rather than the
                // advanced one.
                return this.SaveUser(user, editMode, password, customData as SecuritySubDataSource.SaveUserInfoAdvancedCustomData, userGroupInfos);
            }
            finally
            {
                if (oldDisableSaveFailedCommands.HasValue)
                {
                    this.DisableSaveFailedCommands = oldDisableSaveFailedCommands.Value;
                }
            }
        }

        #region Private Method(s)

        /// <summary>
        /// Builds one login statement from a format resource. For integrated security it gets the
        /// derived MySQL user name and the domain name, both backtick-quoted. Otherwise it gets the
        /// backtick-quoted name and the single-quote-escaped password. Failures are handed to the
        /// caller's failedCommands list.
        /// </summary>
        private void CreateDatabaseLogin(string userName, string password, bool isIntegratedSecurity, IDbTransaction dbTransaction, List<FailedCommand> failedCommands)
        {
            string command;
            if (isIntegratedSecurity)
            {
                var mySqlUserName = MySQLConnectionDataSource.GetMySqlUserNameFromDomainName(userName);
                command = string.Format("", MySQLHelper.ProtectBacktick(mySqlUserName), MySQLHelper.ProtectBacktick(userName));
            }
            else
            {
                command = string.Format("", MySQLHelper.ProtectBacktick(userName), MySQLHelper.ProtectSingleQuote(password));
            }

            this.SafeExecuteNonQuery(command, null, dbTransaction, failedCommands, Array.Empty<int>());
        }

        /// <summary>
        /// Only None, Ssl and X509 are applied; NotSpecified does nothing. The GRANT USAGE form
        /// is tried first, and the alternative statement runs only if the first fails. The enum
        /// name in upper case becomes the REQUIRE clause, for example Ssl gives REQUIRE SSL.
        /// </summary>
        private void ChangeDatabaseTlsOption(IDbTransaction dbTransaction, string databaseName, string userName, TlsOption tlsOption, List<FailedCommand> failedCommands)
        {
            switch (tlsOption)
            {
                case TlsOption.None:
                case TlsOption.Ssl:
                case TlsOption.X509:
                {
                    var failedAlterCommands = new List<FailedCommand>();
                    var alterCommand =
                        $"GRANT USAGE ON {databaseName}.* to '{userName}' REQUIRE {tlsOption.ToString().ToUpper()}";
                    // A separate list is used so this attempt's failures can be told apart from
                    // the caller's earlier ones.
                    this.ExecuteNonQuery(dbTransaction, alterCommand, failedAlterCommands);
                    if (failedAlterCommands.IsNullOrEmpty())
                    {
                        return;
                    }

                    var failedUpdateCommands = new List<FailedCommand>();
                    var tlsUpdate = "" + userName + "' REQUIRE " + tlsOption.ToString().ToUpper() + "";
                    this.ExecuteNonQuery(dbTransaction, tlsUpdate, failedUpdateCommands);

                    // When both attempts fail, the entries from the first (GRANT USAGE) attempt
                    // are the ones added to the caller's list. If the second attempt succeeds,
                    // nothing is added.
                    if (!failedUpdateCommands.IsNullOrEmpty())
                    {
                        failedCommands.AddRange(failedAlterCommands);
                    }

                    return;
                }
                default:
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Makes two attempts on one connection, each in its own transaction. The first uses one
        /// statement form. If it throws, it is rolled back and the MariaDB template is tried.
        /// Returns true on the first commit. When both fail, both exceptions are logged silently
        /// and the result is false.
        /// </summary>
        private bool UpdateUserPassword(UserEntity userEntity, SecureString newPassword, bool skipValidation = false)
        {
            // A missing connection or user returns false before a connection is opened.
            if (this.MySQLServerConnection == null || userEntity == null)
            {
                return false;
            }

            using (var dbConnection = this.MySQLServerConnection.CreateDbConnection())
            {
                try
                {
                    this.MySQLServerConnection.OpenConnection(dbConnection);

                    Exception firstException = null;
                    using (var dbTransaction = dbConnection.BeginTransaction())
                    {
                        try
                        {
                            // The account name is backtick-quoted and the password is
                            // single-quote-escaped before both go into the statement text.
                            var command = string.Format("", MySQLHelper.ProtectBacktick(userEntity.UserSecurity.Name), MySQLHelper.ProtectSingleQuote(newPassword.FromSecureString()));
                            MySQLServerConnection.ExecuteNonQuery(command, dbTransaction);
                            // A second statement runs in the same transaction, so a failure there
                            // also rolls back the password change.
                            this.ExecuteNonQuery(dbTransaction, "");
                            dbTransaction.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            this.MySQLServerConnection.Rollback(dbTransaction);
                            // Kept so it can be logged only if the second attempt fails too.
                            firstException = ex;
                        }
                    }

                    using (var dbTransaction = dbConnection.BeginTransaction())
                    {
                        try
                        {
                            // The drop statement is built on every call but used only when
                            // validation is skipped, which ResetPassword does; otherwise an empty
                            // string takes its place in the template.
                            var drop = string.Format(MachineMaintenanceResource.ProcMySQLLoginED_Drop, MySQLHelper.ProtectBacktick(userEntity.UserSecurity.Name));
                            var command = string.Format(ManageUserResource.MariaDB_UpdateUser, skipValidation ? drop : string.Empty, MySQLHelper.ProtectSingleQuote(newPassword.FromSecureString()));

                            this.MySQLServerConnection.ExecuteNonQuery(command, dbTransaction);
                            this.ExecuteNonQuery(dbTransaction, "");

                            dbTransaction.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            this.MySQLServerConnection.Rollback(dbTransaction);
                            LogManager.LogSilentError(ex);
                            LogManager.LogSilentError(firstException);
                        }
                    }
                }
                finally
                {
                    dbConnection?.Dispose();
                }

                return false;
            }
        }

        /// <summary>
        /// Returns null for null or empty input and for any format other than IdentityV3. Since the
        /// default format is IdentityV3, every non-empty password is hashed here.
        /// </summary>
        private string GetHashedPassword(string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                return null;
            }

            if (this.DefaultUserEntityPasswordFormat == UserEntityPasswordFormat.IdentityV3)
            {
                return UnsafeAdvancedEncryptionManager.HashPassword(password);
            }

            return null;
        }

        /// <summary>
        /// Passes no parameters and an empty int array to SafeExecuteNonQuery. When failedCommands
        /// is null, no list is passed on.
        /// </summary>
        private void ExecuteNonQuery(IDbTransaction dbTransaction, string command, List<FailedCommand> failedCommands = null)
        {
            this.SafeExecuteNonQuery(command, null, dbTransaction, failedCommands, Array.Empty<int>());
        }

        /// <summary>
        /// Runs the grant or the revoke form depending on the flag, and never lets an exception
        /// out. An error whose message contains "ROLE" (case-sensitive) is ignored with no log or
        /// record. Other errors are logged at debug level and added to failedCommands when a list
        /// is given.
        /// </summary>
        private void ExecuteGrantOrRevoke(IDbTransaction dbTransaction, bool grant, string grantCommand, string revokeCommand, List<FailedCommand> failedCommands)
        {
            var command = grant ? grantCommand : revokeCommand;

            try
            {
                this.MySQLServerConnection.ExecuteNonQuery(command, dbTransaction);
            }
            catch (Exception ex)
            {
                var found = ex.Message.Contains("ROLE");
                if (found)
                {
                    return;
                }

                LogManager.LogDebug(ex);
                if (failedCommands is not null)
                {
                    failedCommands.Add(new FailedCommand(command, ex));
                }
            }
        }

        /// <summary>
        /// Makes two checks. A role-user count above zero means admin. Otherwise a second count
        /// with no parameters decides, and zero means admin. Example: first count 0 (cached false),
        /// then second count 3 gives false, or second count 0 gives true. If both queries throw,
        /// nothing is cached, the result is false and the next call queries again.
        /// </summary>
        private bool IsUserRoleAdmin(string userName)
        {
            #region Check cache to avoid unnecessary SQL queries

            if (this._isUserRoleAdmin.HasValue)
            {
                return this._isUserRoleAdmin.Value;
            }

            #endregion

            using (var connection = this.MySQLServerConnection.CreateDbConnection())
            {
                // Opening the connection sits outside the try blocks, so a connection failure
                // propagates to the caller instead of giving false.
                this.MySQLServerConnection.OpenConnection(connection);

                var parameters = new IDbDataParameter[]
                {
                    this.MySQLServerConnection.CreateParameter("rolename", userName)
                };

                #region Try to query

                try
                {
                    var results = this.MySQLServerConnection.ExecuteScalar(DatabaseVersionResource.GetRoleUserCount, connection, parameters);
                    // A false answer is cached here but can still be overwritten by the second
                    // query below.
                    this._isUserRoleAdmin = results > 0;
                }
                catch (Exception ex)
                {
                    LogManager.LogDebug(ex);
                }

                #endregion

                // A positive first answer is final; the second query runs only when the first gave
                // false or failed.
                if (this._isUserRoleAdmin.HasValue && this._isUserRoleAdmin.Value)
                {
                    return this._isUserRoleAdmin.Value;
                }

                try
                {
                    var result = this.MySQLServerConnection.ExecuteScalar(UsersResource.UserRoleMembers_Count_ByUser, connection);
                    this._isUserRoleAdmin = result == 0;
                }
                catch (Exception ex)
                {
                    LogManager.LogDebug(ex);
                }

                return this._isUserRoleAdmin.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Fills both connection fields. It first reads the connection status result, then falls
        /// back to a protocol scalar query. It returns true on every path, so the fields are set
        /// after any call.
        /// </summary>
        private bool EstablishConnectionDetails()
        {
            #region Retrieve ConnectionProtocol and IsConnectionSecured

            try
            {
                using (var connection = this.MySQLServerConnection.CreateDbConnection())
                {
                    this.MySQLServerConnection.OpenConnection(connection);

                    using (var reader = this.MySQLServerConnection.ExecuteReader(DatabaseVersionResource.GetConnectionStatus, connection, null))
                    {
                        // Only the first row is read; returning inside the loop skips the fallback
                        // query.
                        while (reader.Read())
                        {
                            this._connectionProtocol = DataReaderUtils.ReadString(reader, 1);
                            // Any non-empty value in column 1 counts as secured.
                            this._isConnectionSecured = string.IsNullOrEmpty(this._connectionProtocol) == false;
                            return true;
                        }
                    }
                }
            }
            catch
            {
                // On failure the fields get their "unknown" values and execution continues to the
                // fallback query.
                this._connectionProtocol = string.Empty;
                this._isConnectionSecured = false;
            }

            #endregion

            #region Check the connection protocol to see if it's SSL going

            // Reached when the status query returned no rows or threw.
            try
            {
                using (var connection = this.MySQLServerConnection.CreateDbConnection())
                {
                    this.MySQLServerConnection.OpenConnection(connection);

                    this._connectionProtocol = (this.MySQLServerConnection).ExecuteScalar<string>(DatabaseVersionResource.GetLastConnectionProtocol, connection, null);
                    // Secured only when the protocol equals "ssl" ignoring case. For example "SSL"
                    // gives true and "TCP" gives false.
                    this._isConnectionSecured = string.Compare(this._connectionProtocol, "ssl", StringComparison.InvariantCultureIgnoreCase) == 0;
                }
            }
            catch
            {
                this._connectionProtocol = string.Empty;
                this._isConnectionSecured = false;
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Applies privilege statements for a user on the connection's database. Three
        /// grant-or-revoke pairs are chosen by the administrator flag, then two extra statements
        /// run for non-administrators. The TLS requirement from custom security is applied next,
        /// and one final statement runs. Failures from the grants, the extra statements and the TLS
        /// change go into failedCommands; the final statement passes no list.
        /// </summary>
        private void GrantDatabasePrivileges(UserEntity user, bool isIntegratedSecurity, IDbTransaction dbTransaction, List<FailedCommand> failedCommands)
        {
            var userName = user.UserSecurity.Name;
            var databaseName = this.MySQLServerConnection.Database;

            if (isIntegratedSecurity)
            {
                // Integrated-security users are granted under the MySQL name derived from their
                // domain name.
                userName = MySQLConnectionDataSource.GetMySqlUserNameFromDomainName(userName);
            }

            // Backticks are escaped first and quotes second, because the name is embedded inside
            // single quotes in the statements.
            userName = MySQLHelper.ProtectSingleQuote(MySQLHelper.ProtectBacktick(userName));
            databaseName = MySQLHelper.ProtectBacktick(databaseName);

            // Administrators get the grant form of each pair and other users the revoke form.
            var isAdministrator = user.UserSecurity.IsAdministrator;

            this.ExecuteGrantOrRevoke(dbTransaction, isAdministrator, "" + userName + "", "" + userName + "", failedCommands);
            this.ExecuteGrantOrRevoke(dbTransaction, isAdministrator, "" + databaseName + ".* to '" + userName + "", "" + databaseName + "" + userName + "", failedCommands);
            this.ExecuteGrantOrRevoke(dbTransaction, isAdministrator, "" + userName + "", "" + userName + "", failedCommands);

            if (!user.UserSecurity.IsAdministrator)
            {
                this.ExecuteNonQuery(dbTransaction, "" + databaseName + ".* to '" + userName + "", failedCommands);
                this.ExecuteNonQuery(dbTransaction, "" + databaseName + ".* to '" + userName + "", failedCommands);
            }

            // Without a custom security object the TLS requirement is left untouched.
            var customSecurity = user.UserSecurity.GetCustomSecurityObject();
            if (customSecurity != null)
            {
                this.ChangeDatabaseTlsOption(dbTransaction, databaseName, userName, customSecurity.TlsOption, failedCommands);
            }

            this.ExecuteNonQuery(dbTransaction, "");
        }

        /// <summary>
        /// Looks the login up with a scalar query; any non-null result, including a zero, counts as
        /// existing.
        /// </summary>
        private bool IsLoginExisting(string userName)
        {
            var query = "";
            var parameters = new IDbDataParameter[]
            {
                this.MySQLServerConnection.CreateParameter("", userName)
            };

            return this.MySQLServerConnection.ExecuteScalar<object>(query, parameters) != null;
        }

        /// <summary>
        /// Normalises a loaded user. Null users and roles are left alone. A missing authentication
        /// type is treated as SqlServer, the type is marked as not assumed, and changing the
        /// password is allowed unless custom security says integrated security.
        /// </summary>
        protected override void MigrateUser(UserEntity user)
        {
            if (user == null || user is RoleEntity)
            {
                return;
            }

            if (user.UserSecurity.AuthenticationType == null)
            {
                user.UserSecurity.ServerUserType = ServerUserType.SqlServer;
            }
            
            user.UserSecurity.IsServerUserTypeAssumed = false;
            // A null custom security object counts as not integrated, so password change is
            // allowed.
            user.UserAccount.IsChangePasswordAllowed = !(user.UserSecurity.GetCustomSecurityObject()?.IntegratedSecurity ?? false);
        }

        /// <summary>
        /// Inserts the user security row from the UserSecurity_New template. Optional columns are
        /// added as two matching fragments, a column list and a parameter list, appended in the
        /// same order. They are formatted into the template with the table prefix as {0}, the
        /// columns as {1} and the values as {2}.
        /// </summary>
        protected override void InsertUserSecurity(UserEntity user, IDbTransaction dbTransaction)
        {
            var customSecurity = string.Empty;
            var customSecurityEx = string.Empty;

            var query = UserTemplateResource.UserSecurity_New;
            // The server user type is boxed as object and passed as the user_role parameter.
            object svrType = user.UserSecurity.ServerUserType;

#pragma warning disable format
            // Both has_access_rdm columns take HasAccessRDM. The add and edit audit columns get
            // the same UTC time and names. An empty UPN is stored as null; UPN is read without a
            // null check.
            var parameters = new List<IDbDataParameter>
            {
                this.MySQLServerConnection.CreateParameter("id", MySQLServerConnection.GetGuidValue(user.UserSecurity.ID)),
                this.MySQLServerConnection.CreateParameter("name", user.UserSecurity.Name),
                this.MySQLServerConnection.CreateParameter("user_type", user.UserSecurity.UserType),
                this.MySQLServerConnection.CreateParameter("is_administrator", user.UserSecurity.IsAdministrator),
                this.MySQLServerConnection.CreateParameter("is_enabled", user.UserSecurity.IsEnabled),
                this.MySQLServerConnection.CreateParameter("can_add", user.UserSecurity.CanAdd),
                this.MySQLServerConnection.CreateParameter("can_delete", user.UserSecurity.CanDelete),
                this.MySQLServerConnection.CreateParameter("can_edit", user.UserSecurity.CanEdit),
                this.MySQLServerConnection.CreateParameter("custom_security", user.UserSecurity.GetProtectCustomSecurity()),
                this.MySQLServerConnection.CreateParameter("add_line_timestamp", DateTime.UtcNow),
                this.MySQLServerConnection.CreateParameter("add_accountwindows", ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                this.MySQLServerConnection.CreateParameter("add_accountmysqlserver", ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                this.MySQLServerConnection.CreateParameter("edit_line_timestamp", DateTime.UtcNow),
                this.MySQLServerConnection.CreateParameter("edit_accountwindows", ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                this.MySQLServerConnection.CreateParameter("edit_accountmysqlserver", ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                this.MySQLServerConnection.CreateParameter("user_role", svrType),
                this.MySQLServerConnection.CreateParameter("has_access_rdm_in_database", user.UserSecurity.HasAccessRDM),
                this.MySQLServerConnection.CreateParameter("has_access_rdm", user.UserSecurity.HasAccessRDM),
                this.MySQLServerConnection.CreateParameter("has_access_web", user.UserSecurity.HasAccessWeb),
                this.MySQLServerConnection.CreateParameter("has_access_web_login", user.UserSecurity.HasAccessWebLogin),
                this.MySQLServerConnection.CreateParameter("has_access_launcher", user.UserSecurity.HasAccessLauncher),
                this.MySQLServerConnection.CreateParameter("upn", user.UserSecurity.UPN.Length != 0 ? user.UserSecurity.UPN : null)
            };

            // Example: when login email and repositories are both supported, the column fragment
            // becomes ",[sa_login_email]" followed by ",[repositories]", each on its own padded
            // line. The value fragment lists the matching "@" names.
            if (this.IsLoginEmailSupported)
            {
                customSecurity += "\r\n\t\t\t\t\t\t\t\t\t\t\t,[sa_login_email]";
                customSecurityEx += "\r\n\t\t\t\t\t\t\t\t\t\t\t,@sa_login_email";
                var salogin = string.Empty;
                // The email is trimmed; an empty or missing email is stored as DBNull.
                if (!string.IsNullOrEmpty(user.UserSecurity.LoginEmail))
                {
                    salogin = user.UserSecurity.LoginEmail.Trim();
                }

                parameters.Add(this.MySQLServerConnection.CreateParameter("sa_login_email", string.IsNullOrEmpty(salogin) == false ? (object)salogin : DBNull.Value));
            }

            if (this.IsRepositorySupported)
            {
                customSecurity += "\r\n\t\t\t\t\t\t\t\t\t\t\t,[repositories]";
                customSecurityEx += "\r\n\t\t\t\t\t\t\t\t\t\t\t,@repositories";
                parameters.Add(this.MySQLServerConnection.CreateParameter("repositories", user.UserSecurity.Repositories));
            }

            if (this.IsLicensesSupported)
            {
                customSecurity += "\r\n\t\t\t\t\t\t\t\t\t\t\t,[assigned]";
                customSecurityEx += "\r\n\t\t\t\t\t\t\t\t\t\t\t,@assigned";
                parameters.Add(this.MySQLServerConnection.CreateParameter("assigned", user.UserSecurity.Assigned));
            }

            if (this.IsUserLicenceTypeModeSupported)
            {
                customSecurity += "\r\n\t\t\t\t\t\t\t\t\t\t\t,[user_license_type]";
                customSecurityEx += "\r\n\t\t\t\t\t\t\t\t\t\t\t,@user_license_type";
                parameters.Add(this.MySQLServerConnection.CreateParameter("user_license_type", user.UserSecurity.UserLicenceType));
            }

            // All optional parameters were added to the list above, so every "@" name in the value
            // fragment has a parameter.
            query = string.Format(query, this.MySQLServerConnection.SQLTablePrefix, customSecurity, customSecurityEx);
            this.MySQLServerConnection.ExecuteNonQuery(query, dbTransaction, parameters.ToArray());
        }

        /// <summary>
        /// Updates the user security row from the UserSecurity_Update template. Extra SET
        /// assignments are collected in temp and formatted in as {1}, with the table prefix as {0}.
        /// The id parameter is added last and selects the row. Unlike the insert, UPN is passed
        /// unchanged.
        /// </summary>
        protected override void UpdateUserSecurity(UserEntity user, IDbTransaction dbTransaction)
        {
            var query = UserTemplateResource.UserSecurity_Update;
            string temp = string.Empty;

            var isWebUser = user.UserSecurity.UserType == (int)UserType.WebUser;
#pragma warning disable format
            List<IDbDataParameter> parameters = new List<IDbDataParameter>()
            {
                this.MySQLServerConnection.CreateParameter("is_administrator", user.UserSecurity.IsAdministrator),
                this.MySQLServerConnection.CreateParameter("can_add", user.UserSecurity.CanAdd),
                this.MySQLServerConnection.CreateParameter("can_delete", user.UserSecurity.CanDelete),
                this.MySQLServerConnection.CreateParameter("can_edit", user.UserSecurity.CanEdit),
                this.MySQLServerConnection.CreateParameter("is_enabled", user.UserSecurity.IsEnabled),
                this.MySQLServerConnection.CreateParameter("custom_security", user.UserSecurity.GetProtectCustomSecurity()),
                this.MySQLServerConnection.CreateParameter("edit_line_timestamp", DateTime.UtcNow),
                this.MySQLServerConnection.CreateParameter("edit_accountwindows", ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                this.MySQLServerConnection.CreateParameter("edit_accountmysqlserver", ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                this.MySQLServerConnection.CreateParameter("has_access_rdm_in_database", user.UserSecurity.HasAccessRDM),
                this.MySQLServerConnection.CreateParameter("has_access_rdm", user.UserSecurity.HasAccessRDM),
                this.MySQLServerConnection.CreateParameter("has_access_web", user.UserSecurity.HasAccessWeb),
                this.MySQLServerConnection.CreateParameter("has_access_web_login", user.UserSecurity.HasAccessWebLogin),
                this.MySQLServerConnection.CreateParameter("has_access_launcher", user.UserSecurity.HasAccessLauncher),
                this.MySQLServerConnection.CreateParameter("upn", user.UserSecurity.UPN)
            };

            // Web users get a name parameter and skip the role and login-email assignments.
            if (isWebUser)
            {
                temp += "";
                parameters.Add(this.MySQLServerConnection.CreateParameter("name", user.UserSecurity.Name));
            }
            else
            {
                if (this.IsAuthenticationTypeSupported)
                {
                    // The role is written only when the connection's security lists the user's
                    // server type as supported; otherwise the stored role is kept.
                    var serverTypes = this.MySQLServerConnection.Security.SupportedServerUserTypes();

                    if (!serverTypes.IsNullOrEmpty())
                    {
                        if (serverTypes.Contains(user.UserSecurity.ServerUserType))
                        {
                            // Plain assignment rather than appending is enough here, because temp
                            // is still empty on this path.
                            temp = ", user_role = @user_role";
                            parameters.Add(this.MySQLServerConnection.CreateParameter("user_role", user.UserSecurity.ServerUserType));
                        }
                    }
                }
                object loginMail;
                if (this.IsLoginEmailSupported)
                {
                    temp += ", sa_login_email = @sa_login_email";
                    // An email that is empty or only whitespace is stored as DBNull; other emails
                    // are stored untrimmed.
                    if (!StringUtils.IsNullOrEmptyTrim(user.UserSecurity.LoginEmail))
                    {
                        loginMail = user.UserSecurity.LoginEmail;
                    }
                    else
                    {
                        loginMail = DBNull.Value;
                    }
                    parameters.Add(this.MySQLServerConnection.CreateParameter("sa_login_email", loginMail));
                }
            }

            if (this.IsRepositorySupported)
            {
                temp += ", repositories = @repositories";
                parameters.Add(this.MySQLServerConnection.CreateParameter("repositories", user.UserSecurity.Repositories));
            }

            if (this.IsLicensesSupported)
            {
                temp += ", assigned = @assigned";
                parameters.Add(this.MySQLServerConnection.CreateParameter("assigned", user.UserSecurity.Assigned));
            }

            if (this.IsUserLicenceTypeModeSupported)
            {
                temp += ", user_license_type = @user_license_type";
                parameters.Add(this.MySQLServerConnection.CreateParameter("user_license_type", user.UserSecurity.UserLicenceType));
            }

            query = string.Format(query, this.MySQLServerConnection.SQLTablePrefix, temp);
            parameters.Add(this.MySQLServerConnection.CreateParameter("id", this.MySQLServerConnection.GetGuidValue(user.UserSecurity.ID)));
#pragma warning restore format    

            this.MySQLServerConnection.ExecuteNonQuery(query, dbTransaction, parameters.ToArray());
        }

        /// <summary>
        /// Builds the user query from the RoleMember template, with join as {0}, where as {1} and
        /// the table prefix as {2}. With a user id the account join and the id filter are used.
        /// Without one, the role join template is completed with the licenses join or with nothing.
        /// </summary>
        protected override string GetUsersSQL(Guid? userId = null)
        {
            var join = UserTemplateResource.JoinRole;
            var where = string.Empty;

            if (userId != null)
            {
                if (this.IsUserAccountSupported)
                {
                    // In this branch the join text is used as it is, without being formatted.
                    join = UserTemplateResource.JoinAccount;
                }

                where += UserTemplateResource.WhereUserID;
            }
            else
            {
                if (this.IsLicensesSupported)
                {
                    join = string.Format(join, UserTemplateResource.InnerJoinLicenses);
                }
                else
                {
                    join = string.Format(join, string.Empty);
                }
            }

            return string.Format(UserTemplateResource.RoleMember, join, where, this.MySQLServerConnection.SQLTablePrefix);
        }

        #endregion
        /// <summary>
        /// Allows up to three login prompts. Cancel returns false at once, and the first password
        /// matching the stored offline hash returns true. Three wrong passwords return false.
        /// </summary>
        internal override bool ValidateOfflineLogin(SecurityInfo server)
        {
            for (int i = 0; i < 3; i++)
            {
                var result = UIService.ShowMySQLLogin(server.OfflineUser, false, MySQLServerConnection.Database, true);

                if (result.Cancel)
                {
                    return false;
                }

                if (ValidateOfflinePassword(server.OfflineHash, result.Password.ToSecureString()))
                {
                    return true;
                }
            }

            return false;
        }

        #region Security Account Management
       
        /// <summary>
        /// In private vault mode the name comes from the parent vault's security when that parent
        /// exists and supports security. Otherwise it is the connection user name, or the Windows
        /// user name under integrated security. The OS user name is used when there is no MySQL
        /// connection.
        /// </summary>
        public override string CurrentLoggedUserName
        {
            get
            {
                if (MySQLServerConnection.PrivateVaultMode)
                {
                    BaseConnectionDataSource parent = MySQLServerConnection.PrivateVaultParentDataSource;
                    if (parent != null)
                    {
                        if (MySQLServerConnection.PrivateVaultParentDataSource.IsSecuritySupported)
                        {
                            return MySQLServerConnection.PrivateVaultParentDataSource.Security.CurrentLoggedUserName;
                        }
                    }
                }

                var serverConnection = MySQLServerConnection;
                if (serverConnection == null)
                {
                    return EnvironmentUtils.UserName;
                }

                var conUserName = serverConnection.ConnectionUserName;
                if (string.IsNullOrEmpty(conUserName))
                {
                    // The discard reads ConnectionString only for its getter; ConnectionUserName
                    // is then read again.
                    _ = serverConnection.ConnectionString;
                    conUserName = serverConnection.ConnectionUserName;
                }

                // Under integrated security the Windows user name is returned even when a
                // connection user name is set.
                return serverConnection.IntegratedSecurity ? SecurityManager.CurrentWindowsUserName : conUserName;
            }
        }

        #endregion

    }
}
