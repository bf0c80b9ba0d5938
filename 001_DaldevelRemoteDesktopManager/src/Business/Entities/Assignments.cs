using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// One user in the list of a role's members: whether the user holds the role (IsMember), as
    /// the role editor shows and changes it.
    /// </summary>
    public class RoleAssignment
    {
        public Guid UserId { get; set; }

        public string Name { get; set; }

        public string FullName { get; set; }

        public string Email { get; set; }

        public string GravatarEmail { get; set; }

        public bool IsAdministrator { get; set; }

        /// <summary>The user record stands for a role itself.</summary>
        public bool IsRole { get; set; }

        public bool IsMember { get; set; }
    }

    /// <summary>
    /// One user in the list of a security group: the rights the user has on the group's entries.
    /// </summary>
    public class SecurityGroupAssignment
    {
        public Guid UserId { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public string GravatarEmail { get; set; }

        public bool IsAdministrator { get; set; }

        public bool IsRole { get; set; }

        public bool View { get; set; }

        public bool Add { get; set; }

        public bool Edit { get; set; }

        public bool Delete { get; set; }
    }

    /// <summary>
    /// One user in the list of a license: whether the license serial is assigned to the user.
    /// UserId is the id of the user's security record.
    /// </summary>
    public class LicenseAssignmentEntity
    {
        public Guid UserId { get; set; }

        public string Name { get; set; }

        public string Serial { get; set; }

        public bool IsMember { get; set; }
    }
}
