/*
 * Pairs a data reader with the command that produced it, so a caller can return one object whose
 * release frees both. Every read member forwards unchanged to the inner reader. Only Close and
 * Dispose add work: each releases the reader first, then the command.
 */
using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// A reader of a MySQL command that owns the command: closing or disposing the reader disposes
    /// the command as well.
    /// </summary>
    public sealed class MySqlDataReader : IDataReader
    {
        private readonly IDbCommand command;
        /// <summary>
        /// All the IDataReader members below delegate to this reader. The wrapper keeps no state of
        /// its own beyond the two references.
        /// </summary>
        private readonly IDataReader reader;

        public MySqlDataReader(IDbCommand command, IDataReader reader)
        {
            // Neither argument is checked here. A null command is tolerated by Close and Dispose,
            // but a null reader fails on the first forwarded call.
            this.command = command;
            this.reader = reader;
        }

        public object this[int i] => reader[i];
        public object this[string name] => reader[name];
        public int Depth => reader.Depth;
        public bool IsClosed => reader.IsClosed;
        public int RecordsAffected => reader.RecordsAffected;
        public int FieldCount => reader.FieldCount;

        public void Close()
        {
            // The reader is closed before its command is disposed, so the command is not released
            // while its reader is still open.
            reader.Close();
            command?.Dispose();
        }

        public void Dispose()
        {
            reader.Dispose();
            command?.Dispose();
        }

        public bool GetBoolean(int i) => reader.GetBoolean(i);
        public byte GetByte(int i) => reader.GetByte(i);
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) => reader.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        public char GetChar(int i) => reader.GetChar(i);
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) => reader.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        public IDataReader GetData(int i) => reader.GetData(i);
        public string GetDataTypeName(int i) => reader.GetDataTypeName(i);
        public DateTime GetDateTime(int i) => reader.GetDateTime(i);
        public decimal GetDecimal(int i) => reader.GetDecimal(i);
        public double GetDouble(int i) => reader.GetDouble(i);
        public Type GetFieldType(int i) => reader.GetFieldType(i);
        public float GetFloat(int i) => reader.GetFloat(i);
        public Guid GetGuid(int i) => reader.GetGuid(i);
        public short GetInt16(int i) => reader.GetInt16(i);
        public int GetInt32(int i) => reader.GetInt32(i);
        public long GetInt64(int i) => reader.GetInt64(i);
        public string GetName(int i) => reader.GetName(i);
        public int GetOrdinal(string name) => reader.GetOrdinal(name);
        public DataTable GetSchemaTable() => reader.GetSchemaTable();
        public string GetString(int i) => reader.GetString(i);
        public object GetValue(int i) => reader.GetValue(i);
        public int GetValues(object[] values) => reader.GetValues(values);
        public bool IsDBNull(int i) => reader.IsDBNull(i);
        /// <summary>
        /// Advances to the next result set of a batch, such as the second SELECT of RoleMember.
        /// </summary>
        public bool NextResult() => reader.NextResult();
        public bool Read() => reader.Read();
    }
}
