/*
 * Reads and writes users, groups, role limits and memberships for a database-backed security
 * source, using ADO.NET commands whose table names are built with DbSource.SQLTablePrefix. The
 * write methods (AddCustomRole, AddGroupInfo, AddUserGroupInfos, InsertUserAccount) run every
 * command on the IDbTransaction they are given, so the caller decides commit or rollback and sees
 * all their rows as one unit. GetUsers opens its own connection and runs the two-statement batch
 * built by GetUsersSQL. It turns the first result table into typed users and hands the second to
 * AddGroup. GroupInfoExists and GroupInfoIsDuplicate are scalar probes that return true when the
 * query yields a value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Manages the security of a database data source.
    /// </summary>
    public partial class DatabaseSecuritySubDataSource : SecuritySubDataSource
    {
        /// <summary>
        /// Returns without touching the database when user, transaction or the custom security
        /// object is null. Otherwise, on the one transaction, it deletes the user's UserSecretRel
        /// rows, rebuilds role links from CustomRoles, and finally deletes the user's
        /// DataGroupHasUser rows.
        /// </summary>
        internal virtual void AddCustomRole(UserEntity user, IDbTransaction transaction)
        {
            if (user == null)
                return;

            if (transaction == null)
                return;

            // Only user is null-checked above, so user.UserSecurity must be non-null here.
            CustomSecurity security = user.UserSecurity.GetCustomSecurityObject();

            if (security == null)
                return;

            IDbCommand commandCheck;
            IDbDataParameter parameterCustomRoleID;
            IDbCommand command;
            IDbDataParameter parameter;

            var sqlHelperBeforeDelete = @"
                    DELETE FROM {0}UserSecretRel WHERE {0}UserSecretRel.UserSecurity_ID = @UserSecurity_ID";

            // Clearing the user's existing relation rows first means the loop below rebuilds the
            // links from CustomRoles rather than adding to old ones. The SQL text contains only
            // {0}, so only the table prefix is substituted.
            DbSource.ExecuteNonQuery(
                String.Format(sqlHelperBeforeDelete, DbSource.SQLTablePrefix, DbSource.SSWINAUTHGUID),
                transaction,
                new IDbDataParameter[] { DbSource.CreateParameter("@UserSecurity_ID", DbSource.GetGuidValue(user.UserSecurity.ID)) });

            var sqlCheck = @"SELECT MaxSecret_ID FROM {0}MaxSecret WHERE MaxSecret_ID = @ID";

            // Built once before the loop and reused; only the @ID value changes per role, so each
            // role costs one execution, not one command.
            commandCheck = DbSource.CreateDbCommand(String.Format(sqlCheck, DbSource.SQLTablePrefix), transaction.Connection);
            commandCheck.Transaction = transaction;
            commandCheck.Parameters.Add(DbSource.CreateParameter("@UserSecurity_ID", DbSource.GetGuidValue(user.UserSecurity.ID)));
            // The random GUID only gives the parameter an initial value; the loop overwrites it
            // before every execution.
            parameterCustomRoleID = DbSource.CreateParameter(@"@ID", DbSource.GetGuidValue(Guid.NewGuid()));
            commandCheck.Parameters.Add(parameterCustomRoleID);
            // All three commands are prepared before the loop so that each iteration only assigns
            // new parameter values and executes.
            DbSource.PrepareDbCommand(commandCheck);

            var sqlHelper = @"
                    INSERT INTO {0}UserSecretRel
                    (
                        UserSecretRel_ID,
                        SecretPolicies_ID,
                        UserSecurity_ID
                    )
                    VALUES
                    (
                        @ID,
                        @SecretPolicies_ID,
                        @UserSecurity_ID
                    )"
            ;

            // Inserts one link row tying this user's security record to a role through
            // SecretPolicies_ID.
            var commandHelper = DbSource.CreateDbCommand(
                string.Format(sqlHelper, DbSource.SQLTablePrefix, DbSource.SSWINAUTHGUID),
                transaction.Connection);

            commandHelper.Transaction = transaction;

            var parameterHelper = DbSource.CreateParameter("@UserSecurity_ID", DbSource.GetGuidValue(user.UserSecurity.ID));
            commandHelper.Parameters.Add(parameterHelper);

            var parameterHelperID = DbSource.CreateParameter(@"@ID", DbSource.GetGuidValue(Guid.NewGuid()));
            commandHelper.Parameters.Add(parameterHelperID);

            var parameterHelperSecretPoliciesID = DbSource.CreateParameter(@"@SecretPolicies_ID", DbSource.GetGuidValue(Guid.NewGuid()));
            commandHelper.Parameters.Add(parameterHelperSecretPoliciesID);

            DbSource.PrepareDbCommand(commandHelper);

            var sqlInsert = @"
                INSERT INTO {0}MaxSecret
                (
                    MaxSecret_ID,
                    MaxSecret_Users
                )
                VALUES
                (
                    @ID,
                    0
                )";

            // Inserts a MaxSecret row for a role id that the check did not find, starting its
            // MaxSecret_Users count at 0.
            command = DbSource.CreateDbCommand(string.Format(sqlInsert, DbSource.SQLTablePrefix, DbSource.SSWINAUTHGUID), transaction.Connection);
            command.Transaction = transaction;
            command.Parameters.Add(DbSource.CreateParameter("@UserSecurity_ID", DbSource.GetGuidValue(user.UserSecurity.ID)));
            parameter = DbSource.CreateParameter(@"@ID", DbSource.GetGuidValue(Guid.NewGuid()));
            command.Parameters.Add(parameter);
            DbSource.PrepareDbCommand(command);

            // For each role id, the check, the insert command and the helper command's
            // SecretPolicies_ID all get the same GUID, so they all refer to the same role row; the
            // helper's own row gets a new GUID.
            string[] roles = security.CustomRoles;

            // An empty CustomRoles array skips the loop, but both deletions still run, leaving the
            // user with no role links and no memberships; the array itself must not be null.
            for (int i = 0; i < roles.Length; i++)
            {
                string guid = roles[i];

                parameterCustomRoleID.Value = DbSource.GetGuidValue(guid);
                parameterHelperID.Value = DbSource.GetGuidValue(Guid.NewGuid());
                parameterHelperSecretPoliciesID.Value = DbSource.GetGuidValue(guid);
                parameter.Value = DbSource.GetGuidValue(guid);

                // check local maxsecret
                if (commandCheck.ExecuteScalar() == null)
                {
                    // create missing maxsecret row
                    command.ExecuteNonQuery();
                }
                else
                {
                    // Example: roles ["A","B"] with only A in MaxSecret. For A the check returns a
                    // value, so a link row with SecretPolicies_ID A and a fresh id is inserted.
                    // For B the check returns null, so a MaxSecret row B with 0 users is created
                    // and no link row for B is written in this call.
                    commandHelper.ExecuteNonQuery();
                }
            }

            // Memberships are removed after the role work, so the user has no DataGroupHasUser
            // rows until some are inserted again, as AddUserGroupInfos does.
            var sql = @"DELETE FROM {0}DataGroupHasUser WHERE {0}DataGroupHasUser.UserSecurity_ID = @UserSecurity_ID";

            IDbDataParameter[] dbDataParameterArray = new IDbDataParameter[1];
            dbDataParameterArray[0] = DbSource.CreateParameter("@UserSecurity_ID", DbSource.GetGuidValue(user.UserSecurity.ID));
            DbSource.ExecuteNonQuery(string.Format(sql, DbSource.SQLTablePrefix), transaction, dbDataParameterArray);
        }

        /// <summary>
        /// UserType 1 takes the account's FullName; every other type joins profile first and last
        /// names, so UserProfile must be non-null for them. Examples: "Ann","Lee" gives "Ann Lee";
        /// "", "Lee" gives "Lee"; "Ann", null gives "Ann"; both empty returns the last name as it
        /// is.
        /// </summary>
        protected static string GetFullName(UserEntity user)
        {
            if (user.UserSecurity.UserType == 1)
                return user.UserAccount.FullName;

            string firstName = user.UserProfile.FirstName;
            String fullName = firstName;

            if (string.IsNullOrEmpty(fullName))
                return user.UserProfile.LastName;

            if (!string.IsNullOrEmpty(user.UserProfile.LastName))
                fullName = fullName + " " + user.UserProfile.LastName;

            return fullName;
        }

        protected void AddGroupInfo(GroupInfoEntity groupInfo, IDbTransaction dbTransaction)
        {
            // This copy holds only ID, Name and Description, so the XML passed as @Details carries
            // just those three values.
            GroupInfoEntity entity = new GroupInfoEntity()
            {
                ID = groupInfo.ID,
                Name = groupInfo.Name,
                Description = groupInfo.Description
            };

            // The INSERT below references only @ID; the other six values travel with the command
            // without being named in its text.
            IDbDataParameter[] parameters = new IDbDataParameter[7]
            {
                DbSource.CreateParameter("@ID", DbSource.GetGuidValue(groupInfo.ID)),
                DbSource.CreateParameter("@Name", groupInfo.Name),
                DbSource.CreateParameter("@Description", groupInfo.Description),
                DbSource.CreateParameter("@CreationDate", DateTime.UtcNow),
                DbSource.CreateParameter("@LastModifierUser_ID", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName)),
                DbSource.CreateParameter("@CreatorUser_ID", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName)),
                DbSource.CreateParameter("@Details", entity.ToXml())
            };

            // Creates the MaxSecret row keyed by the group's ID with a user count of 0.
            // GroupInfoExists queries the same table and key, so it can tell beforehand whether
            // this ID is already present.
            DbSource.ExecuteNonQuery(String.Format(@"
                    INSERT INTO {0}MaxSecret
                    (
                        MaxSecret_ID,
                        MaxSecret_Users
                    )
                    VALUES
                    (
                        @ID,
                        0
                    )
                ", DbSource.SQLTablePrefix), dbTransaction, parameters);
        }

        /// <summary>
        /// Returns without work when the array is null or empty. Each entry, duplicates included,
        /// produces one DataGroupHasUser insert with a fresh row id and the current UTC time, all
        /// on the caller's transaction.
        /// </summary>
        protected void AddUserGroupInfos(Guid userInfoID, Guid[] userGroupInfos, IDbTransaction dbTransaction)
        {
            if (ArrayUtils.IsNullOrEmpty(userGroupInfos))
                return;

            foreach (Guid groupInfoID in userGroupInfos)
            {
                // As written, userInfoID fills @DataGroup_ID and each array element fills
                // @UserSecurity_ID; both are passed as raw Guids, while only @ID goes through
                // GetGuidValue.
                IDbDataParameter[] parameters = new IDbDataParameter[4]
                {
                    DbSource.CreateParameter("@ID", DbSource.GetGuidValue(Guid.NewGuid())),
                    DbSource.CreateParameter("@DataGroup_ID", userInfoID),
                    DbSource.CreateParameter("@UserSecurity_ID", groupInfoID),
                    DbSource.CreateParameter("@CreationDate", DateTime.UtcNow),
                };

                DbSource.ExecuteNonQuery(String.Format(@"
                    INSERT INTO {0}DataGroupHasUser
                    (
                        DataGroupHasUser_ID,
                        DataGroup_ID,
                        UserSecurity_ID,
                        CreationDate
                    )
                    VALUES
                    (
                        @ID,
                        @DataGroup_ID,
                        @UserSecurity_ID,
                        @CreationDate
                    )
                ", DbSource.SQLTablePrefix), dbTransaction, parameters);
            }
        }

        /// <summary>
        /// Returns null, not an empty array, when the source is not supported, so callers must tell
        /// the two apart. The connection is opened here and disposed by the using block, so this
        /// read runs outside any caller transaction.
        /// </summary>
        protected virtual T[] GetUsers<T>(int userType, Guid? userId = null) where T : UserEntity
        {
            if (!IsSupported)
                return null;

            string sql = GetUsersSQL(userId);

            List<T> users = new List<T>();

            using (IDbConnection connection = DbSource.CreateDbConnection())
            {
                DbSource.OpenConnection(connection);

                List<IDbDataParameter> parameters = new List<IDbDataParameter>();
                parameters.Add(DbSource.CreateParameter("@UserType", userType));
                // Passed as a fixed value; both statements in GetUsersSQL compare
                // DataGroup_Enabled against it, so only rows holding exactly that value are
                // returned.
                parameters.Add(DbSource.CreateParameter("@UserSecurity_Enabled", 9));

                if (userId != null)
                    parameters.Add(DbSource.CreateParameter("@UserSecurity_ID", DbSource.GetGuidValue(userId.Value)));

                DataSet ds = DbSource.GetDataSet(sql, parameters.ToArray(), connection);

                // The batch from GetUsersSQL has two SELECT statements, which is why Tables[0]
                // holds user rows and Tables[1] holds membership rows.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UserSecurityEntity security = UserSecurityEntity.ToEntity(row);

                    UserAccountEntity account = UserAccountEntity.ToEntity(row);
                    // When profiles are unsupported, a blank profile with the security ID is used
                    // so every user still gets a non-null profile object.
                    UserProfileEntity profile = IsUserProfileSupported ? UserProfileEntity.ToEntity(row) : new UserProfileEntity() { ID = security.ID };
                    // T must have a public constructor taking account, security and profile in
                    // that order; Activator throws at run time if none matches.
                    T user = (T)Activator.CreateInstance(typeof(T), account, security, profile);

                    MigrateUser(user);

                    users.Add(user);
                }

                // Called once after every user is built, with the membership rows from the second
                // statement and the full user list.
                AddGroup(ds.Tables[1], users);

                return users.ToArray();
            }
        }

        protected virtual String GetUsersSQL(Guid? userId = null)
        {
            String select = "SELECT {0}";

            String additionnalReader = String.Empty;

            if (userId != null)
            {
                if (IsUserAccountSupported)
                    select = "SELECT";

                additionnalReader = "AND DataGroup_ID = @UserSecurity_ID";
            }
            else if (IsLicensesSupported)
            {
                select = String.Format(select, "$UsedLicense,");
            }
            else
            {
                select = String.Format(select, String.Empty);
            }

            // {0} is the select prefix, {1} the optional id filter and {2} the table prefix. The
            // second statement is not filtered by userId: it returns memberships of every enabled
            // group whose DataGroup_DataGroupType is 0.
            return String.Format(@"
                    {0} {2}DataGroup.* FROM {2}DataGroup
                    WHERE {2}DataGroup.DataGroup_DataGroupType = @UserType
                    AND {2}DataGroup.DataGroup_Enabled = @UserSecurity_Enabled
                    {1}

                    SELECT {2}DataGroupHasUser.DataGroupHasUser_ID, {2}DataGroupHasUser.DataGroup_ID, {2}DataGroupHasUser.UserSecurity_ID
                    FROM {2}DataGroupHasUser, {2}DataGroup
                    WHERE  
                        {2}DataGroupHasUser.DataGroup_ID = {2}DataGroup.DataGroup_ID
                        AND {2}DataGroup.DataGroup_DataGroupType = 0 
                        AND {2}DataGroup.DataGroup_Enabled = @UserSecurity_Enabled ",
                select, additionnalReader, DbSource.SQLTablePrefix);
        }

        protected virtual Boolean GroupInfoExists(GroupInfoEntity groupInfo, IDbTransaction dbTransaction)
        {
            IDbDataParameter[] parameters = new IDbDataParameter[1]
            {
                DbSource.CreateParameter("@ID", groupInfo.ID)
            };

            return DbSource.ExecuteScalar<object>(String.Format(@"
                    SELECT 1 
                    FROM {0}MaxSecret
                    WHERE
                        {0}MaxSecret.MaxSecret_ID = @ID
                ", DbSource.SQLTablePrefix), dbTransaction, parameters) != null;
        }

        /// <summary>
        /// Excluding the group's own ID means keeping a group's current name is not a duplicate.
        /// Example: with a stored row (X, "Ops"), checking (X, "Ops") gives false and (Y, "Ops")
        /// gives true.
        /// </summary>
        protected virtual Boolean GroupInfoIsDuplicate(GroupInfoEntity groupInfo, IDbTransaction dbTransaction)
        {
            IDbDataParameter[] parameters = new IDbDataParameter[2]
            {
                DbSource.CreateParameter("@Name", groupInfo.Name),
                DbSource.CreateParameter("@ID", groupInfo.ID)
            };

            return DbSource.ExecuteScalar<object>(String.Format(@"
                    SELECT 1 
                    FROM {0}MaxSecret
                    WHERE
                        {0}MaxSecret.MaxSecret_Name = @Name 
                        AND {0}MaxSecret.MaxSecret_ID != @ID
                ", DbSource.SQLTablePrefix), dbTransaction, parameters) != null;
        }

        protected virtual void InsertUserAccount(UserEntity user, IDbTransaction dbTransaction)
        {
            String sql;
            IDbDataParameter[] parameters;

            if (IsUserMustChangePasswordAtNextLogonSupported)
            {
                sql =
                @"INSERT INTO {0}DataGroup
                  (
                    DataGroup_ID,
                    DataGroup_Name,
                    DataGroup_Default,
                    DataGroup_DataGroupType,
                    DataGroup_Details,
                    DataGroup_Email,
                    CreationDate,
                    CreatorUser_ID,
                    DataGroup_Enabled,
                    LastModificationDate,
                    LastModifierUser_ID
                  )
                  VALUES
                  (
                    @ID,
                    @Name,
                    @Default,
                    @DataGroupType,
                    @Details,
                    @Email,
                    @CreationDate,
                    @CreatorUser_ID,
                    @DataGroup_Enabled,
                    @LastModificationDate,
                    @LastModifierUser_ID
                  );";

                // CreatorUser_ID takes the Windows user name while LastModifierUser_ID takes the
                // logged user name; @Name comes from GetFullName, so UserType 1 stores the
                // account's FullName.
                parameters = new IDbDataParameter[15]
                {
                    DbSource.CreateParameter("@ID", DbSource.GetGuidValue(user.UserAccount.ID)),
                    DbSource.CreateParameter("@Name", GetFullName(user)),
                    DbSource.CreateParameter("@Default", user.UserAccount.IsTemplate),
                    DbSource.CreateParameter("@DataGroupType", user.UserSecurity.UserType),
                    DbSource.CreateParameter("@DataGroup_Enabled", user.UserSecurity.IsEnabled),
                    DbSource.CreateParameter("@Email", user.UserAccount.Email),
                    DbSource.CreateParameter("@Details", user.GetMetaData().ToXml()),
                    DbSource.CreateParameter("@CreationDate", DateTime.UtcNow),
                    DbSource.CreateParameter("@CreatorUser_ID", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName)),
                    DbSource.CreateParameter("@LastModifierUser_ID", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName)),
                    DbSource.CreateParameter("@LastModificationDate", DateTime.UtcNow),
                    DbSource.CreateParameter("@LastModifierWindowsUser", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName)),
                    DbSource.CreateParameter("@LastModifierLoggedUser", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName)),
                    DbSource.CreateParameter("@Enabled", user.UserAccount.UserMustChangePasswordAtNextLogon),
                    DbSource.CreateParameter("@PasswordChangeDate", DateTime.UtcNow)
                };
            }
            else
            {
                sql =
                @"INSERT INTO {0}DataGroup
                  (
                    DataGroup_ID,
                    DataGroup_Name,
                    DataGroup_Default,
                    DataGroup_DataGroupType,
                    DataGroup_Details,
                    DataGroup_Email,
                    CreationDate,
                    CreatorUser_ID,
                    DataGroup_Enabled,
                    LastModificationDate,
                    LastModifierUser_ID
                  )
                  VALUES
                  (
                    @ID,
                    @Name,
                    @Default,
                    @DataGroupType,
                    @Details,
                    @Email,
                    @CreationDate,
                    @CreatorUser_ID,
                    @DataGroup_Enabled,
                    @LastModificationDate,
                    @LastModifierUser_ID
                  );";

                parameters = new IDbDataParameter[13]
                {
                    DbSource.CreateParameter("@ID", DbSource.GetGuidValue(user.UserAccount.ID)),
                    DbSource.CreateParameter("@Name", GetFullName(user)),
                    DbSource.CreateParameter("@Default", user.UserAccount.IsTemplate),
                    DbSource.CreateParameter("@DataGroupType", user.UserSecurity.UserType),
                    DbSource.CreateParameter("@DataGroup_Enabled", user.UserSecurity.IsEnabled),
                    DbSource.CreateParameter("@Email", user.UserAccount.Email),
                    DbSource.CreateParameter("@Details", user.GetMetaData().ToXml()),
                    DbSource.CreateParameter("@CreationDate", DateTime.UtcNow),
                    DbSource.CreateParameter("@CreatorUser_ID", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName)),
                    DbSource.CreateParameter("@LastModifierUser_ID", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName)),
                    DbSource.CreateParameter("@LastModificationDate", DateTime.UtcNow),
                    DbSource.CreateParameter("@LastModifierWindowsUser", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName)),
                    DbSource.CreateParameter("@LastModifierLoggedUser", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName))
                };
            }

            // Runs on the caller's transaction, so the new DataGroup row is committed or rolled
            // back together with the caller's other writes.
            DbSource.ExecuteNonQuery(string.Format(sql, DbSource.SQLTablePrefix), dbTransaction, parameters);
        }
    }
}
