using System;
using System.Collections.Generic;

namespace Core
{
	/// <summary>
	/// A Simple List of DataColumn (instead of XML tags)
	/// </summary>
	public class DataColumnCollection : List<DataColumn> {

		/// <summary>
		/// Create a new Data column Collection
		/// </summary>
		public DataColumnCollection () {


		}



		/// <summary>
		/// Create a new Column with its type set to string
		/// </summary>
		/// <param name="columnName">Column Name</param>
		public void Add (string columnName) {
			// The column type defaults to string, so a caller wanting another type must pass it to
			// the two-argument overload.
			this.Add (columnName, typeof (string));
		}



		/// <summary>
		/// Create a new Column by Name and type
		/// </summary>
		/// <param name="columnName">Column Name</param>
		/// <param name="dataType">Column Type</param>
		public void Add (string columnName, Type dataType) {
			// Wraps the name and type into a DataColumn and appends it through the inherited List
			// Add.
			this.Add (new DataColumn (columnName, dataType));
		}
	}
}
