using System;
using System.Collections.Generic;

namespace Core
{
	/// <summary>
	/// A simple table of named, typed columns and rows of values, for lists shown on screen.
	/// </summary>
	public class DataTable
	{
		public DataTable () : this (null) {
		}

		public DataTable (string tableName) {
			TableName = tableName;
			Rows = new DataRowCollection (this);
		}

		public string TableName { get; set; }

		public DataColumnCollection Columns { get; } = new DataColumnCollection ();

		public DataRowCollection Rows { get; }
	}

	public class DataColumn
	{
		public DataColumn (string columnName, Type dataType) {
			ColumnName = columnName;
			DataType = dataType;
		}

		public string ColumnName { get; }

		public Type DataType { get; }
	}

	/// <summary>
	/// One row; its values are read by column position or by column name.
	/// </summary>
	public class DataRow
	{
		private readonly DataTable table;

		internal DataRow (DataTable table, object[] values) {
			this.table = table;
			ItemArray = values;
		}

		public object[] ItemArray { get; }

		public object this [int index] => index < ItemArray.Length ? ItemArray [index] : null;

		public object this [string columnName] => this [table.Columns.FindIndex (c => string.Equals (c.ColumnName, columnName, StringComparison.OrdinalIgnoreCase))];
	}

	public class DataRowCollection : List<DataRow>
	{
		private readonly DataTable table;

		internal DataRowCollection (DataTable table) {
			this.table = table;
		}

		public DataRow Add (params object[] values) {
			var row = new DataRow (table, values ?? new object[0]);
			base.Add (row);
			return row;
		}
	}
}
