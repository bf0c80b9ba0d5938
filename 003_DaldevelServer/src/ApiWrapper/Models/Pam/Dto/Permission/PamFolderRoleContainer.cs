using Daldevel.Server.Managers.Pam.Enums;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto.Permission
{
    /// <summary>
    /// Class that can contain an array of <see cref="PamFolderRoleConfiguration"/>, an array or <see cref="PamFolderRole"/> or both. 
    /// <inheritdoc cref="ToPamFolderPermissions"/> takes care of ensuring that configurations and permissions are compatibles. 
    /// </summary>
    public class PamFolderRoleContainer
    {

        /// <summary>
        /// List of all <see cref="PamFolderRoleConfiguration"/> 
        /// </summary>
        public PamFolderRoleConfiguration[] Configurations { get; set; }

        /// <summary>
        /// List of all <see cref="PamFolderRole"/> 
        /// </summary>
        public PamFolderRole[] Permissions { get; set; }

        /// <summary>
        /// Takes care of its configurations and permissions are compatible. 
        /// Can also be used in order to update (in general and/or with overriden tags exceptions) all roles permissions,by using Empty <see cref="PamFolderRoleConfiguration"/>
        /// <br />
        /// If there are no <see cref="Configurations"/> but there are permissions, for each role's permissions, a generic <see cref="PamFolderRoleConfiguration"/> will be made
        /// <br />
        /// If there are configurations, but they are empty, the folder's <see cref="Configurations"/> will be updated in general, surcharged with the associated <see cref="Permissions"/> using <see cref="PamFolderRole.RoleID"/> to match them. 
        /// <br />
        /// If there are <see cref="Configurations"/> set, the <see cref="PamFolderRoleConfiguration"/>'s <see cref="PamFolderRoleConfiguration.Tag"/> will determine if there are any tags overriden exceptions.
        /// </summary>
        /// <returns>
        /// <see cref="IEnumerable{PamUserPermission}"/> of compatible configurations / permissions.
        /// </returns>
        public IEnumerable<PamUserPermission> ToPamFolderPermissions()
        {
            // used when you only want to customize roles
            if (!Configurations.Any() && Permissions.Any())
            {
                // Creates a configuration from all distinctly assigned roles. 
                return Permissions.Select(p => p.RoleID)
                .Distinct().Select(roleId => new PamFolderRoleConfiguration { RoleID = roleId.Value, ResolutionMode = PermissionResolutionMode.Global })
                .Select(configuration => configuration.ToPamFolderPermission(Permissions));
            }

            // Simply create the permissions from the configuration's tags exceptions, to add to the general ones. 
            return Configurations.Select(configuration => configuration.ToPamFolderPermission(Permissions));
        }
    }

    /// <summary>
    /// Extension helpers that turn folder role entries into permission user accounts.
    /// </summary>
    public static class PamFolderRoleContainerExtensions
    {
        /// <summary>
        /// Reads UserAccountID.Value, so a role entry with no user account ID throws
        /// InvalidOperationException; Begin and End dates are carried over as they are, nulls
        /// included.
        /// </summary>
        public static PamPermissionUserAccount ToPamPermissionUserAccount(this PamFolderRole pamFolderRole)
        {
            // Source is left null here; the resolution methods set it later through
            // CloneWithSource or CloneAndChangeSource.
            return new PamPermissionUserAccount { UserAccountID = pamFolderRole.UserAccountID.Value, BeginDateTime = pamFolderRole.BeginDateTime, EndDateTime = pamFolderRole.EndDateTime };
        }
    }
}
