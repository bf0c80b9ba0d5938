/*
 * Request body pairing the roles to save with a SaveRoleElement value.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper.Models
{
	public class RoleSaveModel
	{
		public RoleEntity[] Roles { get; set; }
		public SaveRoleElement SavedElement { get; set; }
	}
}
