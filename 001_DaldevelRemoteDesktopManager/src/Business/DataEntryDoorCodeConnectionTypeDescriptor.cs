/*
 * Describes door entry code data entries, whose DataEntry holds an array of location and code
 * pairs. XML and CSV export both call GetDataEntryConnectionTypeInfo first and read the pairs only
 * when it returns a value. Otherwise XML falls back to the base export and CSV values come back
 * null. Column names and values follow the same per-pair order: location, then code.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System.Linq;
    using System.Text;

    using Daldevel.RemoteDesktopManager.Metadata;
    using Daldevel.RemoteDesktopManager.Properties;
    using Daldevel.Utils;

    public class DataEntryDoorCodeConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryDoorCodeConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_DoorEntryCode, DataEntryConnectionType.DoorEntryCode, Managers.SvgNames.Door)
        {
        }

        public override DataEntryCategory Category => DataEntryCategory.Other;

        /// <summary>
        /// Each pair becomes a Value element holding a location node and a code node, in array
        /// order. A null array still produces the empty DataEntryDoorCodeValues and
        /// DataEntryDoorCode wrapper elements.
        /// </summary>
        public override string ExportToXml(Connection connection)
        {
            DataEntryDoorCodeValue[] values = null;
            var infoDoorCode = this.GetDataEntryConnectionTypeInfo(connection);
            if (infoDoorCode != null)
            {
                values = connection.DataEntry.GetDataEntryDoorCodeValues();

                var sb = new StringBuilder();
                sb.AppendLine("<DataEntryDoorCode>");
                sb.AppendLine("<DataEntryDoorCodeValues>");

                if (values != null)
                {
                    values.ToList().ForEach(doorCodeValue =>
                        {
                            sb.AppendLine("<Value>");
                            sb.AppendLine(GetXmlNode("DataEntryDoorCodeValueDoorLocation", doorCodeValue.DoorLocation));

                            sb.AppendLine(GetXmlNode("DataEntryDoorCodeValueDoorCode", doorCodeValue.DoorCode));

                            sb.AppendLine("</Value>");
                        });
                }

                sb.AppendLine("</DataEntryDoorCodeValues>");
                sb.AppendLine("</DataEntryDoorCode>");
                return sb.ToString();
            }

            // Reached only when no type info exists for this connection.
            return base.ExportToXml(connection);
        }


        public override string[] GetCsvColumns(Connection connection)
        {
            // One location and code column pair per stored value, numbered from 1 in the order
            // GetCsvValues writes them; an entry without values keeps one unnumbered pair.
            var baseCols = new[] { "DataEntryDoorCodeValueDoorLocation", "DataEntryDoorCodeValueDoorCode" };

            // The values are read only when the type info is found, so an entry of another type
            // gets the unnumbered pair.
            var values = this.GetDataEntryConnectionTypeInfo(connection) == null ? null : connection.DataEntry.GetDataEntryDoorCodeValues();
            if (values == null || values.Length == 0)
                return baseCols;

            var cols = new System.Collections.Generic.List<string>(values.Length * 2);
            // With three values, the loop yields DataEntryDoorCodeValueDoorLocation1 and
            // DataEntryDoorCodeValueDoorCode1, and so on up to DataEntryDoorCodeValueDoorCode3:
            // six names in all.
            for (int index = 1; index <= values.Length; index++)
            {
                cols.Add(baseCols[0] + index);
                cols.Add(baseCols[1] + index);
            }
            return cols.ToArray();
        }


        /// <summary>
        /// Flattens the pairs to location1, code1, location2, code2 and so on, so position 2k and
        /// 2k+1 line up with the columns numbered k+1. For example, two pairs give a four-item
        /// array. It returns null when the type info is missing.
        /// </summary>
        public override string[] GetCsvValues(Connection connection)
        {
            DataEntryDoorCodeValue[] values = null;
            var infoDoorCode = this.GetDataEntryConnectionTypeInfo(connection);
            if (infoDoorCode != null)
            {
                values = connection.DataEntry.GetDataEntryDoorCodeValues();
                // Capacity is two fields per value.
                var listValues = new System.Collections.Generic.List<string>(values.Length * 2);

                values.ForEach(doorCodeValue =>
                    {
                        listValues.Add(doorCodeValue.DoorLocation);

                        listValues.Add(doorCodeValue.DoorCode);
                    });

                return listValues.ToArray();
            }

            return null;
        }

        private static string FormatKeyValue(string key, string value)
        {
            return string.Format("{0}={1}", key, value);
        }
    }
}
