using System.Collections.Generic;
using System.Reflection;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// An inventory item stored in a table row of its own: besides matching and filling itself
    /// from a scanned item, it gives the values of its columns for saving.
    /// </summary>
    public abstract class InventoryGenericEntity : InventoryEntity
    {
        /// <summary>The columns of the entity's row; each is read from the property of that name.</summary>
        protected virtual string[] GetDatabaseFields()
        {
            return new string[0];
        }

        /// <summary>The value of each column of the entity's row, by column name.</summary>
        public virtual Dictionary<string, object> ToFields()
        {
            var fields = new Dictionary<string, object>();

            foreach (string field in GetDatabaseFields())
            {
                PropertyInfo property = GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null)
                    fields[field] = property.GetValue(this);
            }

            return fields;
        }
    }
}
