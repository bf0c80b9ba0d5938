using System;
using System.ComponentModel;
using System.Reflection;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the value's [Description] attribute, else the value's name.
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute description = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
            return description != null ? description.Description : value.ToString();
        }
    }
}
