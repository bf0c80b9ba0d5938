/*
 * Pairs a role with a resolution mode and the user accounts it grants. It also offers clone
 * helpers that retag those accounts with a source. Every helper starts from Clone and builds new
 * account objects, so the original's accounts are never changed.
 */
using Daldevel.Server.ApiWrapper.Models.Pam.Dto.Permission;
using System;
using System.Linq;
using System.Collections.Generic;
using Daldevel.Server.Managers.Pam.Enums;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto.Permission
{
    public class PamUserPermission
    {
        public PamUserPermission()
        { }

        /// <summary>
        /// UserAccounts is copied as a lazy Select, so each enumeration of the copy clones the
        /// source accounts again; null stays null.
        /// </summary>
        public PamUserPermission(PamUserPermission pamUserPermission)
        {
            this.RoleID = pamUserPermission.RoleID;
            this.ResolutionsMode = pamUserPermission.ResolutionsMode;
            this.UserAccounts = pamUserPermission.UserAccounts?.Select(u => u.Clone());
        }

        public Guid RoleID { get; set; }
        public PermissionResolutionMode ResolutionsMode { get; set; }
        public IEnumerable<PamPermissionUserAccount> UserAccounts { get; set; }




        /// <summary>
        /// Clones the <see cref="PamUserPermission"/>'s properties, adding the <paramref name="accounts"/> with the given <paramref name="source"/>.
        /// </summary>
        /// <returns>
        /// Resulting <see cref="PamUserPermission"/>.
        /// </returns>
        public PamUserPermission CloneWithResolvedUserAccounts(IEnumerable<PamPermissionUserAccount> accounts, string source, PermissionResolutionMode? resolutionMode = null)
        {
            var result = this.Clone();
            // A null resolutionMode keeps the current mode; passing Override for a Global
            // permission gives Override.
            result.ResolutionsMode = resolutionMode ?? result.ResolutionsMode;
            // Throws when UserAccounts is null. Union compares these accounts by reference, so
            // every re-tagged account from accounts is appended, each carrying the given source.
            result.UserAccounts = result.UserAccounts.Union(accounts.Select(a => a.CloneWithSource(source)));
            return result;
        }

        public PamUserPermission CloneAndChangeSource(string source, PermissionResolutionMode? resolutionMode = null)
        {
            var result = this.Clone();
            result.ResolutionsMode = resolutionMode ?? result.ResolutionsMode;
            // Replaces every existing account with a copy that carries the new source; nothing is
            // evaluated until the result is enumerated.
            result.UserAccounts = result.UserAccounts.Select(a => a.CloneWithSource(source));

            return result;
        }

        public PamUserPermission Clone() => new PamUserPermission(this);

    }
}
