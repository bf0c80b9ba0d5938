/*
 * Describes one permission on a connection: a right, whether the default rule is overridden, and a
 * list of role names. Roles itself is left out of XML, so the list is stored through RoleValues as
 * one semicolon-joined string, and RoleValues is in turn left out of JSON.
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
    public class ConnectionPermission
    {
        public ConnectionPermission()
        {
            Roles = ArrayUtils.Empty;
        }

        public bool IsEmpty
        {
            get { return ArrayUtils.IsNullOrEmpty(Roles) && Override == SecurityRoleOverride.Default; }
        }

        [DefaultValue(SecurityRoleOverride.Default)]
        public SecurityRoleOverride Override { get; set; }

        [DefaultValue(SecurityRoleRight.View)]
        public SecurityRoleRight Right { get; set; }

        [XmlIgnore]
        public string[] Roles { get; set; }

        [JsonIgnore]
        [DefaultValue("")]
        public string RoleValues
        {
            get
            {
                // Names are written only for a Custom override with non-null Roles. For example,
                // Override Default with Roles {"b","a"} gives "".
                if (Override != SecurityRoleOverride.Custom || Roles == null)
                {
                    return string.Empty;
                }

                // The names are sorted case-insensitively before joining, so {"b","A"} gives
                // "A;b", and the same set always gives the same text.
                return StringUtils.Concat(Roles.OrderBy(i => i, StringComparer.OrdinalIgnoreCase).ToArray(), ";");
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    // Empty text gives null Roles, not an empty array, and IsEmpty treats the two
                    // alike.
                    Roles = null;
                    return;
                }
                Roles = value.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        public ConnectionPermission Clone()
        {
            // This is a shallow copy, so the clone shares the same Roles array as the original.
            return MemberwiseClone() as ConnectionPermission;
        }
    }
}
