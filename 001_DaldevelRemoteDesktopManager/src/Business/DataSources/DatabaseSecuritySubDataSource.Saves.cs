/*
 * Persists security data for a database-backed data source: repositories with their root folder,
 * roles with their group memberships, user account updates and user settings. Each multi-step save
 * opens its own connection and transaction, passes that transaction to the helper methods, commits
 * only after every step succeeds, and rolls back and logs on any exception. Membership helpers
 * replace a user's groups by deleting all existing rows and then re-adding the given IDs. The file
 * also holds offline-password validation by setting, a non-query runner that collects failures
 * instead of throwing, and overridable defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public partial class DatabaseSecuritySubDataSource : SecuritySubDataSource
    {
        /// <summary>
        /// Saves the repository and, when the inner save reports false, also creates its root
        /// folder connection in the same transaction. It returns Ok in that case, AlreadySaved when
        /// the inner save returns true, and Failed on the early exit or any exception.
        /// </summary>
        public override SaveDataRowResult SaveRepository(RepositoryEntity repository, Connection template = null)
        {
            var result = SaveDataRowResult.Failed;

            using (var dbcon = DbSource.CreateDbConnection())
            {
                try
                {
                    DbSource.OpenConnection(dbcon);
                    // The existence checks, the repository row and the root connection all run on
                    // this one transaction, so a failure rolls them back together.
                    var transaction = dbcon.BeginTransaction();

                    try
                    {
                        if (this.RepositoryExistsFieldName(repository, transaction) && !this.RepositoryExists(repository, transaction))
                        {
                            DbSource.Rollback(transaction);
                            MessageBoxHelper.ShowErrorMessage(MsgResources.TheRepositoryAlreadyExists);
                            return SaveDataRowResult.Failed;
                        }

                        // Read before saving so the root folder's default security follows the
                        // data source setting.
                        var IsLockedDownByDefault = DbSource.Engine.DataSourceSettings.IsLockedDownByDefault;

                        bool boolResult = this.SaveRepository(repository, transaction);

                        if (boolResult == false)
                        {
                            // A template is reused as the root rather than copied, so the caller's
                            // object gets a fresh ID and the root folder name.
                            Connection connection;
                            if (template == null)
                            {
                                connection = Connection.CreateRoot();
                            }
                            else
                            {
                                connection = template;
                                connection.ID = Guid.NewGuid();
                                connection.Name = Resources.Common_RootFolder;
                            }

                            // With lock-down off, the new root grants full control; with it on,
                            // the root keeps the security from CreateRoot or the template.
                            if (IsLockedDownByDefault == false)
                            {
                                connection.Security.RoleOverride = SecurityRoleOverride.FullControl;
                            }

                            // The root is written under repository.ID using the engine's security
                            // provider, inside the still-open transaction.
                            DbSource.SaveConnections(new[] { connection }, transaction, DbSource.Engine.SecurityProvider, repository.ID);
                        }
                        
                        transaction.Commit();

                        result = boolResult == false ? SaveDataRowResult.Ok : SaveDataRowResult.AlreadySaved;
                    }
                    catch (Exception ex)
                    {
                        DbSource.Rollback(transaction);

                        Parent.LogError(ex, true);
                        result = SaveDataRowResult.Failed;
                    }
                }
                finally
                {
                    dbcon?.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Saves a role, either in part or in full depending on saveElement's flags.
        /// </summary>
        public override SaveDataRowResult SaveRole(RoleEntity role, Guid[] userGroupInfos, SaveRoleElement saveElement)
        {
            // Partial saves handle the password-change flag on its own. For example, saveElement
            // equal to only UserMustChangePasswordAtNextLogon saves through SaveUserRepository,
            // clears the flag to 0 and returns that result. If other flags remain, the full save
            // below runs and that earlier result is discarded. A non-All value of 0 returns
            // Failed.
            if (saveElement != SaveRoleElement.All)
            {
                SaveDataRowResult saveDataRowResult = SaveDataRowResult.Failed;

                if ((saveElement & SaveRoleElement.UserMustChangePasswordAtNextLogon) == SaveRoleElement.UserMustChangePasswordAtNextLogon)
                {
                    saveDataRowResult = this.SaveUserRepository(role);
                    saveElement &= ~SaveRoleElement.UserMustChangePasswordAtNextLogon;
                }

                if (saveElement == 0)
                {
                    return saveDataRowResult;
                }
            }

            using (var dbcon = DbSource.CreateDbConnection())
            {
                try
                {
                    DbSource.OpenConnection(dbcon);
                    var transaction = dbcon.BeginTransaction();

                    try
                    {
                        // The account and its group memberships share one transaction, so a
                        // failure in either undoes both.
                        var alreadySaved = this.SaveUserAccount(role, transaction);
                                                    
                        this.SaveRoleInfoGroups(role, userGroupInfos, transaction);

                        transaction.Commit();

                        // The returned status comes only from SaveUserAccount; the group save
                        // always succeeds or throws.
                        return alreadySaved ? SaveDataRowResult.AlreadySaved : SaveDataRowResult.Ok;
                    }
                    catch (Exception ex)
                    {
                        DbSource.Rollback(transaction);

                        Parent.LogError(ex, true);
                        MessageBoxHelper.ShowErrorMessage(MsgResources.UnableToSaveRole + Environment.NewLine + Environment.NewLine + ex.Message);
                        return SaveDataRowResult.Failed;
                    }
                }
                finally
                {
                    dbcon?.Dispose();
                }
            }
        }

        /// <summary>
        /// Replaces the role's group memberships: every row for the role's UserSecurity ID is
        /// deleted, then the given IDs are added. Exceptions propagate so the caller's transaction
        /// can roll back, and the method always returns true.
        /// </summary>
        public bool SaveRoleInfoGroups(RoleEntity role, Guid[] userGroupInfos, IDbTransaction dbTransaction)
        {
            var id = role.UserSecurity.ID;

            var paramsSelect = new[]
            {
                DbSource.CreateParameter("@UserID", DbSource.GetGuidValue(id))
            };

            // The table prefix is formatted into the stored SQL text before it runs.
            DbSource.ExecuteNonQuery(string.Format(DBResource.SSRoleGroupsDeleteInRole, DbSource.SQLTablePrefix), dbTransaction, paramsSelect);

            this.AddUserGroupInfos(id, userGroupInfos, dbTransaction);

            return true;
        }

        /// <summary>
        /// Same delete-then-add replacement as SaveRoleInfoGroups, keyed by the user's UserSecurity
        /// ID.
        /// </summary>
        public virtual bool SaveUserInfoGroups(UserEntity user, Guid[] userGroupInfos, IDbTransaction dbTransaction)
        {
            var paramsSelect = new[]
            {
                DbSource.CreateParameter("@UserID", DbSource.GetGuidValue(user.UserSecurity.ID))
            };

            DbSource.ExecuteNonQuery(string.Format(DBResource.SSRoleGroupsDeleteInUser, DbSource.SQLTablePrefix), dbTransaction, paramsSelect);

            this.AddUserGroupInfos(user.UserSecurity.ID, userGroupInfos, dbTransaction);
            
            return true;
        }

        /// <summary>
        /// Updates the user account row, choosing the fuller query and its extra parameter only
        /// when the password-change flag is supported.
        /// </summary>
        public virtual void UpdateUserAccount(UserEntity user, IDbTransaction dbTransaction)
        {
            var query = DBResource.SSUserUserAccountUpdateFromUser;
            if (IsUserMustChangePasswordAtNextLogonSupported)
            {
                query = DBResource.SSUserUserAccountUpdateFromUserFull;
            }

            var parameters = new List<IDbDataParameter>
            {
                DbSource.CreateParameter("@FullName", GetFullName(user)),
                DbSource.CreateParameter("@IsTemplate", user.UserAccount.IsTemplate),
                DbSource.CreateParameter("@Email", user.UserAccount.Email),
                DbSource.CreateParameter("@Metadata", user.GetMetaData().ToXml()),
                DbSource.CreateParameter("@UserModification", DateTime.UtcNow),
                DbSource.CreateParameter("@LastWindowsUserLogin", ToDBString(SecurityManager.CurrentWindowsUserName)),
                DbSource.CreateParameter("@LastSQLUserLogin", ToDBString(SecurityManager.CurrentLoggedUserName))
            };
            if (IsUserMustChangePasswordAtNextLogonSupported)
            {
                parameters.Add(DbSource.CreateParameter("@UserMustChangePasswordAtNextLogon", user.UserAccount.UserMustChangePasswordAtNextLogon));
            }
            // @ID is appended last, after the optional password-change parameter.
            parameters.Add(DbSource.CreateParameter("@ID", DbSource.GetGuidValue(user.UserAccount.ID)));

            DbSource.ExecuteNonQuery(string.Format(query, DbSource.SQLTablePrefix), dbTransaction, parameters.ToArray());
        }

        /// <summary>
        /// Updates only the cached current user in memory and does nothing when no user is cached.
        /// </summary>
        public override void SetCachedUserOverrides(string value)
        {
            if (this._currentUser != null)
            {
                this._currentUser.UserAccount.ConnectionOverrides = value;
            }
        }

        /// <summary>
        /// Without a stored user info ID, it first creates the internal user info and edits it only
        /// if that creation succeeded. Otherwise it edits the existing record directly.
        /// </summary>
        public override void SaveUserSettings()
        {
            var userInfoID = SecurityManager.UserInfoID;

            if (!userInfoID.HasValue)
            {
                if (this.CreateInternalUserInfo())
                {
                    this.EditUserInformation();
                    return;
                }
                return;
            }

            this.EditUserInformation();
        }

        public override ServerUserType[] SupportedServerUserTypes()
        {
            return new[] { ServerUserType.Database };
        }

        /// <summary>
        /// Never always passes; WhenServerNotAvailable needs a non-null securityInfo and the
        /// sub-table check; any other setting fails.
        /// </summary>
        public override bool ValidateOfflinePassword(SecurityInfo securityInfo)
        {
            var value = DbSource.Engine.DataSourceSettings.PromptForOfflinePassword;

            switch (value)
            {
                case PromptForOfflinePassword.Never:
                    return true;
                case PromptForOfflinePassword.WhenServerNotAvailable:
                    {
                        if (securityInfo == null)
                        {
                            return false;
                        }

                        return this.ValidatePasswordSubTable(securityInfo);
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Runs a command on the transaction when one is given, otherwise directly on dbcon. A
        /// SqlException whose Number is listed in knownSqlErrorCodesToIgnore is rethrown. Every
        /// other exception is logged and, when failedCommands is supplied, recorded with its
        /// command, so the caller carries on.
        /// </summary>
        internal void SafeExecuteNonQuery(string sqlCommand, IDbConnection dbcon, IDbTransaction transaction, List<FailedCommand> failedCommands = null, params int[] knownSqlErrorCodesToIgnore)
        {
            try
            {
                if (transaction == null)
                {
                    DbSource.ExecuteNonQuery(sqlCommand, dbcon);
                }
                else
                {
                    DbSource.ExecuteNonQuery(sqlCommand, transaction);
                }
            }
            catch (SqlException ex)
            {
                if (!ArrayUtils.IsNullOrEmpty(knownSqlErrorCodesToIgnore) && knownSqlErrorCodesToIgnore.Contains(ex.Number))
                {
                    throw;
                }
                LogManager.LogDebugErrorWithoutErrorHandling(ex);
                if (failedCommands != null)
                {
                    failedCommands.Add(new FailedCommand(sqlCommand, ex));
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebugErrorWithoutErrorHandling(ex);
                if (failedCommands != null)
                {
                    failedCommands.Add(new FailedCommand(sqlCommand, ex));
                }
            }
        }

        /// <summary>
        /// Default formatting returns the value unchanged; derived sources may override it.
        /// </summary>
        internal virtual string FormatValue(string value)
        {
            return value;
        }

        /// <summary>
        /// Default check accepts every password; derived sources may override it with a real
        /// comparison.
        /// </summary>
        internal virtual bool ValidatePasswordSubTable(SecurityInfo securityInfo)
        {
            return true;
        }
    }
}
