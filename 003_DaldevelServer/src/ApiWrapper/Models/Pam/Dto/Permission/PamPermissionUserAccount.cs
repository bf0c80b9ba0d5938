/*
 * Grants one user account a permission, with an optional time window and a Source tag. There are
 * two ways to copy it: Clone keeps the Source, while CloneWithSource keeps everything else and
 * sets a new one.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto.Permission
{
    public class PamPermissionUserAccount
    {
        public PamPermissionUserAccount()
        {

        }
        public PamPermissionUserAccount(PamPermissionUserAccount pamPermissionUserAccount)
        {
            this.UserAccountID = pamPermissionUserAccount.UserAccountID;
            this.BeginDateTime = pamPermissionUserAccount.BeginDateTime;
            this.EndDateTime = pamPermissionUserAccount.EndDateTime;
            this.Source = pamPermissionUserAccount.Source;
        }
        public Guid UserAccountID { get; set; }
        public DateTime? BeginDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public string Source { get; set; }

        /// <summary>
        /// Builds a fresh object rather than editing this one, so the source instance keeps its
        /// original Source.
        /// </summary>
        public PamPermissionUserAccount CloneWithSource(string source)
        {
            return new PamPermissionUserAccount
            {
                BeginDateTime = this.BeginDateTime,
                EndDateTime = this.EndDateTime,
                Source = source,
                UserAccountID = this.UserAccountID
            };
        }

        internal PamPermissionUserAccount Clone() => new PamPermissionUserAccount(this);
    }
}
