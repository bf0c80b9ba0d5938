/*
 * Marks a property with the display settings for an inventory value: name, suffix, format, enum
 * type and the enable and hide flags.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// AttributeUsage limits this attribute to properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class InventoryAttribute : System.Attribute
    {
        public InventoryAttribute()
        {
        }

        public bool Enabled { get; set; }
        public Type EnumType { get; set; }
        public bool Hide { get; set; }
        public InventoryAttributeFormat Format { get; set; }
        public string Name { get; set; }
        public string Sufix { get; set; }
    }
}
