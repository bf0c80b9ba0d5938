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

        /// <summary>
        /// The value's text from the business resources ("Type_Value"), else its description.
        /// </summary>
        public static string TranslatedEnum(this Enum value)
        {
            return Daldevel.RemoteDesktopManager.Properties.BusinessResources.ResourceManager.GetString(value.GetType().Name + "_" + value) ?? GetEnumDescription(value);
        }
    }
}
