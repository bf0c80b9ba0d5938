using Daldevel.Utils;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Serialized under the element name TokenInfoEntity, so renaming this class does not change
    /// the XML.
    /// </summary>
    [XmlRoot(ElementName = "TokenInfoEntity")]
    public class RDMOTokenInfoEntity
    {
        /// <summary>
        /// Arrays start empty rather than null, and the ShouldSerialize methods below omit them
        /// while empty.
        /// </summary>
        public RDMOTokenInfoEntity ()
        {
            ClientApplication = string.Empty;
            ClientPlatform = string.Empty;
            ClientVersion = string.Empty;
            IsPartial = false;
            PublicIPAddress = string.Empty;
            RepositoryID = null;
            SafeSessionKey = string.Empty;
            TokenID = Guid.Empty;
            UserID = string.Empty;
            UserName = string.Empty;
            UserRoles = new string[] { };
            UserRepositories = new Guid[] { };
            ChangePasswordID = Guid.Empty;
        }

        /// <summary>
        /// Gets the id of the password request
        /// </summary>
        public Guid ChangePasswordID { get; set; }

        /// <summary>
        /// Gets or sets the client application
        /// </summary>
        [DefaultValue("")]
        public string ClientApplication { get; set; }

        /// <summary>
        /// Gets or sets the client platform
        /// </summary>
        [DefaultValue("")]
        public string ClientPlatform { get; set; }

        /// <summary>
        /// Gets or sets the client version
        /// </summary>
        [DefaultValue("")]
        public string ClientVersion { get; set; }

        /// <summary>
        /// Gets or sets if the session is partial or not
        /// </summary>
        [DefaultValue(false)]
        public bool IsPartial { get; set; }
        
        /// <summary>
        /// Gets or sets the local machine name
        /// </summary>
        [DefaultValue("")]
        public string LocalMachineName { get; set; }
        
        /// <summary>
        /// Gets or sets the local user name
        /// </summary>
        [DefaultValue("")]
        public string LocalUserName { get; set; }

        /// <summary>
        /// Gets or sets the login name
        /// </summary>
        [DefaultValue("")]
        public string LoginName { get; set; }

        /// <summary>
        /// Omitted from XML when null or empty.
        /// </summary>
        public string[] ProfilerLogs { get; set; }

        /// <summary>
        /// Gets or sets the public IP
        /// </summary>
        [DefaultValue("")]
        public string PublicIPAddress { get; set; }
        /// <summary>
        /// Omitted from XML when null.
        /// </summary>
        public Guid? RepositoryID { get; set; }

        /// <summary>
        /// Gets or sets the safe session key
        /// </summary>
        [DefaultValue("")]
        public string SafeSessionKey { get; set; }

        /// <summary>
        /// Gets or sets the token identifier
        /// </summary>
        public Guid TokenID { get; set; }
        /// <summary>
        /// Has no serialization guard, so it is written whenever set.
        /// </summary>
        public UserEntity UserEntity { get; set; }

        [DefaultValue("")]
        public string UserID { get; set; }

        public UserInfoEntity UserInfoEntity { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }
        public Guid[] UserRepositories { get; set; }
        public string[] UserRoles { get; set; }


        //Serialization XML

        public bool ShouldSerializeProfilerLogs()
        {
            // Serialization hooks: each member is left out while null, empty or Guid.Empty.
            return !ArrayUtils.IsNullOrEmpty(ProfilerLogs);
        }

        public bool ShouldSerializeRepositoryID()
        {
            return RepositoryID != null;
        }

        public bool ShouldSerializeTokenID()
        {
            return TokenID != Guid.Empty;
        }

        public bool ShouldSerializeUserRepositories()
        {
            return !ArrayUtils.IsNullOrEmpty(UserRepositories);
        }

        public bool ShouldSerializeUserRoles()
        {
            return !ArrayUtils.IsNullOrEmpty(UserRoles);
        }
    }
}
