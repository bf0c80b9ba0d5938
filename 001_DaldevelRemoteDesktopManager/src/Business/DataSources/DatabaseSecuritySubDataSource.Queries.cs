/*
 * Holds the SQL text, parameter names and log formats that the security sub data source uses for
 * users, groups and repositories. It also reads and writes rows of the REPOSITORY table. The
 * statements carry a {0} slot for the table prefix, which the two methods here fill with
 * string.Format and DbSource.SQLTablePrefix. GetRepositoryInternal builds one query, narrowed by
 * id when one is given, and turns each row into an entity. UpdateRepository writes one entity back
 * inside a transaction that the caller owns.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // The statements the security sub data source runs against the user, group and repository
    // tables ({0} is the table prefix), the names of their parameters, and the texts it logs.
    public partial class DatabaseSecuritySubDataSource
    {
        private static class QueryParameterKeys
        {
            internal const string Id = "@ID";
            internal const string ID = Id;
            internal const string UserInfoId = "@UserInfoID";
            internal const string Domain = "@Domain";
            internal const string Username = "@Username";
        }

        private static class Queries
        {
            internal const string GetPrivateConnections = "SELECT groupValues FROM {0}GROUPING WHERE groupingID = @UserInfoID";
            internal const string GetPrivateConnectionsRoamingCacheID = "SELECT groupingID FROM {0}GROUPING WHERE groupingID = @UserInfoID";
            internal const string GetTwoFactorInfo = "SELECT value FROM {0}USER_INFORMATION WHERE userInformationID = @UserInfoID";
            /// <summary>
            /// Holds two statements, so the command yields two result sets: first the users whose
            /// LoginName equals either the domain form or the bare name, then every group
            /// membership with its group name, not limited to those users.
            /// </summary>
            internal const string GetUser = "SELECT * FROM {0}UserSecurity WHERE LoginName = @Domain OR LoginName = @Username; SELECT DataGroupHasUser.UserSecurity_ID AS userID, DataGroup.Name AS name FROM {0}DataGroupHasUser DataGroupHasUser INNER JOIN {0}DataGroup DataGroup ON DataGroupHasUser.DataGroup_ID = DataGroup.DataGroup_ID";
            internal const string GetUserCountTotal = "SELECT COUNT(*) FROM {0}UserSecurity";
            internal const string GetUserGroupInfos = "SELECT DataGroup_ID FROM {0}DataGroupHasUser WHERE UserSecurity_ID = @ID";
            internal const string GetUsersLocked = "SELECT LoginName FROM {0}UserSecurity WHERE IsLocked = 1";
            /// <summary>
            /// LIMIT 1 stops at the first entry of the repository, so an empty result means the
            /// repository holds no entries.
            /// </summary>
            internal const string IsRepositoryEmpty = "SELECT ID FROM {0}Connection WHERE RepositoryID = @ID LIMIT 1";
        }

        private static class DBResource
        {
            internal const string SSRoleGroupsDeleteInRole = "DELETE FROM {0}DataGroupHasUser WHERE UserSecurity_ID = @UserID";
            internal const string SSRoleGroupsDeleteInUser = SSRoleGroupsDeleteInRole;
            internal const string SSUserUserAccountUpdateFromUser = "UPDATE {0}UserAccount SET FullName = @FullName, IsTemplate = @IsTemplate, Email = @Email, Metadata = @Metadata, UserModification = @UserModification, LastWindowsUserLogin = @LastWindowsUserLogin, LastSQLUserLogin = @LastSQLUserLogin WHERE ID = @ID";
            internal const string SSUserUserAccountUpdateFromUserFull = "UPDATE {0}UserAccount SET FullName = @FullName, IsTemplate = @IsTemplate, Email = @Email, Metadata = @Metadata, UserModification = @UserModification, LastWindowsUserLogin = @LastWindowsUserLogin, LastSQLUserLogin = @LastSQLUserLogin, UserMustChangePasswordAtNextLogon = @UserMustChangePasswordAtNextLogon WHERE ID = @ID";
        }

        private static class Log
        {
            internal const string GetUserEmptyCMDebugLevel = "No user found for the login {0}.";
            /// <summary>
            /// {0} is the login searched for, {1} the user kept and {2} the list of all matches.
            /// </summary>
            internal const string GetUserTooMuchDebugLevel = "Several users found for the login {0}; {1} is used. Found:{2}";
        }

        /// <summary>"DOMAIN\user" and "user@domain" give "user"; a name without a domain is kept.</summary>
        private static string GetUserNameWithoutDomain(string userName)
        {
            if (string.IsNullOrEmpty(userName))
                return userName;

            // The backslash form is tried first: "DOMAIN\admin" has its last '\' at index 6, so
            // Substring(7) gives "admin"; "A\B\admin" also gives "admin", and "DOMAIN\" gives "".
            var index = userName.LastIndexOf('\\');
            if (index >= 0)
                return userName.Substring(index + 1);

            index = userName.IndexOf('@');
            return index > 0 ? userName.Substring(0, index) : userName;
        }

        /// <summary>One repository by ID, or all of them when repositoryID is null; the default
        /// repository comes back as a DefaultRepositoryEntity.</summary>
        private RepositoryEntity[] GetRepositoryInternal(string repositoryID)
        {
            var parameters = new List<IDbDataParameter>();
            var sql = string.Format("SELECT id AS ID, name AS Name, description AS Description, createDateTime AS CreationDate, modifyDateTime AS ModifiedDate, createByUser AS ModifiedLoggedUserName, createByComputer AS ModifiedUserName FROM {0}REPOSITORY", DbSource.SQLTablePrefix);
            // A null id reads every repository; the @id parameter exists only in the filtered
            // case.
            if (repositoryID != null)
            {
                sql += " WHERE id = @id";
                parameters.Add(DbSource.CreateParameter("@id", DbSource.GetGuidValue(repositoryID)));
            }

            var repositories = new List<RepositoryEntity>();
            foreach (DataRow row in DbSource.GetData(sql, parameters.ToArray()).Rows)
            {
                // The row whose id equals DefaultRepositoryID becomes a DefaultRepositoryEntity
                // and every other row a plain RepositoryEntity; both are filled from the same
                // aliased columns. No match yields an empty array.
                var entity = row["ID"].ToString().ToGuid() == ConnectionDefinitionManager.DefaultRepositoryID ? new DefaultRepositoryEntity() : new RepositoryEntity();
                entity.FromDataRow(row);
                repositories.Add(entity);
            }

            return repositories.ToArray();
        }

        /// <summary>
        /// Writes an entity's editable fields back to its REPOSITORY row inside the caller's
        /// transaction and stamps modifyDateTime with the current UTC time; commit or rollback is
        /// left to the caller.
        /// </summary>
        private void UpdateRepository(RepositoryEntity repository, IDbTransaction dbTransaction)
        {
            const string query =
                "UPDATE {0}REPOSITORY SET name = @name, description = @description, image = @image, imageName = @imageName, isAllowedOffline = @isAllowedOffline, settings = @settings, modifyDateTime = @modifyDateTime WHERE id = @id";

            // A null or empty image and null settings are stored as DBNull, not as empty values;
            // other settings go in as their ToXML text typed DbType.Xml.
            IDbDataParameter[] parameters =
            {
                DbSource.CreateParameter("@name", repository.Name),
                DbSource.CreateParameter("@description", repository.Description),
                DbSource.CreateParameter("@image", DbType.Binary, repository.ImageBytes.IsNullOrEmpty() ? (object)DBNull.Value : repository.ImageBytes),
                DbSource.CreateParameter("@imageName", ToDBString(repository.ImageName)),
                DbSource.CreateParameter("@isAllowedOffline", repository.IsAllowedOffline),
                DbSource.CreateParameter("@settings", DbType.Xml, repository.RepositorySettings == null ? (object)DBNull.Value : repository.RepositorySettings.ToXML()),
                DbSource.CreateParameter("@modifyDateTime", DateTime.UtcNow),
                DbSource.CreateParameter("@id", DbSource.GetGuidValue(repository.ID)),
            };
            DbSource.ExecuteNonQuery(string.Format(query, DbSource.SQLTablePrefix), dbTransaction, parameters);
        }
    }
}
