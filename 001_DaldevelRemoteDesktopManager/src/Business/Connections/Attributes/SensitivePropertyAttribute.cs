using System;

namespace Daldevel.RemoteDesktopManager.Business.Connections.Attributes
{
    /// <summary>
    /// The kind of secret a property holds, which tells the hub encryption which key protects it.
    /// </summary>
    public enum SensitivePropertyType
    {
        Password,
        PasswordOnly,
        PasswordOrSensitive,
        Sensitive,
        ProtectedString
    }

    /// <summary>
    /// Marks a property that holds a secret (a password or other sensitive value), so that it is
    /// found by reflection when secrets are checked or encrypted.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SensitivePropertyAttribute : Attribute
    {
        public SensitivePropertyAttribute(SensitivePropertyType type, string name)
        {
            Type = type;
            Name = name;
        }

        public SensitivePropertyType Type { get; }

        /// <summary>The name the value is stored under; null for the property's own name.</summary>
        public string Name { get; }
    }
}
