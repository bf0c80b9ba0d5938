/*
 * Describes a permission on a data source: a right (User by default), whether the default rule is
 * overridden, and a list of names. Roles is left out of XML, so the names are stored through
 * RoleValues as one semicolon-joined string. The second constructor runs the default setup and
 * then sets Right.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using Newtonsoft.Json;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [AngularModelGenerator]
    public class DataSourcePermission
    {
        public DataSourcePermission()
        {
            Roles = ArrayUtils.Empty;
        }

        public DataSourcePermission(SecurityRoleDataSourceRight right) : this()
        {
            Right = right;
        }

        public bool IsEmpty
        {
            get { return ArrayUtils.IsNullOrEmpty(Roles) && (Override == SecurityRoleOverride.Default); }
        }

        [DefaultValue(SecurityRoleOverride.Default)]
        public SecurityRoleOverride Override { get; set; }

        [DefaultValue(SecurityRoleDataSourceRight.User)]
        public SecurityRoleDataSourceRight Right { get; set; }

        [XmlIgnore]
        public string[] Roles { get; set; }

        /// <summary>
        /// The names the permission lists, read as user names and as role names: the list holds
        /// both, and each reader keeps those that name a user (or a role).
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string[] UsersOnly => Roles ?? ArrayUtils.Empty;

        /// <summary>
        /// Returns the same array as UsersOnly, or an empty array when Roles is null, so callers
        /// can loop over it without a null check.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string[] RolesOnly => Roles ?? ArrayUtils.Empty;

        [JsonIgnore]
        [DefaultValue("")]
        public string RoleValues
        {
            get
            {
                // Names are written only for a Custom override with non-null Roles. Any other case
                // writes empty text.
                if (Override != SecurityRoleOverride.Custom || Roles == null)
                {
                    return string.Empty;
                }

                // The names are sorted case-insensitively and then joined. For example,
                // {"Ops","admin"} becomes "admin;Ops".
                return StringUtils.Concat(Roles.OrderBy(i => i, StringComparer.OrdinalIgnoreCase).ToArray() , ";");
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Roles = null;
                    return;
                }
                // RemoveEmptyEntries drops gaps, so "a;;b;" splits into {"a","b"}. Empty text
                // above gives null rather than an empty array.
                Roles = value.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        public DataSourcePermission Clone()
        {
            // This is a shallow copy, so the clone shares the same Roles array.
            return MemberwiseClone() as DataSourcePermission;
        }
    }
}
