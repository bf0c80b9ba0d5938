// Stand-in for Mono.Data.Sqlite's parameter and parameter collection (see SqliteConnection.cs).
// The values are handed to a Microsoft.Data.Sqlite command each time the command runs, so a
// caller may change a parameter's value between two runs of one prepared command.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Imitates Mono.Data.Sqlite's parameter and parameter collection over a plain list. A DbType
    /// that was never set reads as String, and ResetDbType returns it to that state. Null names
    /// become empty strings, and Clone makes a shallow member copy. Name lookups compare ordinally,
    /// ignoring case. An absent name gives index -1, which the name indexers and RemoveAt(string)
    /// pass to the list, so the list throws ArgumentOutOfRangeException.
    /// </summary>
    public sealed class SqliteParameter : DbParameter, ICloneable
    {
        private DbType? dbType;
        private string parameterName = string.Empty;
        private string sourceColumn = string.Empty;

        public SqliteParameter()
        {
        }

        public SqliteParameter(string parameterName)
        {
            ParameterName = parameterName;
        }

        public SqliteParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqliteParameter(string parameterName, DbType dbType)
        {
            ParameterName = parameterName;
            DbType = dbType;
        }

        public SqliteParameter(DbType dbType)
        {
            DbType = dbType;
        }

        public override DbType DbType
        {
            get => dbType ?? DbType.String;
            set => dbType = value;
        }

        internal bool IsDbTypeSet => dbType.HasValue;

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get => parameterName;
            set => parameterName = value ?? string.Empty;
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get => sourceColumn;
            set => sourceColumn = value ?? string.Empty;
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override object Value { get; set; }

        public override void ResetDbType()
        {
            dbType = null;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public sealed class SqliteParameterCollection : DbParameterCollection
    {
        private readonly List<SqliteParameter> items = new List<SqliteParameter>();

        public override int Count => items.Count;

        public override object SyncRoot => ((ICollection)items).SyncRoot;

        public new SqliteParameter this[int index]
        {
            get => items[index];
            set => items[index] = value;
        }

        public new SqliteParameter this[string parameterName]
        {
            get => items[IndexOf(parameterName)];
            set => items[IndexOf(parameterName)] = value;
        }

        public SqliteParameter Add(SqliteParameter parameter)
        {
            items.Add(parameter);
            return parameter;
        }

        public SqliteParameter Add(string parameterName, DbType dbType)
        {
            return Add(new SqliteParameter(parameterName, dbType));
        }

        public SqliteParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqliteParameter(parameterName, value));
        }

        public override int Add(object value)
        {
            items.Add((SqliteParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public void AddRange(SqliteParameter[] values)
        {
            items.AddRange(values);
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as SqliteParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as SqliteParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (SqliteParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as SqliteParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOf(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (SqliteParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (SqliteParameter)value;
        }
    }
}
