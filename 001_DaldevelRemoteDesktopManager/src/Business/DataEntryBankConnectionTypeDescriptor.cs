/*
 * Describes the bank info data entry kind, which exports a connection's bank name, account number,
 * PIN, phone, address and contact to XML and to CSV. Unlike the alarm kind, these exports do not
 * check whether the connection holds this kind's type info; they read the DataEntry fields
 * directly. The constructor registers a clipboard action that copies the account number. That
 * action is enabled only when the connection has this kind and a non-empty account number.
 */
using System;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class DataEntryBankConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
	{
		public DataEntryBankConnectionTypeDescriptor()
			: base(BusinessResources.DataEntryConnectionType_BankInfo, DataEntryConnectionType.BankInfo, SvgNames.Bank)
		{
			// Registers the action with the base list, so it shows up in ClipboardCustomActions.
			// The handler and the enabled check are the private methods below.
			this.ClipboardCustomActionList.Add(new ConnectionCustomAction(UIResources.butBankAccountNumber, SvgNames.Bank, CopyBankAccountNumber, IsCopyBankAccountNumberEnabled));
		}

		#region Properties
		#region Overrided Properties
		public override DataEntryCategory Category
		{
			get { return DataEntryCategory.General; }
		}
		#endregion
		#endregion
		#region XML / CSV Support
		#region XML Support
		public override string ExportToXml (Connection connection)
		{
			StringBuilder builder = new StringBuilder();

			// The element is always written, even when every field is empty; GetXmlNode escapes
			// each field.
			builder.AppendLine("<DataEntryBankCard>");
			builder.AppendLine(DataEntryConnectionTypeDescriptor.GetXmlNode("BankName", connection.DataEntry.BankName));
			builder.AppendLine(DataEntryConnectionTypeDescriptor.GetXmlNode("BankAccountNumber", connection.DataEntry.BankAccountNumber));
			builder.AppendLine(DataEntryConnectionTypeDescriptor.GetXmlNode("BankPin", connection.DataEntry.BankPin));
			builder.AppendLine(DataEntryConnectionTypeDescriptor.GetXmlNode("BankPhone", connection.DataEntry.BankPhone));
			builder.AppendLine(DataEntryConnectionTypeDescriptor.GetXmlNode("BankAccountAddress", connection.DataEntry.BankAccountAddress));
			builder.AppendLine(DataEntryConnectionTypeDescriptor.GetXmlNode("BankContact", connection.DataEntry.BankContact));
			builder.AppendLine("</DataEntryBankCard>");

			return builder.ToString();
		}
		#endregion
		#region CSV Support
		public override string[] GetCsvColumns(Connection connection)
		{
			// A fixed array of 15 slots in which only six indices are named, so the other slots
			// stay null. GetCsvValues uses the same indices, and the two methods must change
			// together or values will land under the wrong column.
			string[] columns = new string[15];
			columns[0] = "BankName";
			columns[1] = "BankAccountNumber";
			columns[3] = "BankPin";
			columns[9] = "BankPhone";
			columns[10] = "BankAccountAddress";
			columns[14] = "BankContact";
            return columns;
		}
		public override string[] GetCsvValues(Connection connection)
		{
			DataEntryConnection bankCard = connection.DataEntry;
			// The indices mirror GetCsvColumns: 0, 1, 3, 9, 10 and 14.
			string[] values = new string[15];
			values[0] = bankCard.BankName;
			values[1] = bankCard.BankAccountNumber;
			values[3] = bankCard.BankPin;
			values[9] = bankCard.BankPhone;
			values[10] = bankCard.BankAccountAddress;
			values[14] = bankCard.BankContact;
			return values;
		}
		#endregion
		#endregion
		#region Private Methods
		private static string GetDataEntryCardString (string bankName, string bankAccountNumber, string bankPin)
		{
			// Bank name, account number and PIN fill arguments 0, 1 and 2 of the resource format
			// string.
			return string.Format(Daldevel.RemoteDesktopManager.Properties.BusinessResources.DataEntryCardFormat, bankName, bankAccountNumber, bankPin);
		}

		#region Copy to Clipboard
		private bool IsCopyBankAccountNumberEnabled(object sender, Connection connection)
		{
			// Looks up this descriptor's type and subtype on the connection. If the connection
			// does not hold this kind, the action is disabled before the account number is
			// checked.
			DataEntryConnectionTypeInfo connectionTypeInfo = connection.DataEntry.Find(this.ConnectionType, this.SubType);

			if (connectionTypeInfo == null)
				return false;

			// Enable if Bank Account Not null or Empty 
			return !String.IsNullOrEmpty(connection.DataEntry.BankAccountNumber);
		}

		private bool CopyBankAccountNumber(object sender, Connection connection)
		{
			// Delegates to the base helper, which resolves the value, copies it, records the copy
			// and shows a toast. It returns false when the sender is not a ConnectionCustomAction.
			return CopyToClipboardCustomData(sender, connection, connection.DataEntry.BankAccountNumber);
		}
		#endregion
		#endregion
	}
}
