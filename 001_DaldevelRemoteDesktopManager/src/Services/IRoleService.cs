/*
 * Lists, saves and deletes roles. SaveRole also takes user group info IDs, and GetRoleNames maps
 * role ID strings to names.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface IRoleService : IService
    {
		bool DeleteRole(RoleEntity role);
		string[] GetAllRoleNames();
		RoleEntity[] GetAllRoles();
		string[] GetRoleNames(string[] roleIDs);
		SaveDataRowResult SaveRole(RoleEntity role, Guid[] userGroupInfos);
	}
}
