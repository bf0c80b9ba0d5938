/*
 * Lists, names, saves and deletes users by forwarding to the static UserManager. Two members,
 * CreateUserInfoDataTable and UserInfoDuplicateExists, answer with their type's default instead.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System.Collections.Generic;
using System.Data;
using System;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Pass-through to UserManager, registered at start as IUserService.
    /// </summary>
    public class UserService : IUserService
    {
        public string ServiceName => "UserService";

        public DataTable CreateUserInfoDataTable() => default;

        public bool DeleteUser(UserEntity user) => UserManager.DeleteUser(user);

        public UserEntity[] GetAllUsers(bool useCache = true) => UserManager.GetAllUsers(useCache);

        /// <summary>
        /// This is the one member whose manager call has a different name: it maps to
        /// UserManager.GetUserName.
        /// </summary>
        public string GetUserNameByUserInfoID(Guid userInfoID) => UserManager.GetUserName(userInfoID);

        /// <summary>
        /// ToList copies the manager's pairs into a new list on every call, so a caller may add to
        /// or remove from it without touching the manager's sequence. Each pair holds a string key
        /// and a Guid value.
        /// </summary>
        public List<KeyValuePair<string, Guid>> GetUserNamesForComboBox() => UserManager.GetUserNamesForComboBox().ToList();

        public SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, SecuritySubDataSource.SaveUserInfoCustomData customData, Guid[] userGroupInfos, SaveUserElement saveElement) => UserManager.SaveUser(user, editMode, password, customData, userGroupInfos, saveElement);

        public bool UserInfoDuplicateExists(string name, string existingID, ISecurityManager manager) => default;
    }
}
