using System;
using System.Linq;
using System.Reflection;

namespace Daldevel.Utils
{
    /// <summary>
    /// Reads and writes public properties by name.
    /// </summary>
    public static class ReflectionUtils
    {
        /// <summary>
        /// The name of the method a delegate calls; for a lambda, the name of the method that holds
        /// it ("&lt;Load&gt;b__0" gives "Load").
        /// </summary>
        public static string ExtractDelegateMethodName(Delegate action)
        {
            if (action == null)
            {
                return string.Empty;
            }

            string name = action.Method.Name;
            if (name.StartsWith("<", StringComparison.Ordinal) && name.IndexOf('>') > 1)
            {
                name = name.Substring(1, name.IndexOf('>') - 1);
            }
            return name;
        }

        /// <summary>
        /// The names of the public instance properties of T.
        /// </summary>
        public static string[] GetProperties<T>()
        {
            return typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Select(p => p.Name).ToArray();
        }

        public static PropertyInfo GetPropertyPropertyInfo(object source, string propertyName)
        {
            return source?.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>
        /// Null when the source or the property is missing; with debug set a missing property
        /// throws instead.
        /// </summary>
        public static object GetPropertyValue(object source, string propertyName, bool debug = false)
        {
            var property = GetPropertyPropertyInfo(source, propertyName);
            if (property == null)
            {
                if (debug && source != null)
                {
                    throw new MissingMemberException(source.GetType().FullName, propertyName);
                }
                return null;
            }

            return property.GetValue(source);
        }

        /// <summary>
        /// Sets the property, converting the value to its type when it differs; a missing or
        /// read-only property is skipped, or throws with debug set.
        /// </summary>
        public static void SetPropertyValue(object target, string propertyName, object value, bool debug = false)
        {
            var property = target?.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (property == null || property.SetMethod == null)
            {
                if (debug && target != null)
                {
                    throw new MissingMemberException(target.GetType().FullName, propertyName);
                }
                return;
            }

            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value != null && !type.IsInstanceOfType(value))
            {
                value = type.IsEnum ? Enum.Parse(type, value.ToString()) : Convert.ChangeType(value, type);
            }

            property.SetValue(target, value);
        }
    }
}
