/*
 * Holds one user's account settings: permission flags, the four HasAccess switches, name and
 * contact text, security values, and role and group lists. These are converted to and from XML
 * through SerializationManager. The constructor sets every property to the value named in its
 * DefaultValue attribute and gives the three arrays empty instances. The ShouldSerialize methods
 * keep empty arrays out of the saved XML.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager
{
    public class UserMetaData
    {
        public UserMetaData()
        {
            //Initialize default value here because some method like SerializationManager have to compare current properties default value with the one set in the Attribute "DefaultValue"
            CanAdd = true;
            CanDelete = true;
            CanEdit = true;
            CustomSecurity = String.Empty;
            Description = String.Empty;
            Email = String.Empty;
            FullName = String.Empty;
            IsAdministrator = false;
            IsEnabled = true;
            IsTemplate = false;
            Name = String.Empty;
            ServerUserType = ServerUserType.SqlServer;
            SecurityKey = String.Empty;
            UserType = String.Empty;
            FirsName = String.Empty;
            LastName = String.Empty;

            // The arrays carry no DefaultValue attribute and start as empty arrays rather than
            // null, so a new instance can be enumerated without a null check. The setters still
            // accept null.
            Roles = new string[0];
            Groups = new string[0];
            GroupInfos = new Guid[0];

            HasAccessRDM = true;
            HasAccessPVM = true;
            HasAccessWeb = true;
            HasAccessWebLogin = true;
        }

        #region Properties

        [DefaultValue(true)]
        public bool CanAdd { get; set; }

        [DefaultValue(true)]
        public bool CanDelete { get; set; }

        [DefaultValue(true)]
        public bool CanEdit { get; set; }

        [DefaultValue("")]
        public string CustomSecurity { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue("")]
        public string Email { get; set; }

        [DefaultValue("")]
        public string FirsName { get; set; }

        [DefaultValue("")]
        public string FullName { get; set; }

        public Guid[] GroupInfos { get; set; }

        public string[] Groups { get; set; }

        [DefaultValue(true)]
        public bool HasAccessPVM { get; set; }

        [DefaultValue(true)]
        public bool HasAccessRDM { get; set; }

        [DefaultValue(true)]
        public bool HasAccessWeb { get; set; }

        [DefaultValue(true)]
        public bool HasAccessWebLogin { get; set; }

        [DefaultValue(false)]
        public bool IsAdministrator { get; set; }

        [DefaultValue(true)]
        public bool IsEnabled { get; set; }

        [DefaultValue(false)]
        public bool IsTemplate { get; set; }

        [DefaultValue("")]
        public string LastName { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public string[] Roles { get; set; }

        [DefaultValue("")]
        public string SecurityKey { get; set; }

        /// <summary>
        /// The property shares its name with its enum type. In the constructor,
        /// ServerUserType.SqlServer still binds to the enum member because C# lets such a name
        /// resolve to the type for member lookup.
        /// </summary>
        [DefaultValue(ServerUserType.SqlServer)]
        public ServerUserType ServerUserType { get; set; }

        [DefaultValue("")]
        public string UserType { get; set; }

        #endregion

        #region Method

        /// <summary>
        /// Static counterpart of ToXml; use the pair to round-trip an instance through a string.
        /// </summary>
        public static UserMetaData FromXml(string xml)
        {
            return SerializationManager.LoadObjectFromString<UserMetaData>(xml, true);
        }

        /// <summary>
        /// Follows the ShouldSerialize naming convention, so a serializer that honors it writes
        /// GroupInfos only when IsNullOrEmpty is false. An instance with no group infos therefore
        /// saves no GroupInfos element at all. Groups and Roles below follow the same rule.
        /// </summary>
        public bool ShouldSerializeGroupInfos()
        {
            return !this.GroupInfos.IsNullOrEmpty();
        }

        public bool ShouldSerializeGroups()
        {
            return !this.Groups.IsNullOrEmpty();
        }

        public bool ShouldSerializeRoles()
        {
            return !this.Roles.IsNullOrEmpty();
        }

        public string ToXml()
        {
            return SerializationManager.SaveObjectToString(this);
        }

        #endregion
    }
}
