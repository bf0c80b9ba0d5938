// Stand-in for Mono.Data.Sqlite's data reader (see SqliteConnection.cs). Like Mono, it gives each
// value the .NET type of its column's declared SQL type (GUID/UNIQUEIDENTIFIER as Guid, DATETIME
// as DateTime, BIT/BOOLEAN as bool, INT as int...), where Microsoft.Data.Sqlite gives the storage
// class (text, integer, real, blob).
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Ms = Microsoft.Data.Sqlite;

namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Wraps a Microsoft.Data.Sqlite reader and the command that made it, and disposes both
    /// together. GetValue, GetFieldType and the DataType column of GetSchemaTable look up the
    /// column's declared type. That type is upper-cased and cut at any "(", so "varchar(50)" counts
    /// as VARCHAR. A NULL gives DBNull before any conversion. An empty or unknown declared type, or
    /// one the inner reader can't report, falls back to the inner reader's own value and type.
    /// GetBoolean takes the text "1" or "true", or any nonzero number, as true. GetDateTime parses
    /// text, treats a double as a Julian day number (less 2415018.5 to reach an OLE Automation
    /// date) and treats any other value as ticks.
    /// </summary>
    public sealed class SqliteDataReader : DbDataReader
    {
        private readonly Ms.SqliteDataReader inner;
        private readonly Ms.SqliteCommand command;

        internal SqliteDataReader(Ms.SqliteDataReader inner, Ms.SqliteCommand command)
        {
            this.inner = inner;
            this.command = command;
        }

        public override int Depth => inner.Depth;

        public override int FieldCount => inner.FieldCount;

        public override bool HasRows => inner.HasRows;

        public override bool IsClosed => inner.IsClosed;

        public override int RecordsAffected => inner.RecordsAffected;

        public override object this[int ordinal] => GetValue(ordinal);

        public override object this[string name] => GetValue(GetOrdinal(name));

        /// <summary>The .NET type that Mono gives a declared SQL type; null where it has no fixed one.</summary>
        internal static Type TypeOfDeclared(string declaredType)
        {
            if (string.IsNullOrEmpty(declaredType))
                return null;

            string type = declaredType.ToUpperInvariant();
            int paren = type.IndexOf('(');
            if (paren >= 0)
                type = type.Substring(0, paren);
            type = type.Trim();

            switch (type)
            {
                case "GUID":
                case "UNIQUEIDENTIFIER":
                    return typeof(Guid);
                case "DATETIME":
                case "DATE":
                case "TIMESTAMP":
                case "SMALLDATE":
                case "SMALLDATETIME":
                case "DATETIME2":
                    return typeof(DateTime);
                case "BIT":
                case "BOOL":
                case "BOOLEAN":
                case "YESNO":
                case "LOGICAL":
                    return typeof(bool);
                case "TINYINT":
                    return typeof(byte);
                case "SMALLINT":
                    return typeof(short);
                case "INT":
                    return typeof(int);
                case "INTEGER":
                case "BIGINT":
                case "COUNTER":
                case "AUTOINCREMENT":
                case "IDENTITY":
                case "LONG":
                    return typeof(long);
                case "REAL":
                case "FLOAT":
                case "DOUBLE":
                    return typeof(double);
                case "DECIMAL":
                case "NUMERIC":
                case "MONEY":
                case "CURRENCY":
                    return typeof(decimal);
                case "BLOB":
                case "BINARY":
                case "VARBINARY":
                case "IMAGE":
                case "GENERAL":
                case "OLEOBJECT":
                    return typeof(byte[]);
                case "TEXT":
                case "NTEXT":
                case "CHAR":
                case "NCHAR":
                case "VARCHAR":
                case "NVARCHAR":
                case "STRING":
                case "MEMO":
                case "NOTE":
                case "LONGTEXT":
                case "LONGCHAR":
                case "LONGVARCHAR":
                    return typeof(string);
                default:
                    return null;
            }
        }

        private Type DeclaredType(int ordinal)
        {
            string declared;
            try
            {
                declared = inner.GetDataTypeName(ordinal);
            }
            catch (InvalidOperationException)
            {
                return null;
            }

            return TypeOfDeclared(declared);
        }

        public override Type GetFieldType(int ordinal)
        {
            return DeclaredType(ordinal) ?? inner.GetFieldType(ordinal);
        }

        public override object GetValue(int ordinal)
        {
            if (inner.IsDBNull(ordinal))
                return DBNull.Value;

            Type type = DeclaredType(ordinal);
            if (type == null)
                return inner.GetValue(ordinal);
            if (type == typeof(Guid))
                return GetGuid(ordinal);
            if (type == typeof(DateTime))
                return GetDateTime(ordinal);
            if (type == typeof(bool))
                return GetBoolean(ordinal);
            if (type == typeof(byte))
                return inner.GetByte(ordinal);
            if (type == typeof(short))
                return inner.GetInt16(ordinal);
            if (type == typeof(int))
                return inner.GetInt32(ordinal);
            if (type == typeof(long))
                return inner.GetInt64(ordinal);
            if (type == typeof(double))
                return inner.GetDouble(ordinal);
            if (type == typeof(decimal))
                return inner.GetDecimal(ordinal);
            if (type == typeof(byte[]))
                return inner.GetFieldValue<byte[]>(ordinal);
            return inner.GetString(ordinal);
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override bool GetBoolean(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            if (value is string text)
                return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
        }

        public override DateTime GetDateTime(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            if (value is string)
                return inner.GetDateTime(ordinal);
            if (value is double julian)
                return DateTime.FromOADate(julian - 2415018.5);
            return new DateTime(Convert.ToInt64(value, CultureInfo.InvariantCulture));
        }

        public override Guid GetGuid(int ordinal)
        {
            return inner.GetGuid(ordinal);
        }

        public override byte GetByte(int ordinal) => inner.GetByte(ordinal);

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);

        public override char GetChar(int ordinal) => inner.GetChar(ordinal);

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);

        public override decimal GetDecimal(int ordinal) => inner.GetDecimal(ordinal);

        public override double GetDouble(int ordinal) => inner.GetDouble(ordinal);

        public override float GetFloat(int ordinal) => inner.GetFloat(ordinal);

        public override short GetInt16(int ordinal) => inner.GetInt16(ordinal);

        public override int GetInt32(int ordinal) => inner.GetInt32(ordinal);

        public override long GetInt64(int ordinal) => inner.GetInt64(ordinal);

        public override string GetName(int ordinal) => inner.GetName(ordinal);

        public override int GetOrdinal(string name) => inner.GetOrdinal(name);

        public override string GetString(int ordinal) => inner.GetString(ordinal);

        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);

        public override bool NextResult() => inner.NextResult();

        public override bool Read() => inner.Read();

        public override IEnumerator GetEnumerator() => new DbEnumerator(this, closeReader: false);

        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            if (schema == null || !schema.Columns.Contains("DataType"))
                return schema;

            for (int i = 0; i < schema.Rows.Count && i < FieldCount; i++)
            {
                Type type = DeclaredType(i);
                if (type != null)
                    schema.Rows[i]["DataType"] = type;
            }

            return schema;
        }

        public override void Close()
        {
            inner.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
                command.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
