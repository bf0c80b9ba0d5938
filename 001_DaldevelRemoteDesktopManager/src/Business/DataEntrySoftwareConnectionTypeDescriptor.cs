/*
 * Describes the software data entry type, registered as DataEntryConnectionType.Serial in the
 * General category, and turns a connection's DataEntry software fields into XML or CSV. Each
 * export splits SoftwareSerials the same way: on "<br>" or "|", with empty pieces dropped, so one
 * stored string gives a list of serials. GetCsvColumns and GetCsvValues each run that split on the
 * same connection. This keeps their arrays the same length and in the same order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Collections.Generic;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntrySoftwareConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntrySoftwareConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_Serial, DataEntryConnectionType.Serial, SvgNames.Software)
        {
        }

        public override DataEntryCategory Category
        {
            get
            {
                return DataEntryCategory.General;
            }
        }

        public override string ExportToXml(Connection connection)
        {
            DataEntryConnection dataEntryConnection = connection.DataEntry;
            StringBuilder s = new StringBuilder();
            s.AppendLine("<dataentry>");
            s.AppendLine(GetXmlNode("software", dataEntryConnection.Software));
            s.AppendLine(GetXmlNode("softwareVersion", dataEntryConnection.SoftwareVersion));
            s.AppendLine(GetXmlNode("softwareUserName", dataEntryConnection.SoftwareUserName));
            s.AppendLine(GetXmlNode("softwareEmail", dataEntryConnection.SoftwareEmail));

            // Serials may be separated by "<br>" or "|", and empty pieces are dropped, so
            // "A<br>B||C" gives A, B and C. Replace is called directly on SoftwareSerials, so it
            // must not be null.
            var softwareSerials = dataEntryConnection.SoftwareSerials.Replace("<br>", "|").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            s.AppendLine("<softwareSerials>");
            // Each serial becomes its own softwareSerial node inside softwareSerials. With no
            // serials, the wrapper element is still written, empty.
            for (int i = 0; i < softwareSerials.Length; i++)
            {
                var serial = softwareSerials[i];
                s.AppendLine(GetXmlNode("softwareSerial", serial));
            }
            s.AppendLine("</softwareSerials>");

            s.AppendLine("</dataentry>");
            return s.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            var columnNames = new List<string>(16);
            var serials = connection.DataEntry.SoftwareSerials.Replace("<br>", "|")
                .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            
            columnNames.Add("SOFTWARE");
            columnNames.Add("SOFTWARE_VERSION");
            columnNames.Add("SOFTWARE_USERNAME");
            columnNames.Add("SOFTWARE_EMAIL");
            // Serial columns are numbered from 1 after the four fixed columns, so two serials give
            // SOFTWARE_SERIAL1 and SOFTWARE_SERIAL2, for six columns in all.
            for (var i = 0; i < serials.Length; i++)
            {
                var serialindex = (i+1).ToString();
                columnNames.Add("SOFTWARE_SERIAL" + serialindex);
            }
            return columnNames.ToArray();
        }

        public override string[] GetCsvValues(Connection connection)
        {
            DataEntryConnection dataentry = connection.DataEntry;
            var serials = dataentry.SoftwareSerials.Replace("<br>", "|")
                .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            
            var columns = new List<string>(16+serials.Length);
            columns.Add(dataentry.Software);
            columns.Add(dataentry.SoftwareVersion);
            columns.Add(dataentry.SoftwareUserName);
            columns.Add(dataentry.SoftwareEmail);
            // Serials follow the four fixed values in split order, which matches the numbered
            // headers from GetCsvColumns.
            columns.AddRange(serials);
            
            return columns.ToArray();
        }
    }
}
