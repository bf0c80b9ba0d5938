/*
 * Pairs a username with a role name, both as plain settable text.
 */
namespace Daldevel.RemoteDesktopManager
{
	public class SQLPermissionRoleEntity
	{
		public string Role
		{
			get;
			set;
		}

		public string Username
		{
			get;
			set;
		}
	}
}
