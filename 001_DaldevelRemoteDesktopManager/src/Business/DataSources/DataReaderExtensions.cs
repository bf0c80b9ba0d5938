using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Reads a column of the current row of a database reader by position; a database null
    /// gives the type's empty value (Guid.Empty, null, 0, the enum's zero, or no date).
    /// </summary>
    public static partial class DataReaderExtensions
    {
        public static Guid ReadGuid(this IDataReader reader, int index)
        {
            if (reader.IsDBNull(index))
            {
                return Guid.Empty;
            }

            var value = reader.GetValue(index);
            return value is Guid guid ? guid : Guid.Parse(Convert.ToString(value));
        }

        public static string ReadString(this IDataReader reader, int index)
        {
            return reader.IsDBNull(index) ? null : Convert.ToString(reader.GetValue(index));
        }

        public static int ReadInt(this IDataReader reader, int index)
        {
            return reader.IsDBNull(index) ? 0 : Convert.ToInt32(reader.GetValue(index));
        }

        public static int ReadInt(this IDataReader reader, int index, int defaultValue)
        {
            return reader.IsDBNull(index) ? defaultValue : Convert.ToInt32(reader.GetValue(index));
        }

        public static T ReadEnum<T>(this IDataReader reader, int index) where T : struct, Enum
        {
            return reader.IsDBNull(index) ? default : (T)Enum.ToObject(typeof(T), Convert.ToInt64(reader.GetValue(index)));
        }

        public static DateTime ReadDateTime(this IDataReader reader, int index)
        {
            return reader.IsDBNull(index) ? DateTime.MinValue : Convert.ToDateTime(reader.GetValue(index));
        }

        public static DateTime? ReadNullableDateTime(this IDataReader reader, int index)
        {
            return reader.IsDBNull(index) ? (DateTime?)null : Convert.ToDateTime(reader.GetValue(index));
        }

        /// <summary>The index of the column, or -1 when the result has no such column.</summary>
        public static int TryGetOrdinal(this IDataReader reader, string name)
        {
            for (var i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                    return i;
            }

            return -1;
        }
    }
}
