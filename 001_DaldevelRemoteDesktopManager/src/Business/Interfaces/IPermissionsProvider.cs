namespace Daldevel.RemoteDesktopManager.Business.Interfaces
{
    /// <summary>
    /// Holds a data source's permissions (which roles may do what), for the permission editor to
    /// read and change before they are saved.
    /// </summary>
    public interface IPermissionsProvider
    {
        DataSourcePermission[] Permissions { get; set; }

        PermissionDataSourceSecurityRoleInfo GetPermissions(SecurityRoleDataSourceRight right);
    }
}
