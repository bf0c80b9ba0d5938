/*
 * Describes the alarm data entry kind, which exports a connection's list of alarm values
 * (employee, alarm code, employee code) as an HTML overview table, as XML and as CSV columns and
 * values. Each export first looks up this kind's type info on the connection through the base
 * GetDataEntryConnectionTypeInfo. When that info is absent, the HTML export returns no rows, the
 * XML export falls back to the base element, and both CSV methods return null. The CSV columns and
 * values are built in the same per-alarm order, so position n of the columns names position n of
 * the values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class DataEntryAlarmConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
	{
		public DataEntryAlarmConnectionTypeDescriptor()
			: base(BusinessResources.DataEntryConnectionType_Alarm, DataEntryConnectionType.Alarm, SvgNames.Alarm)
		{
		}

		#region Properties
		#region Overrided Properties
		public override DataEntryCategory Category
		{
			get { return DataEntryCategory.General; }
		}
		#endregion
		#endregion

		/// <summary>
		/// Builds a single table with one row per alarm, in the order GetDataEntryAlarmValues
		/// returns them.
		/// </summary>
		public override OverviewRow[] ExportToHtml(Connection connection, HtmlExportParameters parameters)
		{
			DataEntryConnectionTypeInfo typeInfo = this.GetDataEntryConnectionTypeInfo(connection);

			if (typeInfo == null)
				return Array.Empty<OverviewRow>();

			return new OverviewRow[] { new OverviewTable
			{
				Headers = new[] { UIResources.lblEmployee, UIResources.lblAlarmCode, UIResources.lblEmployeeCode },
				Rows = connection.DataEntry.GetDataEntryAlarmValues()
				.Select(alarm => new[]
				{
					new OverviewTable.Entry(alarm.Employee),
					new OverviewTable.Entry(alarm.AlarmCode, parameters.Password, !String.IsNullOrWhiteSpace(alarm.AlarmCode)),
					new OverviewTable.Entry(alarm.EmployeeCode)
				})
				.ToArray()
			} };
		}

		#region XML / CSV Support
		#region XML Support
		public override string ExportToXml(Connection connection)
		{
			DataEntryConnectionTypeInfo typeInfo = this.GetDataEntryConnectionTypeInfo(connection);

			if (typeInfo != null)
			{
				StringBuilder builder = new StringBuilder();
				DataEntryAlarmValue[] values = connection.DataEntry.GetDataEntryAlarmValues();

				builder.AppendLine("<DataEntryAlarm>");
				builder.AppendLine("<DataEntryAlarmValues>");
				// With no values the elements are still closed.
				if (values == null)
					values = new DataEntryAlarmValue[0];

				// Each alarm becomes one DataEntryAlarmValue element with three children, and
				// GetXmlNode escapes each value. For example, two alarms give two sibling elements
				// inside DataEntryAlarmValues.
				values.ToList().ForEach(alarm =>
				{
					builder.AppendLine("<DataEntryAlarmValue>");
					builder.AppendLine(DataEntryConnectionTypeDescriptor.GetXmlNode("Employee", alarm.Employee));
					builder.AppendLine(DataEntryConnectionTypeDescriptor.GetXmlNode("AlarmCode", alarm.AlarmCode));
					builder.AppendLine(DataEntryConnectionTypeDescriptor.GetXmlNode("EmployeeCode", alarm.EmployeeCode));
					builder.AppendLine("</DataEntryAlarmValue>");
				});
				builder.AppendLine("</DataEntryAlarmValues>");

				builder.AppendLine("</DataEntryAlarm>");

				return builder.ToString();
			}
			else
                return base.ExportToXml(connection);
		}
		#endregion

		#region CSV Support
		public override string[] GetCsvColumns(Connection connection)
		{
			DataEntryConnectionTypeInfo typeInfo = this.GetDataEntryConnectionTypeInfo(connection);
			if (typeInfo != null)
			{
				DataEntryAlarmValue[] alarmValues = connection.DataEntry.GetDataEntryAlarmValues();
				List<string> columns = new List<string>(alarmValues.Length * 10);

				int index = 0;
				// The column suffix is pre-incremented, so numbering starts at 1. Two alarms give
				// Employee1, AlarmCode1, EmployeeCode1, Employee2, AlarmCode2, EmployeeCode2.
				alarmValues.ToList().ForEach(alarm => {
					string value = (++index).ToString();
					columns.Add("Employee" + value);
					columns.Add("AlarmCode" + value);
					columns.Add("EmployeeCode" + value);
				});

				return columns.ToArray();
			}
			return null;
		}

		public override string[] GetCsvValues(Connection connection)
		{
			DataEntryConnectionTypeInfo typeInfo = this.GetDataEntryConnectionTypeInfo(connection);

			if (typeInfo != null)
			{
				DataEntryAlarmValue[] alarmValues = connection.DataEntry.GetDataEntryAlarmValues();

				List<string> values = new List<string>(alarmValues.Length * 10);

				// Values are added in the same three-per-alarm order as the columns, so each value
				// sits under its numbered column.
				Array.ForEach(alarmValues, alarm => {
					values.Add(alarm.Employee);
					values.Add(alarm.AlarmCode);
					values.Add(alarm.EmployeeCode);
				});

				return values.ToArray();
			}
			return null;
		}
		#endregion
		#endregion

		#region Private Methods
		private static string GetDataEntryAlarmString(string employee, string employeeCode)
		{
			// The employee and employee code fill arguments 0 and 1 of the resource format string.
			return string.Format(Daldevel.RemoteDesktopManager.Properties.BusinessResources.DataEntryAlarmFormat, employee, employeeCode);
		}
		#endregion
	}
}
