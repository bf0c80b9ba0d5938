/*
 * Reads and writes the current user, user and role lists, group infos, locked logins, personal
 * connection data and repositories through DbSource. Each query template from Queries is formatted
 * with the table prefix, and guid and name values go in as parameters. GetUser caches the user it
 * resolves in _currentUser and returns that cache while the logged-in name still matches;
 * ResetUserCache clears it. Several reads catch exceptions, log them and return null, while
 * SaveGroupInfo runs its duplicate check and its insert or update in one transaction. Many methods
 * first check IsSupported or IsRepositorySupported and fall back to the base class, an empty array
 * or null.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Helpers;
using Daldevel.RemoteDesktopManager.Business.Info;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
 
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class DatabaseSecuritySubDataSource : SecuritySubDataSource
    {
        /// <summary>
        /// Holds the user resolved by GetUser. It stays null until a lookup finds a row and goes
        /// back to null through ResetUserCache.
        /// </summary>
        private UserEntity _currentUser = null;

        public override RoleEntity[] GetRolesSummaries()
        {
            // Role summaries are the full role list, read by the same query as GetRoles.
            return GetRoles();
        }

        public override string GetPrivateConnections()
        {
            try
            {
                string query = Queries.GetPrivateConnections;
                // The table prefix fills the template's {0} slot; the same pattern is used by
                // every query in this class.
                query = string.Format(query, DbSource.SQLTablePrefix);
                var @params = new[] { DbSource.CreateParameter(QueryParameterKeys.UserInfoId, DbSource.GetGuidValue(SecurityManager.UserInfoID)) };
                return DbSource.ExecuteScalar<string>(query, @params);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentErrorWithoutErrorHandling(ex);
                // Any exception is logged silently and reported as null, the same value returned
                // when the user has nothing stored.
                return null;
            }
        }

        public override TwoFactorInfo GetTwoFactorInfo(Guid userInfoID)
        {
            try
            {
                var @params = new[] { DbSource.CreateParameter(QueryParameterKeys.UserInfoId, DbSource.GetGuidValue(userInfoID)) };

                string text = DbSource.ExecuteScalar<string>(string.Format(Queries.GetTwoFactorInfo, DbSource.SQLTablePrefix), @params);
                // Null or empty stored text means no two-factor data, so null is returned without
                // deserializing.
                if (string.IsNullOrEmpty(text))
                {
                    return null;
                }

                // The stored string is a serialized SecurityKeyInfo, and only its TwoFactorInfo
                // part is returned.
                return SerializationManager.LoadObjectFromString<SecurityKeyInfo>(text, false).TwoFactorInfo;
            }
            catch (Exception ex)
            {
                // Failures here go only to debug logging, unlike the silent error logging used by
                // the other reads.
                LogManager.LogDebug(ex);
                return null;
            }
        }

        public override UserEntity GetUser()
        {
            if (IsSupported == false)
            {
                return base.GetUser();
            }

            var currentLoggedUserName = this.CurrentLoggedUserName;
            var userNameWithoutDomain = GetUserNameWithoutDomain(currentLoggedUserName);
            UserEntity userEntity = _currentUser;

            if (userEntity != null
                && (userEntity.UserSecurity.Name.Equals(currentLoggedUserName, StringComparison.OrdinalIgnoreCase)
                    || userEntity.UserSecurity.Name.Equals(userNameWithoutDomain, StringComparison.OrdinalIgnoreCase)))
            {
                return _currentUser;
            }

            // Both the full login and the bare name are passed, so the query can match a stored
            // name in either form.
            var @params = new[] { DbSource.CreateParameter(QueryParameterKeys.Domain, currentLoggedUserName)
                                      , DbSource.CreateParameter(QueryParameterKeys.Username, userNameWithoutDomain) };
            System.Data.DataSet dataSet = DbSource.GetDataSet(string.Format(Queries.GetUser, DbSource.SQLTablePrefix), @params);

            DataTable dataTable = dataSet.Tables[0];
            DataRow dataRow = null;

            // With no matching row, the call logs and returns the cache unchanged rather than
            // clearing it.
            if (dataTable.Rows.Count <= 0)
            {
                LogManager.LogDebug(string.Format(Log.GetUserEmptyCMDebugLevel, CurrentLoggedUserName), DebugLevel.Error, false);
                return _currentUser;
            }

            dataRow = dataTable.Rows[0];

            // When several rows match, the row whose LoginName equals the full logged-in name
            // wins. If none does, the first row is kept.
            if (dataTable.Rows.Count > 1)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    if (((string)row["LoginName"]).Equals(currentLoggedUserName, StringComparison.OrdinalIgnoreCase))
                    {
                        dataRow = row;
                        break;
                    }
                }

                // The list of candidate logins is built only when the Error debug level is
                // enabled.
                if (Kernel.OptionService.IsDebugLevel(DebugLevel.Error))
                {
                    var log = string.Empty;
                    foreach (DataRow row in dataTable.Rows)
                    {
                        log += Environment.NewLine + (string)row["LoginName"];
                    }
                    LogManager.LogDebug(string.Format(Log.GetUserTooMuchDebugLevel, CurrentLoggedUserName, (string)dataRow["LoginName"], log), DebugLevel.Error, false);
                }
            }

            UserAccountEntity userAccountEntity = UserAccountEntity.ToEntity(dataRow);
            UserSecurityEntity userSecurityEntity = UserSecurityEntity.ToEntity(dataRow);
            // When profiles are not supported, a blank profile carrying the security ID is used in
            // place of one read from the row.
            UserProfileEntity userProfileEntity = IsUserProfileSupported == false ? new UserProfileEntity{ID = userSecurityEntity.ID}  : UserProfileEntity.ToEntity(dataRow);
            UserEntity loggedUser = new UserEntity(userAccountEntity, userSecurityEntity, userProfileEntity);

            // The cache is set before MigrateUser and AddGroup, so both act on the same instance
            // that is returned.
            _currentUser = loggedUser;
            MigrateUser(loggedUser);

            // The second result table holds the group data attached to this user, so the GetUser
            // query must return at least two tables.
            AddGroup(dataSet.Tables[1], new[] { loggedUser });

            return _currentUser;
        }

        public override UserEntity GetUser(Guid userId)
        {
            // The id goes to GetUsers as a filter, and the results are filtered by ID again here;
            // null comes back when nothing matches.
            return GetUsers<UserEntity>(0, userId).Where(x => x.ID == userId).FirstOrDefault();
        }

        public override int GetUserCount()
        {
            if (DbSource == null)
            {
                // -1 signals a missing data source, as distinct from a count of zero users.
                return -1;
            }

            return DbSource.ExecuteScalar(string.Format(Queries.GetUserCountTotal, DbSource.SQLTablePrefix));
        }

        public override Guid[] GetUserGroupInfos(Guid userInfoId)
        {
            if (IsSupported == false)
            {
                // Returns an empty array when unsupported, so callers can iterate without a null
                // check.
                return new Guid[] { };
            }

            var @params = new[] { DbSource.CreateParameter(QueryParameterKeys.Id, DbSource.GetGuidValue(userInfoId)) };

            using (IDbConnection connection = DbSource.CreateDbConnection())
            {
                DbSource.OpenConnection(connection);

                List<Guid> listValue = new List<Guid>();
                using (IDataReader dataReader = DbSource.ExecuteReader(string.Format(Queries.GetUserGroupInfos, DbSource.SQLTablePrefix), connection, @params))
                {
                    while (dataReader.Read())
                    {
                        // Null column values are skipped, and every other value is converted to a
                        // Guid through its string form.
                        if (!dataReader.IsDBNull(0))
                        {
                            listValue.Add(dataReader[0].ToString().ToGuid());
                        }
                    }
                }
                // The array is returned inside the using block, so the connection is disposed
                // after the reader has been fully read.
                return listValue.ToArray();
            }
        }

        public override UserEntity[] GetUsers()
        {
            // The argument selects users (0) or roles (1) from the same generic reader.
            return GetUsers<UserEntity>(0);
        }
        public override RoleEntity[] GetRoles()
        {
            return GetUsers<RoleEntity>(1);
        }

        public override string[] GetUsersLocked()
        {
            DataTable dataTable = DbSource.GetData(string.Format(Queries.GetUsersLocked, DbSource.SQLTablePrefix));

            List<string> result = new List<string>();

            foreach (DataRow row in dataTable.Rows)
            {
                // Each locked row contributes its LoginName to the result.
                result.Add(row["LoginName"].ToString());
            }

            return result.ToArray();
        }

        /// <summary>
        /// Retreive the session private connection cache ID : used when user is in Roaming mode
        /// </summary>
        /// <returns></returns>
        public override string GetPrivateConnectionCacheID()
        {
            try
            {
                string query = Queries.GetPrivateConnectionsRoamingCacheID;

                query = string.Format(query, DbSource.SQLTablePrefix);

                object userInfoId = DbSource.GetGuidValue(SecurityManager.UserInfoID);

                var @params = new[] { DbSource.CreateParameter(QueryParameterKeys.UserInfoId, userInfoId) };

                string result = DbSource.ExecuteScalar<string>(query, @params);

                // When no cache ID is stored, the string form of the user info ID is used instead,
                // or null if that ID is null.
                if (result == null)
                {
                    result = userInfoId != null ? userInfoId.ToString() : null;
                }

                return result;
            }
            catch (Exception ex)
            {
                LogManager.LogSilentErrorWithoutErrorHandling(ex);
                return null;
            }
        }
        public override bool SavePersonalConnections(string content)
        {
            // With no user info ID yet, an internal user info record is created. The logged-in
            // user is then reloaded without the cache so the save has an ID. If creation fails,
            // false is returned and nothing is saved.
            if (SecurityManager.UserInfoID == null)
            {
                if (CreateInternalUserInfo()== false)
                {
                    return false;
                }
                SecurityManager.GetCurrentLoggedInUserNotCached(DbSource);
            }

            SaveOrUpdateUserGrouping(content);
            return true;
        }

        #region Users & Groups
        public override Daldevel.RemoteDesktopManager.SaveDataRowResult SaveGroupInfo(GroupInfoEntity groupInfo)
        {
            SaveDataRowResult result;

            using (IDbConnection connection = DbSource.CreateDbConnection())
            {
                DbSource.OpenConnection(connection);

                var transaction = connection.BeginTransaction();
                try
                {
                    // The duplicate check runs inside the transaction. A duplicate is rolled back,
                    // reported to the user and returned as Error before anything is written.
                    if (GroupInfoIsDuplicate(groupInfo, transaction))
                    {
                        DbSource.Rollback(transaction);
                        MessageBoxHelper.ShowErrorMessage(Properties.MsgResources.TheGroupAlreadyExists);
                        return SaveDataRowResult.Error;
                    }

                    // Whether the group exists decides both the insert or update branch and
                    // whether the result is New or Updated.
                    bool exists = GroupInfoExists(groupInfo, transaction);
                    if (!exists)
                    {
                        AddGroupInfo(groupInfo, transaction);
                    }
                    else
                    {
                        UpdateGroupInfo(groupInfo, transaction);
                    }

                    transaction.Commit();
                    result = exists ? SaveDataRowResult.Updated : SaveDataRowResult.New;

                }
                catch (Exception ex)
                {
                    // Any exception rolls back the transaction, is logged through Parent and is
                    // shown to the user together with its message.
                    DbSource.Rollback(transaction);
                    result = SaveDataRowResult.Error;
                    Parent.LogError(ex);
                    MessageBoxHelper.ShowErrorMessage(Properties.MsgResources.UnableToSaveTheGroupCrLfCrLf + ex.Message);
                }
            }

            return result;
        }
        #endregion



        public override Daldevel.RemoteDesktopManager.Business.Entities.RepositoryEntity[] GetRepositories(bool includeDefault = false)
        {
            if (IsRepositorySupported == false)
            {
                // Returns null, not an empty array, when repositories are unsupported; callers
                // must check for it.
                return null;
            }
            // A null id fetches every repository, including default ones.
            RepositoryEntity[] repositoryEntities = GetRepositoryInternal(null);

            if (includeDefault == false)
            {
                // DefaultRepositoryEntity instances are filtered out unless includeDefault is
                // true.
                return (from repo in repositoryEntities where repo is DefaultRepositoryEntity == false select repo).ToArray();
            }

            return repositoryEntities;
        }
        public override Daldevel.RemoteDesktopManager.Business.Entities.RepositoryEntity GetRepository(string repositoryID)
        {
            if (IsRepositorySupported == false)
            {
                return null;
            }

            // A null or empty id returns null instead of being passed on, since passing null would
            // fetch every repository.
            if (string.IsNullOrEmpty(repositoryID))
            {
                return null;
            }

            var repositoryEntities = GetRepositoryInternal(repositoryID);
            if (ArrayUtils.IsNullOrEmpty(repositoryEntities))
            {
                return null;
            }

            return repositoryEntities.FirstOrDefault();
        }
        public override bool IsRepositoryEmpty(Guid repositoryID)
        {
            var query = Queries.IsRepositoryEmpty;
            var @params = new[] { DbSource.CreateParameter(QueryParameterKeys.ID, DbSource.GetGuidValue(repositoryID)) };

            // The repository counts as empty when the scalar query returns null.
            return null == this.DbSource.ExecuteScalar<object>(string.Format(query, DbSource.SQLTablePrefix), @params);
        }
        public override void ResetUserCache()
        {
            // Clearing the cache makes the next GetUser call query the database again.
            this._currentUser = null;
        }
    }
}
