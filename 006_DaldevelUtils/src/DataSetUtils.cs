using System;

namespace Daldevel.Utils
{
    public static class DataSetUtils
    {
        /// <summary>
        /// True for null and for the DBNull of a database field.
        /// </summary>
        public static bool IsNullOrDBNull(object value) => value == null || value is DBNull;

        /// <summary>
        /// True for null, the DBNull of a database field and an empty text.
        /// </summary>
        public static bool IsNullOrDBNullOrEmpty(this object value) => IsNullOrDBNull(value) || (value is string text && text.Length == 0);
    }
}
