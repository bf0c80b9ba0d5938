/*
 * User management contract that lists, saves, deletes and looks up users, and checks for duplicate
 * names against a security manager.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.Collections.Generic;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface IUserService : IService
	{
		DataTable CreateUserInfoDataTable();
		bool DeleteUser(UserEntity user);
		/// <summary>
		/// useCache defaults to true, so callers that want the uncached path must pass false
		/// explicitly.
		/// </summary>
		UserEntity[] GetAllUsers(bool useCache = true);
		string GetUserNameByUserInfoID(Guid userInfoID);
		List<KeyValuePair<string, Guid>> GetUserNamesForComboBox();
		/// <summary>
		/// SaveUser receives the edit flag, password, custom data, group Guids and save element
		/// together, and returns a SaveDataRowResult.
		/// </summary>
		SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, SecuritySubDataSource.SaveUserInfoCustomData customData, Guid[] userGroupInfos, SaveUserElement saveElement);
		/// <summary>
		/// The duplicate check takes the candidate name and an existing ID as strings, along with
		/// the security manager.
		/// </summary>
		bool UserInfoDuplicateExists(string name, string existingID, ISecurityManager manager);
	}
}
