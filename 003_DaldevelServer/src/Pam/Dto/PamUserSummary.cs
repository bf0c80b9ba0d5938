/*
 * Reduces a user entity to its ID, username and full name.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using System;

namespace Daldevel.Server.Pam.Dto
{
    public class PamUserSummary
    {
        public PamUserSummary() { }
        /// <summary>
        /// ID and Username come from UserSecurity, and FullName comes from UserAccount. If either
        /// of those is null on userEntity, the read throws NullReferenceException.
        /// </summary>
        public PamUserSummary(UserEntity userEntity)
        {
            ID = userEntity.UserSecurity.ID;
            FullName = userEntity.UserAccount.FullName;
            Username = userEntity.UserSecurity.Name;
        }

        public Guid ID { get; set; }
        public string Username { get; set; }
        public string FullName { get; set; }
    }
}
