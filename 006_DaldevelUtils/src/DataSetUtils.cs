using System;

namespace Daldevel.Utils
{
    public static class DataSetUtils
    {
        /// <summary>
        /// True for null and for the DBNull of a database field.
        /// </summary>
        public static bool IsNullOrDBNull(object value) => value == null || value is DBNull;
    }
}
