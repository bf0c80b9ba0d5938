/*
 * Persists repositories, user accounts, user security rows, user information and group lists to a
 * database through DbSource. Every statement formats its table name with DbSource.SQLTablePrefix
 * and passes values as parameters. The Save methods choose between update and insert with an
 * existence query in the caller's transaction. SaveOrUpdateUserGrouping and EditUserInformation
 * instead open their own connection and transaction, roll back on any exception, log it and show
 * an error box without rethrowing. AddGroup is purely in-memory: it merges group names from a
 * result table into user entities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Entities.SecurityEntities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class DatabaseSecuritySubDataSource : SecuritySubDataSource
    {
	    protected virtual bool UserSecurityExists(UserEntity user, IDbTransaction dbTransaction)
	    {
		    // {0} is replaced with DbSource.SQLTablePrefix; the ID itself is passed as a parameter,
		    // never formatted into the text.
		    const string query = "SELECT ID FROM {0}USER_SECURITY WHERE ID = @id";
		    // The lookup is keyed on the user's security ID, so user.UserSecurity must be set
		    // before calling.
		    IDbDataParameter[] parameters = {DbSource.CreateParameter("@id", DbSource.GetGuidValue(user.UserSecurity.ID))};

		    // Any non-null scalar means a matching row exists; no row yields null and therefore
		    // false.
		    return DbSource.ExecuteScalar(string.Format(query, DbSource.SQLTablePrefix), dbTransaction, parameters) != null;
	    }
	    
        /// <summary>
        /// Builds a map from each userID in the table to every name listed for it, then replaces
        /// each user's Groups with the merged, de-duplicated names.
        /// </summary>
        private static void AddGroup<T>(DataTable users, IEnumerable<T> userList) where  T : UserEntity
        {
            // A userID appearing in several rows gathers all of its names in one list.
            var rolesGroupsUsers = new Dictionary<Guid, List<string>>();

            const string userGUIDFieldname = "userID";
            const string nameFieldname = "name";

            foreach (DataRow row in users.Rows)
            {
                var guid = row.GetGuidField(userGUIDFieldname);
                if (!rolesGroupsUsers.ContainsKey(guid))
                {
                    rolesGroupsUsers.Add(guid, new List<string>());
                }

                rolesGroupsUsers[guid].Add(row.GetStringField(nameFieldname));
            }

            foreach (var user in userList)
            {
                var id = user.UserSecurity.ID;
                // A user with no rows in the table loses any groups it already had and gets an
                // empty array rather than null.
                if (!rolesGroupsUsers.ContainsKey(id))
                {
                    user.Groups = new string[0];
                    continue;
                }
                var userGroups = rolesGroupsUsers[id];
                // Existing groups are appended to the names from the table. For example, rows (A,
                // "Admins") and (A, "Ops") with user A holding ["Ops", "Dev"] give A the groups
                // Admins, Ops and Dev.
                if (user.Groups != null)
                    userGroups.AddRange(user.Groups);

                user.Groups = userGroups.Distinct().ToArray();
            }
        }

        /// <summary>
        /// Inserts a new repository row with audit columns filled from the current time and the
        /// logged-in and Windows user names. It runs inside the caller's transaction and neither
        /// commits nor rolls back.
        /// </summary>
        private void InsertRepository(RepositoryEntity repository, IDbTransaction dbTransaction)
        {
            const string query =
                "INSERT INTO {0}REPOSITORY (id, name, description, image, imageName, isAllowedOffline, settings, createDateTime, modifyDateTime, createByUser, createByComputer) VALUES (@id, @name, @description, @image, @imageName, @isAllowedOffline, @settings, @createDateTime, @modifyDateTime, @createByUser, @createByComputer)";

            IDbDataParameter[] parameters =
            {
                DbSource.CreateParameter("@id", DbSource.GetGuidValue(repository.ID)),
                DbSource.CreateParameter("@name", repository.Name),
                DbSource.CreateParameter("@description", repository.Description),
                DbSource.CreateParameter("@image", DbType.Binary, repository.ImageBytes.IsNullOrEmpty() ? (object)DBNull.Value : repository.ImageBytes),
                DbSource.CreateParameter("@imageName", ToDBString(repository.ImageName)),
                DbSource.CreateParameter("@isAllowedOffline", repository.IsAllowedOffline),
                DbSource.CreateParameter("@settings", DbType.Xml, repository.RepositorySettings == null ? (object)DBNull.Value : repository.RepositorySettings.ToXML()),
                DbSource.CreateParameter("@createDateTime",DateTime.UtcNow),
                DbSource.CreateParameter("@modifyDateTime", DateTime.UtcNow),
                DbSource.CreateParameter("@createByUser", ToDBString(SecurityManager.CurrentLoggedUserName)),
                DbSource.CreateParameter("@createByComputer", ToDBString(SecurityManager.CurrentWindowsUserName)),
            };
            DbSource.ExecuteNonQuery(string.Format(query, DbSource.SQLTablePrefix), dbTransaction, parameters);
        }
        
        /// <summary>
        /// Checks for a repository by ID. A null repository is reported as absent without querying.
        /// </summary>
        private bool RepositoryExists(RepositoryEntity repo, IDbTransaction dbTransaction)
        {
            if (repo == null)
                return false;
            const string query = "SELECT id FROM {0}REPOSITORY WHERE id = @id";

            IDbDataParameter[] parameters = { DbSource.CreateParameter("@id", DbSource.GetGuidValue(repo.ID)), };
            return DbSource.ExecuteScalar(string.Format(query, DbSource.SQLTablePrefix), dbTransaction, parameters) != null;
        }

        /// <summary>
        /// Checks for a repository by name rather than by ID, so a different repository with the
        /// same name also counts as a match.
        /// </summary>
        private bool RepositoryExistsFieldName(RepositoryEntity repo, IDbTransaction dbTransaction)
        {
            if (repo == null)
                return false;
            const string query = "SELECT id FROM {0}REPOSITORY WHERE name = @name";

            IDbDataParameter[] parameters = { DbSource.CreateParameter("@id", DbSource.GetGuidValue(repo.ID)), DbSource.CreateParameter("@name", repo.Name) };
            return DbSource.ExecuteScalar(string.Format(query, DbSource.SQLTablePrefix), dbTransaction, parameters) != null;
        }

        
        //Security
        private void SaveOrUpdateUserGrouping(string groups)
        {
            IDbDataParameter[] parameters = null;

            using (IDbConnection connection = DbSource.CreateDbConnection())
            {
                DbSource.OpenConnection(connection);

                using (IDbTransaction dbTransaction = connection.BeginTransaction())
                {
                    try
                    {
                        string query =
                            "INSERT INTO {0}GROUPING (groupValues, groupingID, modifyDateTime) VALUES (@groups, @groupingID, GETDATE())";
                        // Each call inserts a new row with a freshly generated grouping ID, and
                        // the modification time comes from the database server's clock.
                        parameters = new []
                        {
                            DbSource.CreateParameter("@groups", groups),
                            DbSource.CreateParameter("@groupingID", DbSource.GetGuidValue(Guid.NewGuid())),
                            DbSource.CreateParameter("@id", DbSource.GetGuidValue(SecurityManager.UserInfoID))
                        };
                                               

                        DbSource.ExecuteNonQuery(string.Format(query, DbSource.SQLTablePrefix), dbTransaction, parameters);

                        dbTransaction.Commit();

                        return;
                    }
                    catch (Exception f)
                    {
                        Rollback(dbTransaction);

                        Parent.LogError(f);
                        MessageBoxHelper.Error(
                                   MsgResources.UnableToSavePersonalConnectionsCrLfCrLf + f.Message);

                        return;
                    }
                }
            }
        }

        

        private void EditUserInformation()
        {
            IDbDataParameter[] parameters = null;
            
            using (IDbConnection connection = DbSource.CreateDbConnection())
            {

                DbSource.OpenConnection(connection);
                using (IDbTransaction dbTransaction = connection.BeginTransaction())
                {
                    try
                    {

                        // The stored value is protected using the user information ID as text,
                        // falling back to Guid.Empty when no ID is set.
                        var valueToUpdate = UserSecurityEntity.ProtectCustomSecurity((SecurityManager.UserInfoID ?? Guid.Empty).ToString(), SecurityManager.CustomSecurity.UserSettingsValue);

                        string query = "UPDATE {0}USER_INFORMATION SET value = @value where userInformationID = @id";

                        parameters = new []
                        {
                            DbSource.CreateParameter("@value", valueToUpdate),
                            DbSource.CreateParameter("@id", DbSource.GetGuidValue(SecurityManager.UserInfoID)),
                        };

                        DbSource.ExecuteNonQuery(String.Format(query, DbSource.SQLTablePrefix), dbTransaction, parameters);

                        // The cache reset happens inside the try block, before Commit, so an
                        // exception from it also rolls back the update.
                        ResetUserCache();

                        dbTransaction.Commit();
                    }
                    catch (Exception f)
                    {
                        Rollback(dbTransaction);

                        Parent.LogError(f);
                        MessageBoxHelper.Error(
                            MsgResources.UnableToSaveUser +
                            "\r\n" + f.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Upserts a repository in the caller's transaction. It returns true when an existing row
        /// was updated and false when a new one was inserted.
        /// </summary>
        private bool SaveRepository(RepositoryEntity repo, IDbTransaction dbTransaction)
        {
            bool exists = RepositoryExists(repo, dbTransaction);

            //Update
            if (exists)
                UpdateRepository(repo, dbTransaction);

            //Insert
            else
                InsertRepository(repo, dbTransaction);
            
            return exists;
		}

	    /// <summary>
	    /// Upserts the account row and then, separately, its security row.
	    /// </summary>
	    private bool SaveUserAccount(RoleEntity user, IDbTransaction dbTransaction)
	    {
		    bool exists = UserAccountExists(user, dbTransaction);

		    //Update
		    if (exists)
			    UpdateUserAccount(user, dbTransaction);

		    //Insert
		    else
			    InsertUserAccount(user, dbTransaction);

		    // The security row's upsert is decided by its own existence check, independent of the
		    // account's outcome. The return value reflects only whether the account existed.
		    if (RoleExists(user, dbTransaction))
			    UpdateUserSecurity(user, dbTransaction);
		    else
			    InsertUserSecurity(user, dbTransaction);

		    return exists;
		}
    }
}
