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
            // Aggregate throws on an empty sequence, so this check must stay ahead of both
            // Aggregate calls below.
            if (ArrayUtils.IsNullOrEmpty(failedCommands))
                return;

            // This returns before any string is built, so turning the warning off costs nothing
            // even when many commands failed.
            if (DisableSaveFailedCommands)
                return;

            // Each failed command takes one line, joined with "\n". On Android,
            // Environment.NewLine is "\n", so the Replace puts "- " in front of every line after
            // the first. The leading "- " covers the first line. For example, two commands "A" and
            // "B" become "- A\n- B".
            string commands = failedCommands.Select(fc => fc.ToString()).Aggregate((a, b) => a + "\n" + b);
            commands = "- " + commands.Replace(Environment.NewLine, Environment.NewLine + "- ");

            // At Critical debug level the warning becomes a detailed message. The connection
            // details and the raw command list, without bullets, go in the details pane. The
            // bulleted warning below is then not shown.
            if (RemoteDesktopManager.Managers.AppManager.Instance.IsDebugLevel(DebugLevel.Critical))
            {
                string details = ConnectionDetails;
                details += Environment.NewLine;
                details += Environment.NewLine;
                details += failedCommands.Select(fc => fc.ToString()).Aggregate((a, b) => a + "\n" + b);

                UIService.ShowMessage(MsgResources.SaveSuccessfulButCommandsFailed + Environment.NewLine + MsgResources.PleaseMakeSureUserHasRequiredPrivileges, details);
                return;
            }

            string message = MsgResources.SaveSuccessfulButCommandsFailed;
            message += "\n\n";
            message += commands;
            message += "\n\n";
            message += MsgResources.PleaseMakeSureUserHasRequiredPrivileges;

            MessageManager.ShowWarning(message, null);
        }

        protected void UpdateGroupInfo(GroupInfoEntity groupInfo, IDbTransaction dbTransaction)
        {
            if (groupInfo == null)
                return;

            string updateQuery;
            IDbDataParameter[] parameters;

            // When user accounts are supported, rows are matched by ID, and the audit columns and
            // ExtraXml are written as well. Otherwise rows are matched by OriginalName, so a
            // rename still finds the row stored under the old name.
            if (IsUserAccountSupported)
            {
                // Only Name, Description and ID are copied into this entity before it is
                // serialized. The ExtraXml stored for the group therefore holds just these three
                // values.
                var newGroupInfo = new GroupInfoEntity();
                newGroupInfo.Name = groupInfo.Name;
                newGroupInfo.Description = groupInfo.Description;
                newGroupInfo.ID = groupInfo.ID;

                updateQuery = @"UPDATE {0}GroupInfo Set Name = @Name, Description = @Description, UpdatedDateTime = @UpdatedDateTime, UpdatedByUser = @UpdatedByUser, UpdatedByUserId = @UpdatedByUserId, ExtraXml = @ExtraXml Where ID = @ID;";
                parameters = new IDbDataParameter[] {
                    DataSource.CreateParameter("Name", groupInfo.Name),
                    DataSource.CreateParameter("Description", groupInfo.Description),
                    DataSource.CreateParameter("UpdatedDateTime", DateTime.UtcNow),
                    DataSource.CreateParameter("UpdatedByUser", ToDBString(Daldevel.RemoteDesktopManager.Managers.SecurityManager.CurrentWindowsUserName, 0)),
                    DataSource.CreateParameter("UpdatedByUserId", ToDBString(Daldevel.RemoteDesktopManager.Managers.SecurityManager.CurrentLoggedUserName, 0)),
                    DataSource.CreateParameter("ExtraXml", newGroupInfo.ToXml()),
                    DataSource.CreateParameter("ID", DataSource.GetGuidValue(groupInfo.ID, null))
                };
            }
            else
            {
                updateQuery = @"UPDATE {0}GroupInfo Set Name = @Name, Description = @Description Where OriginalName = @OriginalName;";
                parameters = new IDbDataParameter[] {
                    DataSource.CreateParameter("Name", groupInfo.Name),
                    DataSource.CreateParameter("Description", groupInfo.Description),
                    DataSource.CreateParameter("OriginalName", groupInfo.OriginalName)
                };
            }

            // "{0}" in the query is replaced by the table prefix. The values themselves stay as
            // bound parameters and never enter the SQL text.
            DataSource.ExecuteNonQuery(string.Format(updateQuery, DataSource.SQLTablePrefix), dbTransaction, parameters);
        }

        //User

        protected virtual void UpdateUserProfile(UserEntity user, IDbTransaction dbTransaction)
        {
            var parameters = new List<IDbDataParameter>();

            var fields = "";

            string updateQuery = "UPDATE {0}UserProfile Set {1}  Where ID = @ID";

            parameters.Add(DataSource.CreateParameter("FirstName", ToDBString(user.UserProfile.FirstName)));

            parameters.Add(DataSource.CreateParameter("LastName", ToDBString(user.UserProfile.LastName)));

            parameters.Add(DataSource.CreateParameter("CompanyName", ToDBString(user.UserProfile.CompanyName)));

            parameters.Add(DataSource.CreateParameter("Phone", ToDBString(user.UserProfile.Phone)));

            parameters.Add(DataSource.CreateParameter("Fax", ToDBString(user.UserProfile.Fax)));

            parameters.Add(DataSource.CreateParameter("State", ToDBString(user.UserProfile.State)));

            parameters.Add(DataSource.CreateParameter("Address", ToDBString(user.UserProfile.Address)));

            // The second argument to ToDBString is a length limit: 5 for CountryCode and 15 for
            // Culture. The audit user names below pass 0.
            parameters.Add(DataSource.CreateParameter("CountryCode", ToDBString(user.UserProfile.CountryCode, 5)));

            parameters.Add(DataSource.CreateParameter("CountryName", ToDBString(user.UserProfile.CountryName)));

            parameters.Add(DataSource.CreateParameter("GravatarEmail", ToDBString(user.UserProfile.GravatarEmail)));

            parameters.Add(DataSource.CreateParameter("Culture", ToDBString(user.UserProfile.Culture, 15)));

            // These columns are written only when the database schema has them, so that older
            // schemas do not fail on unknown columns.
            if (IsUserProfilePhoneNumbersSupported)
            {
                fields += ", [CellPhone] = @CellPhone, [Workphone] = @Workphone";

                parameters.Add(DataSource.CreateParameter("Workphone", ToDBString(user.UserProfile.Workphone)));

                parameters.Add(DataSource.CreateParameter("CellPhone", ToDBString(user.UserProfile.CellPhone)));
            }

            if (IsUserProfileJobTitleSupported)
            {
                fields += ", [JobTitle] = @JobTitle, [Department] = @Department";

                parameters.Add(DataSource.CreateParameter("JobTitle", ToDBString(user.UserProfile.JobTitle)));

                parameters.Add(DataSource.CreateParameter("Department", ToDBString(user.UserProfile.Department)));
            }

            // "{1}" receives only the optional column assignments built above, each starting with
            // ", ". A parameter with no matching "@name" in the SET list is still sent to the
            // command.
            updateQuery = string.Format(updateQuery, DataSource.SQLTablePrefix, fields);

            parameters.Add(DataSource.CreateParameter("ID", DataSource.GetGuidValue(user.UserProfile.ID, null)));

            DataSource.ExecuteNonQuery(updateQuery, dbTransaction, parameters.ToArray());
        }

        protected virtual void UpdateUserSecurity(UserEntity user, IDbTransaction dbTransaction)
        {
            var parameters = new List<IDbDataParameter>();

            parameters.AddRange(new IDbDataParameter[]
            {
                DataSource.CreateParameter("IsAdministrator", user.UserSecurity.IsAdministrator),
                DataSource.CreateParameter("CanAdd",user.UserSecurity.CanAdd),
                DataSource.CreateParameter("CanDelete", user.UserSecurity.CanDelete),
                DataSource.CreateParameter("CanEdit",user.UserSecurity.CanEdit),
                DataSource.CreateParameter("IsEnabled", user.UserSecurity.IsEnabled),
                DataSource.CreateParameter("ProtectCustomSecurity", user.UserSecurity.GetProtectCustomSecurity()),
                DataSource.CreateParameter("UpdatedDateTime", DateTime.UtcNow),
                DataSource.CreateParameter("UpdatedByUser", ToDBString(Daldevel.RemoteDesktopManager.Managers.SecurityManager.CurrentWindowsUserName, 0)),
                DataSource.CreateParameter("UpdatedByUserId", ToDBString(Daldevel.RemoteDesktopManager.Managers.SecurityManager.CurrentLoggedUserName, 0)),
                DataSource.CreateParameter("HasAccessRDM", user.UserSecurity.HasAccessRDM),
                DataSource.CreateParameter("HasAccessRDMLauncher", user.UserSecurity.HasAccessRDM),
                DataSource.CreateParameter("HasAccessWeb", user.UserSecurity.HasAccessWeb),
                DataSource.CreateParameter("HasAccessWebLogin", user.UserSecurity.HasAccessWebLogin),
                DataSource.CreateParameter("HasAccessLauncher", user.UserSecurity.HasAccessLauncher),
                DataSource.CreateParameter("HendrixUserId", user.UserSecurity.UPN),
                DataSource.CreateParameter("HasUserVaultAccess", user.UserSecurity.HasUserVaultAccess)
            });

            var fields = "";

            // A Role takes a fixed set of Modified* and Expires assignments and gets a Name
            // parameter. Server user type and login email apply only to non-role users.
            if (user.UserSecurity.UserType == UserType.Role)
            {

                fields += "[ModifiedID] = @ModifiedID, [ModifiedIDPwd] = @ModifiedIDPwd,[ModifiedIDPrivate] = @ModifiedIDPrivate, [ModifiedIDSaveFromInterface] = @ModifiedIDSaveFromInterface ,[Expires] = @Expires";

                parameters.Add(DataSource.CreateParameter("Name", user.UserSecurity.Name));
            }
            else
            {
                if (IsAuthenticationTypeSupported)
                {
                    var serverUserTypes = DataSource.Security.SupportedServerUserTypes();

                    if (!ArrayUtils.IsNullOrEmpty(serverUserTypes))
                    {
                        // ServerUserType is written only when the server reports it as supported.
                        // Otherwise the stored value is left unchanged.
                        if (serverUserTypes.Contains(user.UserSecurity.ServerUserType))
                        {
                            fields += ", [ServerUserType] = @ServerUserType";
                            parameters.Add(DataSource.CreateParameter("ServerUserType", user.UserSecurity.ServerUserType));
                        }
                    }
                }

                if (IsLoginEmailSupported)
                {
                    fields += ", [LoginEmail] = @LoginEmail";
                    // A blank or whitespace-only login email is stored as DBNull rather than an
                    // empty string.
                    var value = !StringUtils.IsNullOrEmptyTrim(user.UserSecurity.LoginEmail) ? user.UserSecurity.LoginEmail : DBNull.Value as object;

                    parameters.Add(DataSource.CreateParameter("LoginEmail", value));
                }
            }

            // Each optional column below is included only when its feature flag says the schema
            // supports it. The order in which they are added matches the order of their
            // parameters.
            if (IsRepositorySupported)
            {
                fields += ", [AccessAllowed] = @AccessAllowed";

                parameters.Add(DataSource.CreateParameter("AccessAllowed", user.UserSecurity.Repositories));
            }

            if (IsLicensesSupported)
            {
                fields += ", [Licenses] = @Licenses";

                parameters.Add(DataSource.CreateParameter("Licenses", user.UserSecurity.Assigned));
            }

            if (IsUserLicenceTypeModeSupported)
            {
                fields += ", [UserLicenceType] = @UserLicenceType";

                parameters.Add(DataSource.CreateParameter("UserLicenceType", user.UserSecurity.UserLicenceType));
            }

            var updateQuery = "UPDATE {0}UserSecurity Set {1} Where ID = @ID";
            updateQuery = string.Format(updateQuery, DataSource.SQLTablePrefix, fields);

            // ID is added last, after all the SET parameters. It takes part only in the WHERE
            // clause.
            parameters.Add(DataSource.CreateParameter("ID", DataSource.GetGuidValue(user.UserSecurity.ID, null)));

            DataSource.ExecuteNonQuery(updateQuery, dbTransaction, parameters.ToArray());
        }

        protected virtual bool UpsertUserAccount(UserEntity user, IDbTransaction dbTransaction)
        {
            // Both branches return true, so callers cannot use the result to tell an insert from
            // an update.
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
        /// This checks for the row and then writes it inside the same transaction, so the check and
        /// the write see the same data.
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

        protected virtual void UpsertUserSecurity(UserEntity user, IDbTransaction dbTransaction)
        {
            if (UserSecurityExists(user, dbTransaction))
                UpdateUserSecurity(user, dbTransaction);
            else
                InsertUserSecurity(user, dbTransaction);
        }

        protected virtual bool UserAccountExists(UserEntity user, IDbTransaction dbTransaction)
        {
            var query = string.Format("Select ID From {0}UserAccount Where ID = @ID", DataSource.SQLTablePrefix);

            var parameters = new IDbDataParameter[]
            {
                DataSource.CreateParameter("ID", DataSource.GetGuidValue(user.UserAccount.ID, null)),
            };

            // A missing row makes the scalar query return null, which is read as "does not exist".
            // The value of the ID column itself is not checked.
            return DataSource.ExecuteScalar<object>(query, dbTransaction, parameters) != null;
        }

        protected virtual bool UserProfileExists(UserEntity user, IDbTransaction dbTransaction)
        {
            var query = string.Format("Select ID From {0}UserProfile Where ID = @ID", DataSource.SQLTablePrefix);

            var parameters = new IDbDataParameter[]
            {
                DataSource.CreateParameter("ID", DataSource.GetGuidValue(user.UserProfile.ID, null)),
            };

            // As with the account check, any non-null scalar means the profile row with this ID
            // exists.
            return DataSource.ExecuteScalar<object>(query, dbTransaction, parameters) != null;
        }
    }
}
