/*
 * Writes group and user records to the database with parameterized SQL statements, and tells the
 * user when some commands failed after a save. Each statement runs inside the transaction the
 * caller passes in. Table names are built by putting DbSource.SQLTablePrefix into a {0}
 * placeholder. Capability flags such as IsUserAccountSupported or IsLicensesSupported decide which
 * columns and parameters are added. The upsert methods first run a SELECT on the row's ID through
 * the matching Exists method, then call the Update or Insert variant.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Managers;
using System.Security.Cryptography;
using Daldevel.RemoteDesktopManager.Properties;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using System.Web.Services.Ext;
using Daldevel.Utils;
using System.Collections.Concurrent;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Utils.Resources;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class DatabaseSecuritySubDataSource : SecuritySubDataSource
    {
        //Group
        protected void ShowFailedCommandsWarning(List<FailedCommand> failedCommands)
        {
            // A null or empty list returns here. This also keeps Aggregate below from running on
            // an empty sequence, where it would throw InvalidOperationException.
            if (ArrayUtils.IsNullOrEmpty(failedCommands))
                return;

            // When DisableSaveFailedCommands is set, failed commands are not reported at all.
            if (DisableSaveFailedCommands)
                return;

            // Joins the commands' ToString text with "\n": two commands "A" and "B" give "A\nB".
            string commands = failedCommands.Select(fc => fc.ToString()).Aggregate((a, b) => a + "\n" + b);
            // Puts "- " before the first command, and after every Environment.NewLine found inside
            // the joined text.
            commands = "- " + commands.Replace(Environment.NewLine, Environment.NewLine + "- ");

            // At Critical debug level, the connection details and the raw command list are shown
            // through UIService instead. The early return keeps the plain warning below from also
            // appearing.
            if (Kernel.OptionService.IsDebugLevel(DebugLevel.Critical))
            {
                // The details start with ConnectionDetails, then a blank line, then the unprefixed
                // command list.
                string details = ConnectionDetails;
                details += Environment.NewLine;
                details += Environment.NewLine;
                details += failedCommands.Select(fc => fc.ToString()).Aggregate((a, b) => a + "\n" + b);

                UIService.ShowMessage(MsgResources.SaveSuccessfulButCommandsFailed + Environment.NewLine + MsgResources.PleaseMakeSureUserHasRequiredPrivileges, details);
                return;
            }

            // The warning text is the heading, a blank line, the "- " command list, a blank line,
            // and the privileges hint, in that order.
            string message = MsgResources.SaveSuccessfulButCommandsFailed;
            message += "\n\n";
            message += commands;
            message += "\n\n";
            message += MsgResources.PleaseMakeSureUserHasRequiredPrivileges;

            Managers.UIManager.ShowWarningMessage(message);
        }

        /// <summary>
        /// A null group is a no-op. The two branches target different table layouts: with user
        /// accounts supported, the row is matched by ID and audit columns are written; otherwise it
        /// is matched by OriginalName.
        /// </summary>
        protected void UpdateGroupInfo(GroupInfoEntity groupInfo, IDbTransaction dbTransaction)
        {
            if (groupInfo == null)
                return;

            string updateQuery;
            IDbDataParameter[] parameters;

            if (IsUserAccountSupported)
            {
                // Copies only Name, Description and ID, so the ExtraXml column holds just these
                // three values and nothing else from groupInfo.
                var newGroupInfo = new GroupInfoEntity();
                newGroupInfo.Name = groupInfo.Name;
                newGroupInfo.Description = groupInfo.Description;
                newGroupInfo.ID = groupInfo.ID;

                // The {0} placeholder is filled with the table prefix at execution time, and every
                // value goes through a parameter rather than the SQL text.
                updateQuery = @"UPDATE {0}GroupInfo Set Name = @Name, Description = @Description, UpdatedDateTime = @UpdatedDateTime, UpdatedByUser = @UpdatedByUser, UpdatedByUserId = @UpdatedByUserId, ExtraXml = @ExtraXml Where ID = @ID;";
                // UpdatedDateTime is taken in UTC. UpdatedByUser holds the current Windows user
                // name, and UpdatedByUserId holds the logged-in user name.
                parameters = new IDbDataParameter[] {
                    DbSource.CreateParameter("Name", groupInfo.Name),
                    DbSource.CreateParameter("Description", groupInfo.Description),
                    DbSource.CreateParameter("UpdatedDateTime", DateTime.UtcNow),
                    DbSource.CreateParameter("UpdatedByUser", ToDBString(Daldevel.RemoteDesktopManager.Managers.SecurityManager.CurrentWindowsUserName, 0)),
                    DbSource.CreateParameter("UpdatedByUserId", ToDBString(Daldevel.RemoteDesktopManager.Managers.SecurityManager.CurrentLoggedUserName, 0)),
                    DbSource.CreateParameter("ExtraXml", newGroupInfo.ToXml()),
                    DbSource.CreateParameter("ID", DbSource.GetGuidValue(groupInfo.ID, null))
                };
            }
            else
            {
                // This layout has no ID or audit columns. Matching on OriginalName lets the row be
                // found even when Name has just been changed.
                updateQuery = @"UPDATE {0}GroupInfo Set Name = @Name, Description = @Description Where OriginalName = @OriginalName;";
                parameters = new IDbDataParameter[] {
                    DbSource.CreateParameter("Name", groupInfo.Name),
                    DbSource.CreateParameter("Description", groupInfo.Description),
                    DbSource.CreateParameter("OriginalName", groupInfo.OriginalName)
                };
            }

            // Because dbTransaction is passed through, this update commits or rolls back together
            // with the caller's other statements.
            DbSource.ExecuteNonQuery(string.Format(updateQuery, DbSource.SQLTablePrefix), dbTransaction, parameters);
        }

        //User

        protected virtual void UpdateUserProfile(UserEntity user, IDbTransaction dbTransaction)
        {
            // Parameters are gathered in a list because the optional columns below may add more.
            // The ID parameter is added last, after the SET text is final.
            var parameters = new List<IDbDataParameter>();

            var fields = "";

            // {0} takes the table prefix and {1} the accumulated fields text, both filled at the
            // string.Format call below.
            string updateQuery = "UPDATE {0}UserProfile Set {1}  Where ID = @ID";

            parameters.Add(DbSource.CreateParameter("FirstName", ToDBString(user.UserProfile.FirstName)));

            parameters.Add(DbSource.CreateParameter("LastName", ToDBString(user.UserProfile.LastName)));

            parameters.Add(DbSource.CreateParameter("CompanyName", ToDBString(user.UserProfile.CompanyName)));

            parameters.Add(DbSource.CreateParameter("Phone", ToDBString(user.UserProfile.Phone)));

            parameters.Add(DbSource.CreateParameter("Fax", ToDBString(user.UserProfile.Fax)));

            parameters.Add(DbSource.CreateParameter("State", ToDBString(user.UserProfile.State)));

            parameters.Add(DbSource.CreateParameter("Address", ToDBString(user.UserProfile.Address)));

            // ToDBString gets a second argument here, and for Culture, with different values per
            // column (5 here, 15 for Culture).
            parameters.Add(DbSource.CreateParameter("CountryCode", ToDBString(user.UserProfile.CountryCode, 5)));

            parameters.Add(DbSource.CreateParameter("CountryName", ToDBString(user.UserProfile.CountryName)));

            parameters.Add(DbSource.CreateParameter("GravatarEmail", ToDBString(user.UserProfile.GravatarEmail)));

            parameters.Add(DbSource.CreateParameter("Culture", ToDBString(user.UserProfile.Culture, 15)));

            // Cell and work phone columns are only assigned when the schema flag says they exist.
            // Otherwise those values are not sent.
            if (IsUserProfilePhoneNumbersSupported)
            {
                fields += ", [CellPhone] = @CellPhone, [Workphone] = @Workphone";

                parameters.Add(DbSource.CreateParameter("Workphone", ToDBString(user.UserProfile.Workphone)));

                parameters.Add(DbSource.CreateParameter("CellPhone", ToDBString(user.UserProfile.CellPhone)));
            }

            // JobTitle and Department follow the same rule, appending to fields after any phone
            // columns.
            if (IsUserProfileJobTitleSupported)
            {
                fields += ", [JobTitle] = @JobTitle, [Department] = @Department";

                parameters.Add(DbSource.CreateParameter("JobTitle", ToDBString(user.UserProfile.JobTitle)));

                parameters.Add(DbSource.CreateParameter("Department", ToDBString(user.UserProfile.Department)));
            }

            updateQuery = string.Format(updateQuery, DbSource.SQLTablePrefix, fields);

            // The row key is UserProfile.ID, converted with DbSource.GetGuidValue with null as its
            // second argument.
            parameters.Add(DbSource.CreateParameter("ID", DbSource.GetGuidValue(user.UserProfile.ID, null)));

            DbSource.ExecuteNonQuery(updateQuery, dbTransaction, parameters.ToArray());
        }

        /// <summary>
        /// Builds one UPDATE on UserSecurity. The base permission and audit parameters are always
        /// added. The SET text is then assembled from role-specific or user-specific parts plus
        /// optional feature columns, and the row is matched on UserSecurity.ID.
        /// </summary>
        protected virtual void UpdateUserSecurity(UserEntity user, IDbTransaction dbTransaction)
        {
            var parameters = new List<IDbDataParameter>();

            parameters.AddRange(new IDbDataParameter[]
            {
                DbSource.CreateParameter("IsAdministrator", user.UserSecurity.IsAdministrator),
                DbSource.CreateParameter("CanAdd",user.UserSecurity.CanAdd),
                DbSource.CreateParameter("CanDelete", user.UserSecurity.CanDelete),
                DbSource.CreateParameter("CanEdit",user.UserSecurity.CanEdit),
                DbSource.CreateParameter("IsEnabled", user.UserSecurity.IsEnabled),
                DbSource.CreateParameter("ProtectCustomSecurity", user.UserSecurity.GetProtectCustomSecurity()),
                DbSource.CreateParameter("UpdatedDateTime", DateTime.UtcNow),
                DbSource.CreateParameter("UpdatedByUser", ToDBString(Daldevel.RemoteDesktopManager.Managers.SecurityManager.CurrentWindowsUserName, 0)),
                DbSource.CreateParameter("UpdatedByUserId", ToDBString(Daldevel.RemoteDesktopManager.Managers.SecurityManager.CurrentLoggedUserName, 0)),
                DbSource.CreateParameter("HasAccessRDM", user.UserSecurity.HasAccessRDM),
                DbSource.CreateParameter("HasAccessRDMLauncher", user.UserSecurity.HasAccessRDM),
                DbSource.CreateParameter("HasAccessWeb", user.UserSecurity.HasAccessWeb),
                DbSource.CreateParameter("HasAccessWebLogin", user.UserSecurity.HasAccessWebLogin),
                DbSource.CreateParameter("HasAccessLauncher", user.UserSecurity.HasAccessLauncher),
                DbSource.CreateParameter("HendrixUserId", user.UserSecurity.UPN),
                DbSource.CreateParameter("HasUserVaultAccess", user.UserSecurity.HasUserVaultAccess)
            });

            var fields = "";

            if (user is RoleEntity)
            {

                fields += "[ModifiedID] = @ModifiedID, [ModifiedIDPwd] = @ModifiedIDPwd,[ModifiedIDPrivate] = @ModifiedIDPrivate, [ModifiedIDSaveFromInterface] = @ModifiedIDSaveFromInterface ,[Expires] = @Expires";

                parameters.Add(DbSource.CreateParameter("Name", user.UserSecurity.Name));
            }
            else
            {
                if (IsAuthenticationTypeSupported)
                {
                    // ServerUserType is written only when the supported list is non-empty and
                    // contains the user's value. In any other case the column is left out of the
                    // statement and keeps its stored value.
                    var serverUserTypes = DbSource.Security.SupportedServerUserTypes();

                    if (!ArrayUtils.IsNullOrEmpty(serverUserTypes))
                    {
                        if (serverUserTypes.Contains(user.UserSecurity.ServerUserType))
                        {
                            fields += ", [ServerUserType] = @ServerUserType";
                            parameters.Add(DbSource.CreateParameter("ServerUserType", user.UserSecurity.ServerUserType));
                        }
                    }
                }

                if (IsLoginEmailSupported)
                {
                    fields += ", [LoginEmail] = @LoginEmail";
                    // When StringUtils.IsNullOrEmptyTrim reports the email empty, DBNull.Value is
                    // sent, so the column is set to SQL NULL rather than to an empty or blank
                    // string.
                    var value = !StringUtils.IsNullOrEmptyTrim(user.UserSecurity.LoginEmail) ? user.UserSecurity.LoginEmail : DBNull.Value as object;

                    parameters.Add(DbSource.CreateParameter("LoginEmail", value));
                }
            }

            // Repository access, licenses and licence type are each appended only when their
            // capability flag is set. This keeps the statement valid for schemas without those
            // columns.
            if (IsRepositorySupported)
            {
                fields += ", [AccessAllowed] = @AccessAllowed";

                parameters.Add(DbSource.CreateParameter("AccessAllowed", user.UserSecurity.Repositories));
            }

            if (IsLicensesSupported)
            {
                fields += ", [Licenses] = @Licenses";

                parameters.Add(DbSource.CreateParameter("Licenses", user.UserSecurity.Assigned));
            }

            if (IsUserLicenceTypeModeSupported)
            {
                fields += ", [UserLicenceType] = @UserLicenceType";

                parameters.Add(DbSource.CreateParameter("UserLicenceType", user.UserSecurity.UserLicenceType));
            }

            // The table prefix and the assembled fields text are formatted in only after every
            // optional part has been decided.
            var updateQuery = "UPDATE {0}UserSecurity Set {1} Where ID = @ID";
            updateQuery = string.Format(updateQuery, DbSource.SQLTablePrefix, fields);

            parameters.Add(DbSource.CreateParameter("ID", DbSource.GetGuidValue(user.UserSecurity.ID, null)));

            DbSource.ExecuteNonQuery(updateQuery, dbTransaction, parameters.ToArray());
        }

        /// <summary>
        /// Updates the account when a row with its ID already exists, otherwise inserts it. Both
        /// branches return true.
        /// </summary>
        protected virtual bool UpsertUserAccount(UserEntity user, IDbTransaction dbTransaction)
        {
            if (UserAccountExists(user, dbTransaction))
            {
                UpdateUserAccount(user, dbTransaction);
                return true;
            }
            else
            {
                InsertUserAccount(user, dbTransaction);
            }

            return true;
        }

        /// <summary>
        /// Chooses update or insert for the profile row, based on whether UserProfile.ID is already
        /// in the table.
        /// </summary>
        protected virtual void UpsertUserProfile(UserEntity user, IDbTransaction dbTransaction)
        {
            if (UserProfileExists(user, dbTransaction))
            {
                UpdateUserProfile(user, dbTransaction);
            }
            else
            {
                InsertUserProfile(user, dbTransaction);
            }
        }

        /// <summary>
        /// Same existence check and branching for the security row, keyed on UserSecurity.ID.
        /// </summary>
        protected virtual void UpsertUserSecurity(UserEntity user, IDbTransaction dbTransaction)
        {
            if (UserSecurityExists(user, dbTransaction))
                UpdateUserSecurity(user, dbTransaction);
            else
                InsertUserSecurity(user, dbTransaction);
        }

        /// <summary>
        /// Selects the ID column for UserAccount.ID inside the same transaction, so rows inserted
        /// earlier in that transaction are seen. A non-null scalar means the row exists.
        /// </summary>
        protected virtual bool UserAccountExists(UserEntity user, IDbTransaction dbTransaction)
        {
            var query = string.Format("Select ID From {0}UserAccount Where ID = @ID", DbSource.SQLTablePrefix);

            var parameters = new IDbDataParameter[]
            {
                DbSource.CreateParameter("ID", DbSource.GetGuidValue(user.UserAccount.ID, null)),
            };

            return DbSource.ExecuteScalar<object>(query, dbTransaction, parameters) != null;
        }

        /// <summary>
        /// Same check against the UserProfile table, keyed on UserProfile.ID. A null scalar,
        /// meaning no matching row, sends UpsertUserProfile to the insert path.
        /// </summary>
        protected virtual bool UserProfileExists(UserEntity user, IDbTransaction dbTransaction)
        {
            var query = string.Format("Select ID From {0}UserProfile Where ID = @ID", DbSource.SQLTablePrefix);

            var parameters = new IDbDataParameter[]
            {
                DbSource.CreateParameter("ID", DbSource.GetGuidValue(user.UserProfile.ID, null)),
            };

            return DbSource.ExecuteScalar<object>(query, dbTransaction, parameters) != null;
        }
    }
}
