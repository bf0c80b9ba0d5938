// Stand-in for the Android.Database namespace of the Android runtime for C# (Mono.Android): cursors over
// query results.
using System;
using System.Collections.Generic;

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int Count { get; }
        bool MoveToFirst();
        bool MoveToNext();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
        long GetLong(int columnIndex);
        void Close();
    }

    /// <summary>A cursor over rows held in memory.</summary>
    public class MatrixCursor : Java.Lang.Object, ICursor
    {
        private readonly string[] columns;
        private readonly List<object[]> rows = new List<object[]>();
        private int position = -1;

        public MatrixCursor(string[] columnNames, params object[][] rows)
        {
            columns = columnNames;
            this.rows.AddRange(rows);
        }

        public int Count => rows.Count;

        public bool MoveToFirst()
        {
            position = 0;
            return rows.Count > 0;
        }

        public bool MoveToNext()
        {
            position++;
            return position < rows.Count;
        }

        public int GetColumnIndex(string columnName) => Array.IndexOf(columns, columnName);

        /// <summary>
        /// A null cell gives an empty string here, whereas Android's MatrixCursor returns null for
        /// it.
        /// </summary>
        public string GetString(int columnIndex) => Convert.ToString(rows[position][columnIndex]);

        public long GetLong(int columnIndex) => Convert.ToInt64(rows[position][columnIndex]);

        public void Close()
        {
        }
    }
}
