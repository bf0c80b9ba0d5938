using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// What the online service tells of a role: its rights, the applications it may use and its
    /// custom security. The user, account and profile entities are filled from it.
    /// </summary>
    [Serializable]
    public class RDMORoleInfo
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsAdministrator { get; set; }

        public bool IsEnabled { get; set; }

        public bool CanAdd { get; set; }

        public bool CanEdit { get; set; }

        public bool CanDelete { get; set; }

        public string CustomSecurity { get; set; }

        public bool HasAccessRDM { get; set; }

        public bool HasAccessPVM { get; set; }

        public bool HasAccessWeb { get; set; }

        public bool HasAccessWebLogin { get; set; }

        public CustomSecurity CustomSecurityValue { get; set; }

        public Guid[] GroupInfos { get; set; }

        public bool IsChangePasswordAllowed { get; set; }
    }

    /// <summary>
    /// What the online service tells of a user: the role information plus the account details.
    /// </summary>
    [Serializable]
    public class RDMOUserInfo : RDMORoleInfo
    {
        public string Email { get; set; }

        public string FullName { get; set; }

        public bool IsOwner { get; set; }

        public string ConnectionOverrides { get; set; }

        public ServerUserType UserType { get; set; }

        public string[] Roles { get; set; }

        public bool IsGroupLoaded { get; set; }

        public Guid[] RoleGroupInfos { get; set; }
    }
}
