/*
 * Gives subclasses typed access to the columns of one DataRow. Most typed getters first add the
 * column to the row's table when it is missing. They then return a fallback (a default, null or
 * DateTime.MinValue) for a deleted row or a DBNull cell, and otherwise convert the stored value.
 * Setters write straight to the row, and the nullable and byte-array setters turn null into
 * DBNull. Assigning the DataRow property runs the AfterSetDataRow hook, and the getters assume a
 * row has been assigned.
 */
using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class DataRowWrapper
	{
		/// <summary>
		/// May stay null after the parameterless constructor until the DataRow property is
		/// assigned.
		/// </summary>
		private DataRow dataRow;

		public DataRowWrapper(DataRow adataRow)
		{
			dataRow = adataRow;
		}

		public DataRowWrapper()
		{
		}

		public DataRow DataRow
		{
			get
			{
				return dataRow;
			}
			// Only this path runs AfterSetDataRow; the constructor sets the field directly, so
			// subclass set-up tied to the row does not happen there.
			set
			{
				dataRow = value;
				AfterSetDataRow();
			}
		}

		/// <summary>
		/// Read as text, so the "ID" column is created if absent, a deleted row gives null and an
		/// empty cell gives an empty string.
		/// </summary>
		public virtual string DataRowID => GetStringField("ID");

		public virtual string TableName => string.Empty;

		/// <summary>
		/// Reads the raw cell without the column creation or deleted-row test of the typed getters,
		/// so the column must exist and the row must not be deleted.
		/// </summary>
		public object GetValue(string fieldName)
		{
			return dataRow[fieldName];
		}

		public bool HasVersion(DataRowVersion version)
		{
			return DataRow.HasVersion(version);
		}

		protected virtual void AfterSetDataRow()
		{
		}

		/// <summary>
		/// Adds the column to the whole table, so reading a field the table lacks does not throw.
		/// Existing rows then hold DBNull there, which the getters map to their fallback. With no
		/// row assigned it does nothing.
		/// </summary>
		protected void EnsureColummExists(string fieldName, Type type)
		{
			if (DataRow == null)
			{
				return;
			}

			if (!DataRow.Table.Columns.Contains(fieldName))
			{
				DataColumn dataColumn = DataRow.Table.Columns.Add(fieldName, type);
			}
		}

		protected bool GetBoolField(string fieldName, bool defaultValue)
		{
			EnsureColummExists(fieldName, typeof(bool));

			// The RowState test must come first, because reading the current value of a deleted
			// row throws and the || short-circuit skips that read. Example: a deleted row gives
			// defaultValue, and so does a live row whose cell is DBNull.
			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return defaultValue;
			}

			return Convert.ToBoolean(dataRow[fieldName]);
		}

		protected bool GetBoolField(string fieldName)
		{
			return GetBoolField(fieldName, false);
		}

		protected byte[] GetBytesField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(Byte[]));

			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return null;
			}

			return (byte[])dataRow[fieldName];
		}

		protected DateTime GetDateTimeField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(DateTime));
			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				// DateTime.MinValue marks a missing date; GetNullableDateTimeField tells it apart
				// from a real value.
				return DateTime.MinValue;
			}

			return (DateTime)dataRow[fieldName];
		}

		protected decimal GetDecimalField(string fieldName)
		{
			return GetDecimalField(fieldName, 0);
		}

		protected decimal GetDecimalField(string fieldName, decimal defaultValue)
		{
			EnsureColummExists(fieldName, typeof(decimal));

			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return defaultValue;
			}

			return Convert.ToDecimal(dataRow[fieldName]);
		}

		protected double GetDoubleField(string fieldName)
		{
			return GetDoubleField(fieldName, 0);
		}

		protected double GetDoubleField(string fieldName, double defaultValue)
		{
			EnsureColummExists(fieldName, typeof(double));

			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return defaultValue;
			}

			return Convert.ToDouble(dataRow[fieldName]);
		}

		protected Guid GetGuidField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(Guid));
			// Only a deleted row is caught here; a DBNull cell is passed to StringUtils.ToGuid as
			// it is.
			if (DataRow.RowState == DataRowState.Deleted)
			{
				return Guid.Empty;
			}

			return Daldevel.Utils.StringUtils.ToGuid(dataRow[fieldName]);
		}

		/// <summary>
		/// Reads the chosen version with no column creation and no deleted-row test. ADO.NET keeps
		/// the Original version of a deleted row readable, so this overload can still reach a
		/// deleted row's value.
		/// </summary>
		protected Guid GetGuidField(string fieldName, DataRowVersion version)
		{
			return Daldevel.Utils.StringUtils.ToGuid(dataRow[fieldName, version]);
		}

		protected int GetIntField(string fieldName)
		{
			return GetIntField(fieldName, 0);
		}

		protected int GetIntField(string fieldName, int defaultValue)
		{
			EnsureColummExists(fieldName, typeof(int));

			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return defaultValue;
			}

			return Convert.ToInt32(dataRow[fieldName]);
		}

		/// <summary>
		/// Gives null rather than false for DBNull or a deleted row, so an unset flag can be told
		/// from a false one.
		/// </summary>
		protected bool? GetNullableBoolField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(bool));
			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return null;
			}

			return Convert.ToBoolean(dataRow[fieldName]);
		}

		protected DateTime? GetNullableDateTimeField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(DateTime));

			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return null;
			}

			return (DateTime)dataRow[fieldName];
		}

		protected decimal? GetNullableDecimalField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(decimal));

			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return null;
			}

			return Convert.ToDecimal(dataRow[fieldName]);
		}

		protected double? GetNullableDoubleField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(double));

			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return null;
			}

			return Convert.ToDouble(dataRow[fieldName]);
		}

		protected Guid? GetNullableGuidField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(Guid));

			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return null;
			}

			return Daldevel.Utils.StringUtils.ToGuid(dataRow[fieldName]);
		}

		protected int? GetNullableIntField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(int));

			if (DataRow.RowState == DataRowState.Deleted || dataRow[fieldName] == DBNull.Value)
			{
				return null;
			}
			return Convert.ToInt32(dataRow[fieldName]);
		}

		protected string GetStringField(string fieldName)
		{
			EnsureColummExists(fieldName, typeof(string));

			// Only a deleted row gives null; DBNull.ToString() is an empty string, so an empty
			// cell returns "" instead.
			if (DataRow.RowState == DataRowState.Deleted)
				return null;

			return dataRow[fieldName].ToString();
		}

		/// <summary>
		/// Same as the one-argument form, but it reads the requested version; the deleted-row test
		/// still comes first, so no version of a deleted row is read here.
		/// </summary>
		protected string GetStringField(string fieldName, DataRowVersion version)
		{
			EnsureColummExists(fieldName, typeof(string));
			if (DataRow.RowState == DataRowState.Deleted)
			{
				return null;
			}
			EnsureColummExists(fieldName, typeof(string));

			return dataRow[fieldName, version].ToString();
		}

		/// <summary>
		/// The setters make no column check. The column must already exist in the table, or have
		/// been added by an earlier get, or the DataRow indexer throws.
		/// </summary>
		protected void SetBoolField(string fieldName, bool value)
		{
			dataRow[fieldName] = value;
		}

		/// <summary>
		/// A null array is stored as DBNull, which GetBytesField maps back to null.
		/// </summary>
		protected void SetBytesField(string fieldName, byte[] value)
		{
			if (value == null)
			{
				dataRow[fieldName] = DBNull.Value;
			}
			else
			{
				dataRow[fieldName] = value;
			}
		}

		protected void SetDateTimeField(string fieldName, DateTime value)
		{
			dataRow[fieldName] = value;
		}

		protected void SetDecimalField(string fieldName, decimal value)
		{
			dataRow[fieldName] = value;
		}

		protected void SetDoubleField(string fieldName, double value)
		{
			dataRow[fieldName] = value;
		}

		protected void SetGuidField(string fieldName, Guid value)
		{
			dataRow[fieldName] = value;
		}

		protected void SetIntField(string fieldName, int value)
		{
			dataRow[fieldName] = value;
		}

		/// <summary>
		/// Null is stored as DBNull, which the matching GetNullable getter turns back into null, so
		/// a value read back after a set equals the value written.
		/// </summary>
		protected void SetNullableBoolField(string fieldName, bool? value)
		{
			if (value == null)
				dataRow[fieldName] = DBNull.Value;
			else
				dataRow[fieldName] = value;
		}

		protected void SetNullableDateTimeField(string fieldName, DateTime? value)
		{
			if (value == null)
				dataRow[fieldName] = DBNull.Value;
			else
				dataRow[fieldName] = value;
		}

		protected void SetNullableDecimalField(string fieldName, decimal? value)
		{
			if (value == null)
				dataRow[fieldName] = DBNull.Value;
			else
				dataRow[fieldName] = value;
		}

		protected void SetNullableDoubleField(string fieldName, double? value)
		{
			if (value == null)
				dataRow[fieldName] = DBNull.Value;
			else
				dataRow[fieldName] = value;
		}

		protected void SetNullableGuidField(string fieldName, Guid? value)
		{
			if (value == null)
				dataRow[fieldName] = DBNull.Value;
			else
				dataRow[fieldName] = value;
		}

		protected void SetNullableIntField(string fieldName, int? value)
		{
			if (value == null)
				dataRow[fieldName] = DBNull.Value;
			else
				dataRow[fieldName] = value;
		}

		protected void SetStringField(string fieldName, string value)
		{
			dataRow[fieldName] = value;
		}
	}
}
