/*
 * Caches the users of the current data source, read through its security sub data source.
 * GetAllUsers fills a static array on first use, and the name, combo box, list and licence lookups
 * all read that array. SaveUser and DeleteUser write through the security sub data source and then
 * clear the cache, so the next read fetches the users again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The users of the current data source, read through its security sub data source and kept
    /// until ResetCache or a change made here.
    /// </summary>
    public static class UserManager
    {
        private static UserEntity[] users;

        private static SecuritySubDataSource Security => ConnectionManager.DataSource?.Security;

        /// <summary>
        /// The user name that the entries and the logs record, in the form the data source asks.
        /// </summary>
        public static string FormatConnectionLogUser(ConnectionLogUserType type)
        {
            switch (type)
            {
                case ConnectionLogUserType.WindowsUser:
                    return SecurityManager.CurrentWindowsUserName;
                // Both yields the Windows name followed by the logged name in parentheses.
                case ConnectionLogUserType.Both:
                    return $"{SecurityManager.CurrentWindowsUserName} ({SecurityManager.CurrentLoggedUserName})";
                // Covers the logged-user type and any other value.
                default:
                    return SecurityManager.CurrentLoggedUserName;
            }
        }

        public static UserEntity[] GetAllUsers(bool useCache = true)
        {
            if (users == null || !useCache)
            {
                // With no security sub data source, an empty array is cached like any other
                // result. It stays until ResetCache or a call with useCache false.
                users = Security?.GetUsers() ?? Array.Empty<UserEntity>();
            }

            return users;
        }

        public static void ResetCache()
        {
            users = null;
        }

        public static string GetUserName(Guid userID)
        {
            // An unknown id gives the empty string rather than null.
            return GetAllUsers().FirstOrDefault(u => u.ID == userID)?.UserSecurity.Name ?? string.Empty;
        }

        /// <summary>The user names with their ids, for a list to pick from.</summary>
        public static Dictionary<string, Guid> GetUserNamesForComboBox()
        {
            var names = new Dictionary<string, Guid>();
            foreach (var user in GetAllUsers())
            {
                // The indexer, not Add, means a repeated name keeps the id of the last such user.
                // A null name becomes the empty key, since the dictionary refuses null keys.
                names[user.UserSecurity.Name ?? string.Empty] = user.ID;
            }

            return names;
        }

        public static IEnumerable<UserListItem> GetUsersList(bool useCache = true)
        {
            return GetAllUsers(useCache).Select(UserListItem.Create);
        }

        public static Guid[] GetUsersWithSubscription(bool useCache = true)
        {
            return Security?.GetUsersWithSubscription() ?? Array.Empty<Guid>();
        }

        /// <summary>Every user, marked as holding the licence serial or not.</summary>
        public static LicenseAssignmentEntity[] GetLicenseUsers(string serial)
        {
            // IsMember holds when any serial of the user equals the given serial exactly, with
            // case counting.
            return GetAllUsers().Select(u => new LicenseAssignmentEntity
            {
                UserId = u.ID,
                Name = u.UserSecurity.Name,
                Serial = serial,
                IsMember = u.UserSecurity.GetSerials().Any(s => s.Serial == serial)
            }).ToArray();
        }

        public static SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, SecuritySubDataSource.SaveUserInfoCustomData customData, Guid[] userGroupInfos, SaveUserElement saveElement)
        {
            var result = Security.SaveUser(user, editMode, password, customData, userGroupInfos, saveElement);
            // Clearing the cache lets the next GetAllUsers show the saved user.
            ResetCache();
            return result;
        }

        public static bool DeleteUser(UserEntity user)
        {
            var deleted = Security.DeleteUser(user);
            ResetCache();
            return deleted;
        }
    }
}
