/*
 * Editable views of permissions for data sources and connections, plus a row type that lists a
 * connection's permissions. The two role-info classes copy Right, Roles and Override from a
 * permission object, and ToPermission writes them back. Their Roles getter hides the stored roles
 * unless Override is Custom. PermissionsEntry computes its permission text on each read by passing
 * its connection to BusinessManager.SecurityService.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PermissionDataSourceSecurityRoleInfo
	{
		private string[] roles;
		private SecurityRoleOverride dsOverride;
		private SecurityRoleDataSourceRight right;

		public PermissionDataSourceSecurityRoleInfo(DataSourcePermission permission)
		{
			this.FromPermission(permission);
		}

		public PermissionDataSourceSecurityRoleInfo(SecurityRoleDataSourceRight right)
		{
			Right = right;
		}

		public SecurityRoleOverride Override
		{
			get
			{
				return this.dsOverride;
			}
			set
			{
				this.dsOverride = value;
			}
		}

		public SecurityRoleDataSourceRight Right
		{
			get
			{
				return this.right;
			}

			private set
			{
				this.right = value;
			}
		}

		public string[] Roles
		{
			get
			{
				// The stored array is kept whatever the override is, but it is returned only for
				// Custom. Any other override returns a new empty array on each read.
				if(Override == SecurityRoleOverride.Custom)
				{
					return this.roles;
				}
				else
				{
					return new string[0];
				}
			}
			set
			{
				this.roles = value;
			}
		}

		public PermissionDataSourceSecurityRoleInfo Clone()
		{
			// Roles is read through its getter. A non-Custom clone therefore gets an empty array,
			// and a Custom clone shares the same array reference.
			return new PermissionDataSourceSecurityRoleInfo(Right) { Override = Override, Roles = Roles };
		}

		public void FromPermission(DataSourcePermission permission)
		{
			// A null permission leaves every field unchanged. Called from the constructor, this
			// means the defaults stay.
			if (permission == null)
				return;

			this.Right = permission.Right;
			this.Roles = permission.Roles;
			this.Override = permission.Override;
		}

		public DataSourcePermission ToPermission()
		{
			// Roles passes through the getter here too, so a non-Custom info writes an empty role
			// list into the new permission.
			return new DataSourcePermission() { Right = this.Right, Roles = this.Roles, Override = this.Override };
		}
	}

	public class PermissionSecurityRoleInfo
	{
		private string[] roles;
		private SecurityRoleOverride dsOverride;
		private SecurityRoleRight right;

		public PermissionSecurityRoleInfo(ConnectionPermission permission)
		{
			this.FromPermission(permission);
		}

		public PermissionSecurityRoleInfo(SecurityRoleRight right)
		{
			this.Right = right;
		}

		public SecurityRoleOverride Override
		{
			get
			{
				return this.dsOverride;
			}
			set
			{
				this.dsOverride = value;
			}
		}

		public SecurityRoleRight Right
		{
			get
			{
				return this.right;
			}

			private set
			{
				this.right = value;
			}
		}

		public string[] Roles
		{
			get
			{
				if (Override == SecurityRoleOverride.Custom)
				{
					return this.roles;
				}
				else
				{
					return new string[0];
				}
			}
			set
			{
				this.roles = value;
			}
		}

		/// <summary>
		/// Works like the data-source Clone: a non-Custom clone gets empty roles, and a Custom
		/// clone shares the array.
		/// </summary>
		public PermissionSecurityRoleInfo Clone()
		{
			return new PermissionSecurityRoleInfo(this.Right) { Override = this.Override, Roles = this.Roles };
		}

		public void FromPermission(ConnectionPermission permission)
		{
			if (permission == null)
				return;

			this.Right = permission.Right;
			this.Roles = permission.Roles;
			this.Override = permission.Override;
		}

		public ConnectionPermission ToPermission()
		{
			// Writes an empty role array unless Override is Custom.
			return new ConnectionPermission() { Right = this.Right, Roles = this.Roles, Override = this.Override };
		}
	}

	public class PermissionsEntry
	{
		private Connection connection;

		public PermissionsEntry(Connection connection)
		{
			Connection = connection;
		}

		public Connection Connection
		{
			get
			{
				return this.connection;
			}

			private set
			{
				this.connection = value;
			}
		}

		/// <summary>
		/// Computed on every read. The connection is passed to the security service even when it is
		/// null.
		/// </summary>
		public string Delete
		{
			get
			{
				return BusinessManager.SecurityService.GetDeletePermissions(this.Connection);
			}
		}

		public string Edit
		{
			get
			{
				return BusinessManager.SecurityService.GetEditPermissions(this.Connection);
			}
		}

		public string Group
		{
			get
			{
				if (Connection == null)
					return null;

				return Connection.Group;
			}
		}

		public string Name
		{
			get
			{
				if (Connection == null)
					return null;

				// Only one parent level is prefixed. For example, parent "Servers" and child
				// "Web01" give "Servers\Web01".
				if (Connection.Parent != null)
					return Connection.Parent.NameFormatted + "\\" + Connection.NameFormatted;

				return Connection.NameFormatted;
			}
		}

		public string View
		{
			get
			{
				return BusinessManager.SecurityService.GetViewPermissions(this.Connection);
			}
		}

		/// <summary>
		/// Replacing the connection changes what every computed property returns on its next read.
		/// </summary>
		public void Update(Connection connection)
		{
			Connection = connection;
		}
	}
}
