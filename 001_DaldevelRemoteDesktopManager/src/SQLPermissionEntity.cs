namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Groups a user's granted permissions and role memberships. Both arrays may be null when
	/// unset.
	/// </summary>
	public class SQLPermissionEntity
	{
		/// <summary>
		/// Returns all the Grants entries found
		/// </summary>
		public SQLPermissionGrantEntity[] Grants
		{
			get;
			set;
		}

		/// <summary>
		/// Returns all the Roles entries found
		/// </summary>
		public SQLPermissionRoleEntity[] Roles
		{
			get;
			set;
		}
	}
}
