/*
 * Describes the secure note data entry type. The constructor sets the base class IsGeneral flag,
 * which the other three descriptors shown here do not set. Both exports convert the note from RTF
 * to plain text, so its formatting is not kept. The XML export writes the note as a single node,
 * and the CSV export writes it as a single column.
 */
using Daldevel.RemoteDesktopManager.DataSourceTask;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Text;
using Daldevel.Reports.Html.Fields;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntrySecureNoteConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntrySecureNoteConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_SecureNote, DataEntryConnectionType.SecureNote, (SvgNames.SecureNote))
        {
            IsGeneral = true;
        }

        public override string ExportToXml(Connection connection)
        {
            var builder = new StringBuilder();
            builder.AppendLine("  <SecureNotes>");
            // The stored note is RTF, and only its plain text reaches the XML output.
            var note = RtfHelperService.ToText(connection.DataEntry.SecureNoteRtf);
            builder.AppendLine("    " + GetXmlNode("SecureNote", note));
            builder.AppendLine("  </SecureNotes>");

            return builder.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            // This is the single header, aligned with the single value that GetCsvValues returns.
            var ret = new string[1];
            ret[0] = "Secure note";
            return ret;
        }

        public override string[] GetCsvValues(Connection connection)
        {
            DataEntryConnection dc = connection.DataEntry;
            var ret = new string[1];
            // The note goes through the same RTF-to-text conversion as in ExportToXml, so the CSV
            // and XML exports carry identical text.
            ret[0] = RtfHelperService.ToText(dc.SecureNoteRtf);
            return ret;
        }
    }
}
