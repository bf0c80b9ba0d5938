using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.SystemAPI;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Excludes = new int[] { 5 })]
    public class UserEntity : ICloneable, ISelectRow
    {
        #region Members

        private UIMembers ui;

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the UserEntity class
        /// </summary>
        public UserEntity(UserAccountEntity userAccount, UserSecurityEntity userSecurity, UserProfileEntity userProfile)
        {
            // The account is required: both fallbacks below read its ID, so a null account throws
            // here.
            UserAccount = userAccount;

            // A missing security or profile record is replaced by an empty one keyed to the
            // account, so the three parts always share one user ID.
            UserSecurity = userSecurity ?? new UserSecurityEntity { ID = userAccount.ID };
            UserProfile = userProfile ?? (userProfile = new UserProfileEntity { UserID = userAccount.ID });

            // A security record created here starts with user type 0; a passed record keeps its
            // own type.
            if (userSecurity == null)
                UserSecurity.UserType = 0;
        }

        public UserEntity()
        {
            // All three parts are created first so the IDs below can be linked; the security ID
            // and profile UserID equal the account ID, while the profile gets its own ID.
            UserAccount = new UserAccountEntity();
            UserSecurity = new UserSecurityEntity();
            UserProfile = new UserProfileEntity();

            UserAccount.ID = Guid.NewGuid();
            UserSecurity.ID = UserAccount.ID;
            UserProfile.UserID = UserAccount.ID;
            UserProfile.ID = Guid.NewGuid();
        }

        #endregion


        #region Properties

        /// <summary>
        /// Gets all the groups of the user, including the role groups
        /// </summary>
        [XmlIgnore]
        public string[] AllGroups { get { return ArrayUtils.Concat(Groups, RoleGroups).Distinct().ToArray(); } }

        public string Display { get { return UserSecurity.Name; } }


        /// <summary>
        /// Gets and sets the groups of the user
        /// </summary>
        public string[] Groups { get; set; }

        /// <summary>
        /// Gets the key of the user
        /// </summary>
        public Guid Key { get { return UserSecurity.ID; } }

        /// <summary>
        /// The user's id, which the account, security and profile records share.
        /// </summary>
        [XmlIgnore]
        public Guid ID { get { return UserSecurity.ID; } }

        /// <summary>
        /// Gets and sets the roles groups of the user
        /// </summary>
        public string[] RoleGroups { get; set; }

        /// <summary>
        /// Gets and sets the roles of the user
        /// </summary>
        public string[] Roles { get; set; }

        /// <summary>
        /// The roles as one text, null when the user has none set.
        /// </summary>
        [XmlIgnore]
        public string RolesString => Roles == null ? null : string.Join(";", Roles);
        /// <summary>
        /// Whether the user's secret policy comes from the data source or is the user's own.
        /// </summary>
        public SecretServerFrequencyPolicyLevel SecretPolicyEffective { get; set; }

        public bool SendEmailInvite { get; set; }

        /// <summary>
        /// Gets the UI members
        /// </summary>
        public UIMembers UI
        {
            // Created on first access, so this never returns null.
            get
            {
                if (ui == null)
                    ui = new UIMembers();

                return ui;
            }
        }

        /// <summary>
        /// Gets and sets the account of the user
        /// </summary>
        [EmptyObjectDefaultValue]
        public UserAccountEntity UserAccount { get; set; }

        /// <summary>
        /// Gets and sets the profile of the user
        /// </summary>
        [EmptyObjectDefaultValue]
        public UserProfileEntity UserProfile { get; set; }

        /// <summary>
        /// Gets and sets the security of the user
        /// </summary>
        [EmptyObjectDefaultValue]
        public UserSecurityEntity UserSecurity { get; set; }

        #endregion


        // Creates an enabled user of type 0; subclasses pass their own type through the generic
        // overload.
        public static UserEntity Create()
        {
            return Create<UserEntity>(0);
        }


        /// <summary>
        /// Assigns the repository of the user object
        /// </summary>
        public void AssignRepository(UserEntity user)
        {
            // Copies this user's repositories onto the target user, overwriting what the target
            // had.
            user.UserSecurity.SaveRepositories(UserSecurity.GetRepositories());
        }

        /// <summary>
        /// Assigns the security group of the user object
        /// </summary>
        public void AssignSecurityGroup(UserEntity user)
        {
            // The target's own custom security is loaded first so only the three deny flags change
            // and its other custom settings survive the rewrite to XML.
            CustomSecurity actualCustomSecurity = user.UserSecurity.GetCustomSecurityObject();
            CustomSecurity customSecurity = UserSecurity.GetCustomSecurityObject();

            user.Groups = Groups;
            actualCustomSecurity.DenyAdd = customSecurity.DenyAdd;
            actualCustomSecurity.DenyEdit = customSecurity.DenyEdit;
            actualCustomSecurity.DenyDelete = customSecurity.DenyDelete;
            user.UserSecurity.CustomSecurity = actualCustomSecurity.ToXml();
        }

        /// <summary>
        /// Assigns the userinfo of the user object
        /// </summary>
        public void AssignUserInfo(UserEntity user)
        {
            // Type 1 users keep their name in the account's full name; other types keep first and
            // last name in the profile.
            if (user.UserSecurity.UserType == 1)
            {
                user.UserAccount.FullName = UserAccount.FullName;
            }
            else
            {
                user.UserProfile.FirstName = UserProfile.FirstName;
                user.UserProfile.LastName = UserProfile.LastName;
            }

            user.UserSecurity.Name = UserSecurity.Name;
            user.UserSecurity.IsAdministrator = UserSecurity.IsAdministrator;
            user.UserSecurity.IsEnabled = UserSecurity.IsEnabled;
            user.UserSecurity.CanAdd = UserSecurity.CanAdd;
            user.UserSecurity.CanDelete = UserSecurity.CanDelete;
            user.UserSecurity.CanEdit = UserSecurity.CanEdit;
            user.UserSecurity.ServerUserType = UserSecurity.ServerUserType;
            user.UserSecurity.LoginEmail = UserSecurity.LoginEmail;

            // Access
            user.UserSecurity.HasAccessRDM = UserSecurity.HasAccessRDM;
            user.UserSecurity.HasAccessPVM = UserSecurity.HasAccessPVM;
            user.UserSecurity.HasAccessWeb = UserSecurity.HasAccessWeb;
            user.UserSecurity.HasAccessWebLogin = UserSecurity.HasAccessWebLogin;

            user.UserSecurity.UserLicenceType = UserSecurity.UserLicenceType;

            // CustomSecurity
            CustomSecurity actualCustomSecurity = user.UserSecurity.GetCustomSecurityObject();
            CustomSecurity customSecurity = UserSecurity.GetCustomSecurityObject();

            actualCustomSecurity.CanExport = customSecurity.CanExport;
            actualCustomSecurity.CanImport = customSecurity.CanImport;
            actualCustomSecurity.CanViewGlobalLogs = customSecurity.CanViewGlobalLogs;
            actualCustomSecurity.CanViewDetails = customSecurity.CanViewDetails;
            actualCustomSecurity.CanViewInformations = customSecurity.CanViewInformations;
            actualCustomSecurity.OfflineMode = customSecurity.OfflineMode;
            actualCustomSecurity.AllowDragAndDrop = customSecurity.AllowDragAndDrop;
            actualCustomSecurity.AllowRevealPassword = customSecurity.AllowRevealPassword;
            actualCustomSecurity.IntegratedSecurity = customSecurity.IntegratedSecurity;
            actualCustomSecurity.DenyAddInRoot = customSecurity.DenyAddInRoot;
            actualCustomSecurity.CanMove = customSecurity.CanMove;

            // The edited object must be written back as XML, since the record holds the custom
            // security only in serialized form.
            user.UserSecurity.CustomSecurity = actualCustomSecurity.ToXml();

            // UserProfile
            user.UserProfile.FirstName = UserProfile.FirstName;
            user.UserProfile.LastName = UserProfile.LastName;
            user.UserProfile.CompanyName = UserProfile.CompanyName;
            user.UserProfile.GravatarEmail = UserProfile.GravatarEmail;
            user.UserProfile.Address = UserProfile.Address;
            user.UserProfile.State = UserProfile.State;
            user.UserProfile.CountryName = UserProfile.CountryName;
            user.UserProfile.CountryCode = UserProfile.CountryCode;
            user.UserProfile.Phone = UserProfile.Phone;
            user.UserProfile.CellPhone = UserProfile.CellPhone;
            user.UserProfile.Fax = UserProfile.Fax;
            user.UserProfile.Workphone = UserProfile.Workphone;
            user.UserProfile.JobTitle = UserProfile.JobTitle;
            user.UserProfile.Department = UserProfile.Department;
            user.UserProfile.Culture = UserProfile.Culture;

            user.UserAccount.Email = UserAccount.Email;
            user.UserAccount.UserMustChangePasswordAtNextLogon = UserAccount.UserMustChangePasswordAtNextLogon;
            // The security key is copied only when this user has no two-factor info, so a target
            // keeps its own key otherwise.
            if (UserAccount.TwoFactorInfo == null)
            {
                user.UserAccount.SecurityKey = UserAccount.SecurityKey;
            }
            
            // The target's groups are not touched here; use AssignSecurityGroup for those.
            user.SendEmailInvite = SendEmailInvite;
        }

        // Deep copy by serializing and reloading, so the clone shares no nested objects, but
        // members the serializer skips, such as XmlIgnore ones, are lost.
        public object Clone()
        {
            return SerializationManager.LoadObjectFromBytes(SerializationManager.SaveObjectToBytes(this), GetType());
        }

        public string[] GetGroups()
        {
            // A copy is returned so callers cannot change the cached array.
            if (!ArrayUtils.IsNullOrEmpty(Groups))
            {
                return (string[])Groups.Clone();
            }

            // Without cached groups the full group table is loaded and filtered to rows for this
            // user.
            DataTable dtGroups = BusinessManager.SecurityService.GetUserGroupInfosForAdministration();

            if (dtGroups == null)
            {
                // A missing table yields an empty array and leaves Groups unset, so the next call
                // queries again.
                return new string[] { };
            }

            List<string> groups = new List<string>();

            foreach (DataRow row in dtGroups.Rows)
            {
                // IDs are compared as upper-case strings so the case of the stored GUID text does
                // not matter.
                if (row["ForUserID"].ToString().ToUpper() == UserSecurity.ID.ToString().ToUpper())
                {
                    groups.Add(row["Name"].ToString());
                }
            }

            // The result is cached, even when empty; an empty array fails the check above, so a
            // user with no groups is queried every call.
            this.Groups = groups.ToArray();
            return (string[])Groups.Clone();
        }

        public virtual UserMetaData GetMetaData()
        {
            return new UserMetaData()
            {
                Name = UserSecurity.Name,
                FirsName = UserProfile.FirstName,
                LastName = UserProfile.LastName,
                Description = UserAccount.FullName,
                Email = UserAccount.Email,
                IsAdministrator = UserSecurity.IsAdministrator,
                CanAdd = UserSecurity.CanAdd,
                CanDelete = UserSecurity.CanDelete,
                CanEdit = UserSecurity.CanEdit,
                CustomSecurity = UserSecurity.CustomSecurity,
                IsTemplate = UserAccount.IsTemplate,
                IsEnabled = UserSecurity.IsEnabled,
                ServerUserType = UserSecurity.ServerUserType,
                Groups = Groups,
                SecurityKey = UserAccount.SecurityKey,
                Roles = Roles,
                UserType = "BRAROVAN",

                HasAccessRDM = UserSecurity.HasAccessRDM,
                HasAccessPVM = UserSecurity.HasAccessPVM,
                HasAccessWeb = UserSecurity.HasAccessWeb,
                HasAccessWebLogin = UserSecurity.HasAccessWebLogin
            };
        }

        // A null ID never matches.
        public bool Select(Guid? id)
        {
            if (!id.HasValue)
                return false;

            return UserSecurity.ID == id.Value;
        }

        // Groups are left out of serialization when null or empty.
        public bool ShouldSerializeGroupInfos()
        {
            return !ArrayUtils.IsNullOrEmpty(this.Groups);
        }


        #region Protected methods

        protected static T Create<T>(int userType) where T : UserEntity
        {
            // T needs a public parameterless constructor; the one above links the IDs before the
            // type is set.
            T user = (T) Activator.CreateInstance(typeof(T));
            user.UserSecurity.UserType = userType;
            user.UserSecurity.IsEnabled = true;
            return user;
        }

        #endregion


        #region Sub classes

        /// <summary>
        /// Holds the user's UI members
        /// </summary>
        public class UIMembers
        {
            #region Constructors

            /// <summary>
            /// Initializes a new instance of the UIMembers class
            /// </summary>
            public UIMembers()
            { }

            #endregion


            #region Properties

            /// <summary>
            /// Gets and sets if the user has the add right
            /// </summary>
            [XmlIgnore]
            public bool Add { get; set; }

            /// <summary>
            /// Gets and sets if the user has the delete right
            /// </summary>
            [XmlIgnore]
            public bool Delete { get; set; }

            /// <summary>
            /// Gets and sets if the user has the edit right
            /// </summary>
            [XmlIgnore]
            public bool Edit { get; set; }

            /// <summary>
            /// Gets and sets if the user is a member of the user group
            /// </summary>
            [XmlIgnore]
            public bool IsMember { get; set; }

            /// <summary>
            /// Gets and sets if the user is subscribed to the user group
            /// </summary>
            [XmlIgnore]
            public bool IsSubscribed { get; set; }

            /// <summary>
            /// Gets and sets if the user has the view right
            /// </summary>
            [XmlIgnore]
            public bool View { get; set; }

            #endregion
        }

        #endregion
    }
}
