/*
 * Represents a role as a UserEntity whose UserSecurity.UserType is set to 1 by both constructors
 * and by Create, with an empty repository list saved when created. GetMetaData and ToString reuse
 * the user data, reporting the role with the type label "Role", the account's full name as
 * description and the security name as display text.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using Daldevel.RemoteDesktopManager.Presenters.Accessibilities;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Newtonsoft.Json;

    [AngularModelGenerator(Excludes = new int[] { 5 })]
    public class RoleEntity : UserEntity
    {
        public RoleEntity(UserAccountEntity userAccount, UserSecurityEntity userSecurity, UserProfileEntity userProfile)
            : base(userAccount, userSecurity, userProfile)
        {
            this.UserSecurity.UserType = 1;
        }

        // UserSecurity must already exist after the base constructor runs, because it is
        // dereferenced here.
        public RoleEntity()
        {
            this.UserSecurity.UserType = 1;
        }
        
        public bool IsFromActiveDirectory { get; set; }

        /// <summary>
        /// The vaults the role gives access to.
        /// </summary>
        public System.Guid[] RepositoriesId { get; set; } = new System.Guid[0];

        // Create<RoleEntity>(1) builds the instance. SaveRepositories is then given an empty
        // array, so a new role starts with no repositories on its security record.
        public static RoleEntity Create()
        {
            var role = Create<RoleEntity>(1);
            role.UserSecurity.SaveRepositories(new Repository[] { });
            return role;
        }

        // Starts from the base metadata and replaces only Description and UserType.
        public override UserMetaData GetMetaData()
        {
            var metaData = base.GetMetaData();
            metaData.Description = this.UserAccount.FullName;
            metaData.UserType = "Role";
            return metaData;
        }

        public override string ToString()
        {
            return this.UserSecurity.Name;
        }
    }
}
