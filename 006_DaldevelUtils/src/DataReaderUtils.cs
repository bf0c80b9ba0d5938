/*
 * Reads one column of the reader's current row by index: database null becomes null or the given
 * default, and any other value goes through Convert.
 */
using System;
using System.Data;

namespace Daldevel.Utils
{
    public static class DataReaderUtils
    {
        public static string ReadString(IDataReader reader, int index)
        {
            return reader.IsDBNull(index) ? null : Convert.ToString(reader.GetValue(index));
        }

        public static int ReadInt(IDataReader reader, int index, int defaultValue)
        {
            return reader.IsDBNull(index) ? defaultValue : Convert.ToInt32(reader.GetValue(index));
        }
    }
}
