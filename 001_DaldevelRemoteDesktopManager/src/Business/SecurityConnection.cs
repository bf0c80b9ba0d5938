/*
 * Holds an entry's security settings: offline and check-out modes, per-right role permissions, the
 * view (Execute) roles, password complexity, temporary access and time-based usage limits.
 * Permissions live in a private list and are exposed only as array copies. SetPermissions routes
 * the Execute right to ViewOverride and ViewRoles and sends every other right into that list,
 * replacing an earlier entry for the same right. The ShouldSerialize methods and their Specified
 * properties keep permissions and view roles out of XML output unless RoleOverride is Custom.
 * GetPermissionStamp serializes a sorted PermissionStamp, so settings that differ only in order
 * give the same string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Tasks;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [AngularModelGenerator]
    public class SecurityConnection : BaseConnection
    {
        #region Fields

        /// <summary>
        /// Backing store for Permissions. It is filled through the Permissions setter or
        /// AddPermission, and DisposeContent sets it to null.
        /// </summary>
        List<ConnectionPermission> permissions = new List<ConnectionPermission>();

        #endregion

        #region Constructors

        /// <summary>
        /// Starts strings as empty and ViewRoles as an empty array rather than null; FromConnection
        /// calls OrderBy on ViewRoles and needs a non-null array.
        /// </summary>
        public SecurityConnection()
        {
            PasswordComplexityUsageOverride = PasswordComplexityUsage.Default;
            PasswordComplexityValidationOverride = PasswordComplexityValidation.Default;
            ViewRoles = ArrayUtils.Empty;
            PasswordComplexityId = string.Empty;
            this.CheckOutMode = CheckOutMode.Default;
            this.CheckOutCommentMode = CheckOutCommentMode.Default;
            this.AllowOffline = AllowOffline.Default;
            this.TimeBasedUsageStartTime = string.Empty;
            this.TimeBasedUsageEndTime = string.Empty;
            this.TimeBasedUsageDays = TimeBasedConnectionUsageDays.AnyDay;
            this.TimeBasedUsageHours = TimeBasedConnectionUsageHours.AnyTime;
        }

        #endregion

        #region Serialization

        /// <summary>
        /// The getter repeats ShouldSerializePermissions, and the empty setter lets a serializer
        /// assign it without effect.
        /// </summary>
        [XmlIgnore]
        public bool PermissionsSpecified
        {
            get => ShouldSerializePermissions();
            set { }
        }

        [XmlIgnore]
        public bool ViewRolesSpecified
        {
            get => ShouldSerializeViewRoles();
            set { }
        }

        #endregion

        #region Properties

        [DefaultValue(AllowOffline.Default)]
        public AllowOffline AllowOffline { get; set; }

        /// <summary>
        /// Whether the documents under this entry are kept in the offline cache.
        /// </summary>
        [DefaultValue(SynchronizeDocumentToOfflineMode.Default)]
        public SynchronizeDocumentToOfflineMode SynchronizeDocumentToOfflineMode { get; set; }

        [DefaultValue(CheckOutMode.Default)]

        public CheckOutMode CheckOutMode { get; set; }

        [DefaultValue(CredentialInheritedMode.Default)]
        public CredentialInheritedMode ComplexityInheritedMode { get; set; }

        /// <summary>
        /// True only when every setting tested here is at its default and no permissions are
        /// stored. Settings not tested, such as ViewRoles, the custom minimum counts or temporary
        /// access, do not change the result.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (AllowOffline != AllowOffline.Default)
                    return false;

                if (CheckOutMode != CheckOutMode.Default)
                    return false;

                if (CheckOutCommentMode != CheckOutCommentMode.Default)
                    return false;

                if (RoleOverride != SecurityRoleOverride.Default)
                    return false;

                if (ViewOverride != SecurityRoleOverride.Default)
                    return false;

                if (PasswordComplexityUsageOverride != PasswordComplexityUsage.Default)
                    return false;

                if (!string.IsNullOrEmpty(PasswordComplexityId))
                    return false;

                if (TimeBasedUsageDays != TimeBasedConnectionUsageDays.AnyDay)
                    return false;

                if (TimeBasedUsageHours != TimeBasedConnectionUsageHours.AnyTime)
                    return false;

                return ArrayUtils.IsNullOrEmpty(Permissions);
            }
        }

        [DefaultValue(0)]
        public int PasswordComplexityCustomMinimumLength { get; set; }

        [DefaultValue(0)]
        public int PasswordComplexityCustomMinimumLowerCase { get; set; }

        [DefaultValue(0)]
        public int PasswordComplexityCustomMinimumNumeric { get; set; }

        [DefaultValue(0)]
        public int PasswordComplexityCustomMinimumSymbol { get; set; }

        [DefaultValue(0)]
        public int PasswordComplexityCustomMinimumUpperCase { get; set; }

        [DefaultValue("")]
        public string PasswordComplexityId { get; set; }

        [DefaultValue(CredentialInheritedMode.Default)]
        public CredentialInheritedMode PasswordComplexityUsageInheritedMode { get; set; }

        [DefaultValue(PasswordComplexityUsage.Default)]
        public PasswordComplexityUsage PasswordComplexityUsageOverride { get; set; }

        /// <summary>Whether this folder has passwords checked against the leaked-password list.</summary>
        [DefaultValue(PasswordPwnedUsage.NoOverride)]
        public PasswordPwnedUsage PasswordPwnedUsage { get; set; }

        [DefaultValue(PasswordComplexityValidation.Default)]
        public PasswordComplexityValidation PasswordComplexityValidationOverride { get; set; }

        /// <summary>
        /// The getter copies the list on each call, so editing the returned array leaves the
        /// connection unchanged, although the elements are the same objects. The setter replaces
        /// the whole contents, and null or empty input just clears it.
        /// </summary>
        public ConnectionPermission[] Permissions
        {
            get
            {
                return this.permissions.ToArray();
            }
            set
            {
                this.permissions.Clear();

                if (ArrayUtils.IsNullOrEmpty(value))
                    return;

                this.permissions.AddRange(value);
            }
        }

        [DefaultValue(CheckOutCommentMode.Default)]
        public CheckOutCommentMode CheckOutCommentMode { get; set; }

        [DefaultValue(SecurityRoleOverride.Default)]
        public SecurityRoleOverride RoleOverride { get; set; }

        /// <summary>Whether temporary access to the entry can be asked for, and who grants it.</summary>
        public TemporaryAccessMode TemporaryAccessMode { get; set; }

        public TemporaryAccessAuthorizer TemporaryAccessAuthorizer { get; set; }

        /// <summary>The users and roles that grant it when the authorizer is Custom.</summary>
        public string[] TemporaryAccessAuthorizerIDs { get; set; } = new string[0];

        [DefaultValue(0)]
        public int SelectedDayOfWeek { get; set; }

        [DefaultValue(TimeBasedConnectionUsageDays.AnyDay)]
        public TimeBasedConnectionUsageDays TimeBasedUsageDays { get; set; }

        [DefaultValue("")]
        public string TimeBasedUsageEndTime { get; set; }

        [DefaultValue(TimeBasedConnectionUsageHours.AnyTime)]
        public TimeBasedConnectionUsageHours TimeBasedUsageHours { get; set; }

        [DefaultValue("")]
        public string TimeBasedUsageStartTime { get; set; }

        [DefaultValue(SecurityRoleOverride.Default)]
        public SecurityRoleOverride ViewOverride { get; set; }

        /// <summary>
        /// Roles for the Execute right, which GetPermissions and SetPermissions keep apart from the
        /// permissions list.
        /// </summary>
        public string[] ViewRoles { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// MemberwiseClone shares the list and arrays with the original, so the list is swapped for
        /// copies of its elements, with null entries dropped. ViewRoles and
        /// TemporaryAccessAuthorizerIDs stay shared.
        /// </summary>
        public SecurityConnection Clone()
        {
            var clone = MemberwiseClone() as SecurityConnection;
            if (clone != null)
            {
                clone.permissions = DeepCloneList();
            }
            return clone;
        }

        /// <summary>
        /// Execute is answered from ViewOverride and ViewRoles. Other rights take the first stored
        /// permission with that right. When none matches, the result keeps whatever the
        /// PermissionSecurityRoleInfo constructor set for that right.
        /// </summary>
        public PermissionSecurityRoleInfo GetPermissions(SecurityRoleRight right)
        {
            var roleInfo = new PermissionSecurityRoleInfo(right);

            if (right == SecurityRoleRight.Execute)
            {
                roleInfo.Override = ViewOverride;
                roleInfo.Roles = ViewRoles;
                return roleInfo;
            }

            foreach (var permission in Permissions)
            {
                if (permission.Right == right)
                {
                    roleInfo.Override = permission.Override;
                    roleInfo.Roles = permission.Roles;
                    break;
                }
            }

            return roleInfo;
        }

        /// <summary>
        /// Sorting before serializing means two connections with the same permissions in different
        /// order give equal strings, so the stamps can be compared as text.
        /// </summary>
        public string GetPermissionStamp()
        {
            return SerializationManager.SaveObjectToString(PermissionStamp.FromConnection(this));
        }

        public void ResetPasswordComplexity()
        {
            PasswordComplexityCustomMinimumLength = 0;
            PasswordComplexityCustomMinimumLowerCase = 0;
            PasswordComplexityCustomMinimumNumeric = 0;
            PasswordComplexityCustomMinimumSymbol = 0;
            PasswordComplexityCustomMinimumUpperCase = 0;
            PasswordComplexityId = string.Empty;
            PasswordComplexityUsageOverride = PasswordComplexityUsage.Default;
            PasswordComplexityValidationOverride = PasswordComplexityValidation.Default;
        }

        /// <summary>
        /// A Custom override with no roles is changed to Default on the caller's roleInfo itself.
        /// Execute is stored only when RoleOverride is already Custom, so RoleOverride must be set
        /// first. For example, with RoleOverride at Default, Execute with Custom roles resets
        /// ViewOverride to Default and ViewRoles to empty.
        /// </summary>
        public void SetPermissions(PermissionSecurityRoleInfo roleInfo)
        {
            if (roleInfo == null)
                return;

            if (roleInfo.Override == SecurityRoleOverride.Custom)
            {
                if (roleInfo.Roles.IsEmpty())
                {
                    roleInfo.Override = SecurityRoleOverride.Default;
                }
            }

            if (roleInfo.Right == SecurityRoleRight.Execute)
            {
                if (RoleOverride != SecurityRoleOverride.Custom)
                {
                    ViewOverride = SecurityRoleOverride.Default;
                    ViewRoles = ArrayUtils.Empty;
                    return;
                }

                ViewOverride = roleInfo.Override;
                ViewRoles = roleInfo.Roles;

                return;
            }

            // Other rights are stored whatever RoleOverride is; RoleOverride only decides, in
            // ShouldSerializePermissions, whether they are written.
            AddPermission(roleInfo);
        }

        /// <summary>
        /// Writes permissions only under a Custom RoleOverride with at least one entry; a Default
        /// RoleOverride leaves stored permissions out of XML.
        /// </summary>
        public bool ShouldSerializePermissions()
        {
            if (RoleOverride != SecurityRoleOverride.Custom)
                return false;

            return !ArrayUtils.IsNullOrEmpty(Permissions);
        }

        /// <summary>
        /// Needs RoleOverride and ViewOverride both Custom and at least one role; if either
        /// override is not Custom, the roles are left out.
        /// </summary>
        public bool ShouldSerializeViewRoles()
        {
            if (RoleOverride != SecurityRoleOverride.Custom)
                return false;

            if (ViewOverride != SecurityRoleOverride.Custom)
                return false;

            return !ArrayUtils.IsNullOrEmpty(ViewRoles);
        }

        /// <summary>
        /// Copies the five time-based fields into a new settings object; the strings are shared
        /// references.
        /// </summary>
        public TimeBasedUsageSettings ToTimeBasedUsageSettings()
        {
            return new TimeBasedUsageSettings
                {
                    TimeBasedUsageDays = TimeBasedUsageDays,
                    TimeBasedUsageEndTime = TimeBasedUsageEndTime,
                    TimeBasedUsageHours = TimeBasedUsageHours,
                    TimeBasedUsageStartTime = TimeBasedUsageStartTime,
                    SelectedDayOfWeek = SelectedDayOfWeek,
                };
        }

        /// <summary>
        /// After the list is set to null, Permissions, Clone, GetPermissions and SetPermissions on
        /// other rights all dereference null.
        /// </summary>
        protected internal override void DisposeContent()
        {
            base.DisposeContent();

            this.permissions.Clear();
            this.permissions = null;
        }

        /// <summary>
        /// Removes the old entry for the right before adding. If ToPermission yields an empty
        /// permission, nothing is added, so passing default settings deletes that right's entry.
        /// </summary>
        void AddPermission(PermissionSecurityRoleInfo roleInfo)
        {
            if (roleInfo == null)
                return;

            RemovePermission(roleInfo.Right);

            var permission = roleInfo.ToPermission();
            if (permission.IsEmpty)
                return;

            this.permissions.Add(permission);
        }

        /// <summary>
        /// Stops after the first match, so only one entry for the right is removed even if the
        /// Permissions setter stored several.
        /// </summary>
        void RemovePermission(SecurityRoleRight right)
        {
            for (var i = 0; i < this.permissions.Count; i++)
            {
                if (this.permissions[i].Right == right)
                {
                    this.permissions.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Clones each element so the copy's permissions can change apart from the original; null
        /// entries are skipped.
        /// </summary>
        List<ConnectionPermission> DeepCloneList()
        {
            var list = new List<ConnectionPermission>();

            foreach (var connectionPermission in this.permissions)
            {
                if (connectionPermission != null)
                {
                    list.Add(connectionPermission.Clone());
                }
            }
            return list;
        }

        /// <summary>
        /// Snapshot of the role settings in a fixed order. The constructor is private, so
        /// FromConnection is the only way to build one.
        /// </summary>
        public class PermissionStamp
        {
            class ConnectionPermissionComparer : IComparer<ConnectionPermission>
            {
                #region IComparer<ConnectionPermission> Members

                /// <summary>
                /// Orders by Override, then Right, then RoleValues ignoring case. For example, two
                /// entries with the same Override and Right and roles "b" and "A" sort "A" first.
                /// </summary>
                public int Compare(ConnectionPermission x, ConnectionPermission y)
                {
                    var result = x.Override.CompareTo(y.Override);
                    if (result != 0)
                        return result;

                    result = x.Right.CompareTo(y.Right);
                    if (result != 0)
                        return result;

                    return string.Compare(x.RoleValues, y.RoleValues, StringComparison.OrdinalIgnoreCase);
                }

                #endregion
            }

            PermissionStamp()
            {
            }

            public ConnectionPermission[] Permissions
            {
                get;
                set;
            }

            [DefaultValue(SecurityRoleOverride.Default)]
            public SecurityRoleOverride RoleOverride
            {
                get;
                set;
            }

            [DefaultValue(SecurityRoleOverride.Default)]
            public SecurityRoleOverride ViewOverride
            {
                get;
                set;
            }

            public string[] ViewRoles
            {
                get;
                set;
            }
            
            /// <summary>
            /// ViewRoles are sorted with the default string comparer, and OrderBy throws if
            /// ViewRoles is null.
            /// </summary>
            internal static PermissionStamp FromConnection(SecurityConnection connection)
            {
                var permissionStamp = new PermissionStamp
                    {
                        Permissions = Sort(connection.Permissions),
                        RoleOverride = connection.RoleOverride,
                        ViewOverride = connection.ViewOverride,
                        ViewRoles = connection.ViewRoles.OrderBy(o => o).ToArray()
                    };
                return permissionStamp;
            }

            /// <summary>
            /// Sorts the Roles of each clone rather than the connection's own permission objects,
            /// then orders the array with ConnectionPermissionComparer.
            /// </summary>
            static ConnectionPermission[] Sort(ConnectionPermission[] permissions)
            {
                var sortedPermissions = new ConnectionPermission[permissions.Length];
                for (int i = 0; i < permissions.Length; i++)
                {
                    sortedPermissions[i] = permissions[i].Clone();
                    System.Array.Sort(sortedPermissions[i].Roles);
                }
                System.Array.Sort(sortedPermissions, new ConnectionPermissionComparer());
                return sortedPermissions;
            }
        }

        #endregion
    }
}
