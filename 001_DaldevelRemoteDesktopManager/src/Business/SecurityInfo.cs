/*
 * Holds a user's security state for XmlSerializer: add, edit and delete rights, the administrator
 * flag, group and custom settings, repositories, and data kept for offline use. The parameterless
 * constructor creates one repository with an empty Guid. The full constructor fills most members.
 * AllGroupInfos, OfflineUserEntity, CurrentRolesForOfflineOnly and UserOverrideString stay null
 * unless set later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class SecurityInfo
    {
        /// <summary>
        /// XmlSerializer also uses this constructor; a deserialized Repositories array replaces
        /// this default one.
        /// </summary>
        public SecurityInfo()
        {
            //default

            Repositories = new Repository[] { new Repository(Guid.Empty) };
        }

        /// <summary>
        /// Stores the references as given, so the DataTable, the arrays and the list are shared
        /// with the caller.
        /// </summary>
        public SecurityInfo(Guid? userInfoID, bool canAddSessions, bool canDeleteSessions, bool canEditSessions, bool isAdministrator, CustomSecurity customSecurity, string[] userGroupInfos, DataTable groupInfos, List<string> securityValues, string offlineHash, string offlineUser, Repository[] repositories, bool isChangePasswordAllowed)
        {
            this.UserInfoID = userInfoID;
            this.CanAdd = canAddSessions;
            this.CanDelete = canDeleteSessions;
            this.CanEdit = canEditSessions;
            this.IsAdministrator = isAdministrator;
            this.CustomSecurity = customSecurity;
            this.GroupInfosTable = groupInfos;
            this.GroupInfos = userGroupInfos;
            this.SecurityValues = securityValues;
            this.OfflineHash = offlineHash;
            this.OfflineUser = offlineUser;
            this.Repositories = repositories;
            this.IsChangePasswordAllowed = isChangePasswordAllowed;
        }

        public bool CanAdd { get; set; }
        public bool CanDelete { get; set; }
        public bool CanEdit { get; set; }

        public string[] CurrentRolesForOfflineOnly { get; set; }

        public CustomSecurity CustomSecurity { get; set; }

        public string[] GroupInfos { get; set; }

        /// <summary>Every security group of the data source, kept for offline use.</summary>
        public Entities.GroupInfoEntity[] AllGroupInfos { get; set; }

        public DataTable GroupInfosTable { get; set; }

        public bool IsAdministrator { get; set; }
        public bool IsChangePasswordAllowed { get; set; }
        public string OfflineHash { get; set; }
        public string OfflineUser { get; set; }

        /// <summary>
        /// The user kept for offline use.
        /// </summary>
        public Entities.UserEntity OfflineUserEntity { get; set; }


        public Repository[] Repositories { get; set; }

        public List<string> SecurityValues { get; set; }

        /// <summary>
        /// Not serialized, so after reading it is false. It must be set again before writing if the
        /// offline roles are to be kept.
        /// </summary>
        [XmlIgnore()]
        public bool SerializeForOffline { get; set; }
        /// <summary>
        /// Follows XmlSerializer's ShouldSerialize pattern: CurrentRolesForOfflineOnly is written
        /// only while SerializeForOffline is true.
        /// </summary>
        public bool ShouldSerializeCurrentRolesForOfflineOnly()
        {
            return this.SerializeForOffline;
        }

        public Guid? UserInfoID { get; set; }

        public string UserOverrideString { get; set; }
    }
}
