/*
 * Models a user record: permissions, group and role membership, access flags, and an
 * authentication type stored as a nullable integer. The CustomSecurity text and its parsed
 * CustomSecurityValue are kept in step. Setting either one clears the cache, reads parse lazily,
 * and UpdateCustomSecurity writes the cached object back to text. GetGroupInfoDataTable and
 * SetGroupInfoFromDataTable turn group membership into an editable table and back, sharing the
 * Included column name. The ShouldSerialize methods choose which members are serialized, and
 * GetMetaData copies the current state into a UserMetaData.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using Daldevel.WebService.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    public class UserInfoEntity : ICloneable
    {
        /// <summary>
        /// Column name shared by GetGroupInfoDataTable and SetGroupInfoFromDataTable; a round trip
        /// needs both to use the same value.
        /// </summary>
        public const string ColumnIncludedName = "Included";

        private string customSecurity;
        /// <summary>
        /// Lazily parsed cache of customSecurity; null means the next read must parse the text
        /// again.
        /// </summary>
        private CustomSecurity customSecurityValue;
        private Guid[] groupInfos;
        private Guid[] roleGroupInfos;
        private string[] roles;

        /// <summary>
        /// Starts strings empty and turns on the enabled flag and every access flag except
        /// HasAccessLauncher. HasAccessLauncher is not set here, so it starts false. Also assigns a
        /// new random ID.
        /// </summary>
        public UserInfoEntity()
        {
            this.ConnectionOverrides = string.Empty;
            this.ConnectionOverridesCacheID = string.Empty;
            this.Email = string.Empty;
            this.FullName = string.Empty;
            this.ID = Guid.NewGuid();
            this.SecurityKey = string.Empty;
            this.HasAccessPVM = true;
            this.HasAccessRDM = true;
            this.HasAccessWeb = true;
            this.HasAccessWebLogin = true;
            this.IsEnabled = true;
            this.LoginEmail = string.Empty;
            this.Name = string.Empty;
            this.Repositories = string.Empty;
            this.UPN = string.Empty;
        }


        /// <summary>
        /// Setting the text drops the cached object, so the next CustomSecurityValue read parses
        /// the new text.
        /// </summary>
        public string CustomSecurity
        {
            get
            {
                return this.customSecurity;
            }
            set
            {
                this.customSecurity = value;
                this.customSecurityValue = null;
            }
        }

        /// <summary>
        /// Parses the text once and caches the result. For administrators, the cached object gets
        /// drag and drop, export, import and both view permissions forced on. This changes only the
        /// cache: the text keeps its old flags until UpdateCustomSecurity runs. The overrides are
        /// not redone if IsAdministrator changes after the first read.
        /// </summary>
        [EmptyObjectDefaultValue()]
        public CustomSecurity CustomSecurityValue
        {
            get
            {
                if (this.customSecurityValue == null)
                {
                    this.customSecurityValue = SerializationManager.LoadObjectFromString<CustomSecurity>(this.CustomSecurity, true);

                    if (this.IsAdministrator)
                    {
                        this.customSecurityValue.AllowDragAndDrop = true;
                        this.customSecurityValue.CanExport = true;
                        this.customSecurityValue.CanImport = true;
                        this.customSecurityValue.CanViewDetails = true;
                        this.customSecurityValue.CanViewInformations = true;
                    }
                }

                return this.customSecurityValue;
            }
            // Stores the value as serialized text and clears the cache, so the next read parses it
            // again and reapplies the administrator overrides. Assigning null also sets the text
            // to null.
            set
            {
                this.customSecurityValue = null;
                this.customSecurity = value == null ? null : SerializationManager.SaveObjectToString(value);
            }
        }

        /// <summary>
        /// A backing array reported as null or empty reads as a new empty array; the setter stores
        /// whatever it receives. RoleGroupInfos and Roles follow the same rule.
        /// </summary>
        public Guid[] GroupInfos
        {
            get
            {
                if (ArrayUtils.IsNullOrEmpty(this.groupInfos))
                {
                    return new Guid[0];
                }
                return this.groupInfos;
            }
            set
            {
                this.groupInfos = value;
            }
        }

        [DefaultValue(false)]
        public bool IsChangePasswordAllowed { get; set; }

        [DefaultValue(false)]
        public bool IsGroupLoaded { get; set; }


        [DefaultValue(false)]
        public bool IsRoleLoaded { get; set; }

        public Guid[] RoleGroupInfos
        {
            get
            {
                if (ArrayUtils.IsNullOrEmpty(this.roleGroupInfos))
                {
                    return new Guid[0];
                }
                return this.roleGroupInfos;
            }
            set
            {
                this.roleGroupInfos = value;
            }
        }

        public string[] Roles
        {
            get
            {
                if (ArrayUtils.IsNullOrEmpty(this.roles))
                {

                    return new string[0];

                }
                return this.roles;
            }
            set
            {
                this.roles = value;
            }
        }

        /// <summary>
        /// Chooses which of CustomSecurity and CustomSecurityValue is serialized; see
        /// ShouldSerializeCustomSecurity and ShouldSerializeCustomSecurityValue.
        /// </summary>
        [DefaultValue(false)]
        public bool SerializeCustomSecurityValue { get; set; }

        /// <summary>
        /// A null AuthenticationType reads as None, and setting stores the enum's integer value.
        /// XmlIgnore leaves AuthenticationType as the serialized form.
        /// </summary>
        [XmlIgnore()]
        public ServerUserType ServerUserType
        {
            get
            {
                if (!this.AuthenticationType.HasValue)
                {
                    return ServerUserType.None;
                }
                else
                {
                    return (ServerUserType)this.AuthenticationType.Value;
                }
            }
            set
            {
                this.AuthenticationType = (int)value;
            }
        }

        /// <summary>
        /// Alias that reads and writes through ServerUserType, so the two always agree.
        /// </summary>
        [XmlIgnore()]
        public ServerUserType UserType
        {
            get
            {
                return ServerUserType;
            }
            set
            {
                ServerUserType = value;
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The GroupInfos, RoleGroupInfos and Roles arrays
        /// and any cached CustomSecurity object are shared with the original, so changing their
        /// contents affects both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Builds one row per group, marked included when the user belongs to the group or when
        /// isAdministrator is true. For example, with GroupInfos {A} and groups A and B, a
        /// non-administrator gets rows (true, A) and (false, B), while an administrator gets both
        /// true. A null list gives an empty table that still has the three columns.
        /// </summary>
        public DataTable GetGroupInfoDataTable(GroupInfoEntity[] groupList, bool isAdministrator)
        {
            DataTable table = new DataTable();

            table.Columns.Add(UserInfoEntity.ColumnIncludedName, typeof(bool));
            table.Columns.Add("ID", typeof(Guid));
            table.Columns.Add("Name");

            if (groupList != null)
            {
                foreach (GroupInfoEntity group in groupList)
                {
                    table.Rows.Add(isAdministrator || this.IsIncluded(group.ID), group.ID, group.Name);
                }
            }
            return table;
        }

        /// <summary>
        /// Returns a new snapshot in which the GroupInfos and Roles arrays are passed by reference.
        /// UserType is set to an empty string, and the enum goes into ServerUserType instead.
        /// </summary>
        public virtual UserMetaData GetMetaData()
        {
            return new UserMetaData()
            {
                Name = this.Name,
                FullName = this.FullName,
                Email = this.Email,
                IsAdministrator = this.IsAdministrator,
                CanAdd = this.CanAdd,
                CanDelete = this.CanDelete,
                CanEdit = this.CanEdit,
                CustomSecurity = this.CustomSecurity,
                IsTemplate = this.IsTemplate,
                IsEnabled = this.IsEnabled,
                ServerUserType = this.UserType,
                GroupInfos = this.GroupInfos,
                SecurityKey = this.SecurityKey,
                Roles = this.Roles,
                UserType = string.Empty,
                HasAccessRDM = this.HasAccessRDM,
                HasAccessPVM = this.HasAccessPVM,
                HasAccessWeb = this.HasAccessWeb,
                HasAccessWebLogin = this.HasAccessWebLogin
            };
        }

        /// <summary>
        /// Replaces GroupInfos with the IDs of every row whose Included value is true, so groups
        /// left unmarked or missing from the table leave membership. The casts expect the bool and
        /// Guid columns that GetGroupInfoDataTable creates; a DBNull there throws
        /// InvalidCastException. A null table leaves GroupInfos unchanged.
        /// </summary>
        public void SetGroupInfoFromDataTable(DataTable dataTable)
        {
            if (dataTable == null)
                return;

            List<Guid> idList = new List<Guid>();

            foreach (DataRow row in dataTable.Rows)
            {
                if ((bool)row[UserInfoEntity.ColumnIncludedName])
                {
                    idList.Add((Guid)row["ID"]);
                }
            }

            this.GroupInfos = idList.ToArray();
        }

        /// <summary>
        /// Exactly one of CustomSecurity and CustomSecurityValue is serialized, depending on
        /// SerializeCustomSecurityValue.
        /// </summary>
        public bool ShouldSerializeCustomSecurity()
        {
            return !SerializeCustomSecurityValue;
        }

        public bool ShouldSerializeCustomSecurityValue()
        {
            return SerializeCustomSecurityValue;
        }

        /// <summary>
        /// Empty membership arrays are left out of serialized output, and an unset backing array
        /// still reads as empty through its getter.
        /// </summary>
        public bool ShouldSerializeGroupInfos()
        {
            return !ArrayUtils.IsNullOrEmpty(this.GroupInfos);
        }

        public bool ShouldSerializeRoleGroupInfos()
        {
            return !ArrayUtils.IsNullOrEmpty(this.RoleGroupInfos);
        }

        public bool ShouldSerializeRoles()
        {
            return !ArrayUtils.IsNullOrEmpty(this.Roles);
        }

        /// <summary>
        /// Renders the user as its Name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Reading CustomSecurityValue first parses the text if needed. Calling this therefore
        /// rewrites the stored text from the parsed object and saves any administrator overrides
        /// applied to the cache.
        /// </summary>
        public void UpdateCustomSecurity()
        {
            this.customSecurity = this.CustomSecurityValue == null ? null : SerializationManager.SaveObjectToString(this.CustomSecurityValue);
        }

        /// <summary>
        /// Guid.Empty never counts as a member; any other ID is found by a linear search of
        /// GroupInfos.
        /// </summary>
        private bool IsIncluded(Guid groupID)
        {
            if (groupID == Guid.Empty || this.GroupInfos == null)
            {
                return false;
            }
            return Array.IndexOf(this.GroupInfos, groupID) > -1;
        }


        /// <summary>
        /// Raw storage behind ServerUserType; null means no authentication type has been set.
        /// </summary>
        public Int32? AuthenticationType { get; set; }

        [DefaultValue(false)]
        public bool CanAdd { get; set; }
        [DefaultValue(false)]
        public bool CanDelete { get; set; }
        [DefaultValue(false)]
        public bool CanEdit { get; set; }
        [DefaultValue("")]
        public string ConnectionOverrides { get; set; }
        [DefaultValue("")]
        public string ConnectionOverridesCacheID { get; set; }
        public DateTime CreationDate { get; set; }
        [DefaultValue("")]
        public string Email { get; set; }
        [DefaultValue("")]
        public string FullName { get; set; }
        [DefaultValue(true)]
        public bool HasAccessPVM { get; set; }

        public bool HasAccessLauncher { get; set; }
        [DefaultValue(true)]
        public bool HasAccessRDM { get; set; }
        [DefaultValue(true)]
        public bool HasAccessWeb { get; set; }
        [DefaultValue(true)]
        public bool HasAccessWebLogin { get; set; }
        public Guid ID { get; set; }
        [DefaultValue(false)]
        public bool IsAdministrator { get; set; }
        [DefaultValue(true)]
        public bool IsEnabled { get; set; }
        [DefaultValue(false)]
        public bool IsOwner { get; set; }
        [DefaultValue(false)]
        public bool IsTemplate { get; set; }
        [DefaultValue("")]
        public string LoginEmail { get; set; }
        [DefaultValue("")]
        public string Name { get; set; }
        [DefaultValue(0)]
        public int PasswordFormat { get; set; }
        [DefaultValue("")]
        public string Repositories { get; set; }
        [DefaultValue(false)]
        public bool ResetTwoFactor { get; set; }
        [DefaultValue("")]
        public string SecurityKey { get; set; }
        [DefaultValue("")]
        public string UPN { get; set; }
        [DefaultValue(false)]
        public bool UserMustChangePasswordAtNextLogon { get; set; }
    }
}
