/*
 * Pairs a permission right with a resolution mode and a list of user and role names. The
 * parameterless constructor gives an empty list, Inherited mode and no right. The other
 * constructor stores the array it is given as is, including null.
 */
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;

namespace Daldevel.Server.Entities
{
	public class SecurityPermissionEntity
	{
		public SecurityRoleOverride ResolutionMode { get; set; }

		public SecurityRoleRight Permission { get; set; }

		public string[] AllowedUsersAndRoles;

		public SecurityPermissionEntity()
		{
			AllowedUsersAndRoles = new string[] { };
			ResolutionMode = SecurityRoleOverride.Inherited;
			Permission = SecurityRoleRight.None;
		}

		public SecurityPermissionEntity(
			string[] allowedUsersAndRoles,
			SecurityRoleOverride resolutionMode,
			SecurityRoleRight permission)
		{
			AllowedUsersAndRoles = allowedUsersAndRoles;
			ResolutionMode = resolutionMode;
			Permission = permission;
		}
	}
}
