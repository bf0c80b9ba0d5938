/*
 * Extension methods that read one column of a DataRow as a typed value. Each first checks the same
 * three cases: a column the table lacks, a deleted row, or a DBNull value. In any of these cases
 * it returns null or a default instead of throwing. Non-nullable readers return a fixed or
 * caller-supplied default, while the nullable ones return null and otherwise mostly delegate the
 * conversion to their non-nullable twin. Values are turned into the target type either by Convert,
 * which accepts other numeric or string forms, or by a direct cast, which needs the stored type to
 * match exactly.
 */
using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Every member is a static extension method, so callers write row.GetIntField("Name").
    /// </summary>
    public static class DataRowHelper
    {
        /// <summary>
        /// The guard's order matters. Contains runs first because indexing a DataRow by a missing
        /// column name throws, and the Deleted test comes before the indexer because a deleted
        /// row's current values cannot be read. The cast needs a byte[] stored in the column.
        /// </summary>
        public static byte[] GetBinaryField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return (byte[])dataRow[fieldName];
        }

        /// <summary>
        /// Convert.ToBoolean accepts more than stored bools: a nonzero number gives true, zero
        /// gives false, and the strings True and False are parsed.
        /// </summary>
        public static bool GetBoolField(this DataRow dataRow, string fieldName, bool defaultValue = false)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToBoolean(dataRow[fieldName]);
        }

        /// <summary>
        /// A missing, deleted or empty value yields DateTime.MinValue, which callers cannot tell
        /// apart from a stored MinValue. The unboxing cast requires the column to hold a DateTime.
        /// </summary>
        public static DateTime GetDateTimeField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return DateTime.MinValue;
            }

            return (DateTime)dataRow[fieldName];
        }

        /// <summary>
        /// Convert widens other numeric types, so an int 5 becomes 5m. The optional default is
        /// returned only in the three guarded cases.
        /// </summary>
        public static decimal GetDecimalField(this DataRow dataRow, string fieldName, decimal defaultValue = 0)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToDecimal(dataRow[fieldName]);
        }

        public static double GetDoubleField(this DataRow dataRow, string fieldName, double defaultValue = 0)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToDouble(dataRow[fieldName]);
        }

        public static Guid GetGuidField(this DataRow dataRow, string fieldName)
        {
            // Like the other readers, this one has a DBNull test, so a null Guid column returns
            // Guid.Empty instead of reaching the cast below.
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return Guid.Empty;
            }

            return (Guid)dataRow[fieldName];
        }

        /// <summary>
        /// Convert.ToInt32 rounds fractions to the nearest even integer, so 2.5 gives 2 and 3.5
        /// gives 4. A long outside the int range throws OverflowException.
        /// </summary>
        public static int GetIntField(this DataRow dataRow, string fieldName, int defaultValue = 0)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToInt32(dataRow[fieldName]);
        }

        /// <summary>
        /// Same guard and conversion pattern as GetIntField, but with the 64-bit range of
        /// Convert.ToInt64.
        /// </summary>
        public static long GetLongField(this DataRow dataRow, string fieldName, long defaultValue = 0)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return defaultValue;
            }

            return Convert.ToInt64(dataRow[fieldName]);
        }

        /// <summary>
        /// The guard is repeated so that an empty value becomes null. By the time GetBoolField is
        /// reached a value is present, so its defaultValue is never used on this path.
        /// </summary>
        public static bool? GetNullableBoolField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return GetBoolField(dataRow, fieldName);
        }

        /// <summary>
        /// Casts directly rather than calling GetDateTimeField; for a present value both give the
        /// same result.
        /// </summary>
        public static DateTime? GetNullableDateTimeField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return (DateTime)dataRow[fieldName];
        }

        public static decimal? GetNullableDecimalField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return GetDecimalField(dataRow, fieldName);
        }

        public static double? GetNullableDoubleField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return GetDoubleField(dataRow, fieldName);
        }

        /// <summary>
        /// The unboxing cast needs a stored Guid; a Guid held as a string is not parsed.
        /// </summary>
        public static Guid? GetNullableGuidField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return (Guid)dataRow[fieldName];
        }

        /// <summary>
        /// Delegates to GetIntField, so the same rounding and overflow rules apply to a present
        /// value.
        /// </summary>
        public static int? GetNullableIntField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return GetIntField(dataRow, fieldName);
        }

        public static long? GetNullableLongField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return GetLongField(dataRow, fieldName);
        }

        /// <summary>
        /// Any present value is turned into text with ToString, so an int 42 gives "42". The empty
        /// cases give null, not an empty string.
        /// </summary>
        public static string GetStringField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return dataRow[fieldName].ToString();
        }
        /// <summary>
        /// Same body as GetStringField above; both return null for an empty column.
        /// </summary>
        public static string GetNullableStringField(this DataRow dataRow, string fieldName)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
            {
                return null;
            }

            return dataRow[fieldName].ToString();
        }

        /// <summary>
        /// Reads the requested row version, such as DataRowVersion.Original to see a value from
        /// before an edit. The RowState test still applies, so a deleted row returns null even when
        /// its Original values are asked for. Asking for a version the row lacks, such as Original
        /// on an Added row, makes the indexer throw.
        /// </summary>
        public static string GetStringField(this DataRow dataRow, string fieldName, DataRowVersion version)
        {
            if (!dataRow.Table.Columns.Contains(fieldName) || dataRow.RowState == DataRowState.Deleted || dataRow[fieldName, version] == DBNull.Value)
            {
                return null;
            }

            return dataRow[fieldName, version].ToString();
        }
    }
}
