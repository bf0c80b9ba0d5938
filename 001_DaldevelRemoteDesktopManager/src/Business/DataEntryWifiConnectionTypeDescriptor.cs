/*
 * Describes the Wifi data entry type and turns a connection's Wifi fields into export text.
 * ExportToXml wraps nine child nodes in an airport element. GetCsvColumns and GetCsvValues give
 * the same nine fields as a header row and a data row. The XML node order, the column names and
 * the value order all match index by index, so adding, removing or reordering a field means
 * changing all three methods together. The security value is written as localized enum text from
 * LocalizationService, not as the raw enum name.
 */
using System.Text;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{    
    public class DataEntryWifiConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryWifiConnectionTypeDescriptor()
            : base(BusinessResources.DataEntryConnectionType_Wifi, DataEntryConnectionType.Wifi, SvgNames.Wifi)
        {
            
        }

        /// <summary>
        /// Groups this entry type under the General category rather than a more specific one.
        /// </summary>
        public override DataEntryCategory Category => DataEntryCategory.General;

        /// <summary>
        /// Builds the block line by line with AppendLine, so each node, plus the opening and
        /// closing tags, ends up on its own line; GetXmlNode comes from the base descriptor.
        /// </summary>
        public override string ExportToXml(Connection connection)
        {            
            StringBuilder result = new StringBuilder();
            result.AppendLine(@"<airport>");            
            result.AppendLine(GetXmlNode(@"basestation_name", connection.DataEntry.WifiBaseStationName));
            result.AppendLine(GetXmlNode(@"base_station_password", connection.DataEntry.WifiBaseStationPassword));
            result.AppendLine(GetXmlNode(@"server_ip_address", connection.DataEntry.WifiServerIpAddress));
            result.AppendLine(GetXmlNode(@"airport_id", connection.DataEntry.WifiAirPortId));
            result.AppendLine(GetXmlNode(@"wireless_name_SSID", connection.DataEntry.WifiNetworkName));
            // Because this is localized display text, the exported security value can differ with
            // the user's language.
            result.AppendLine(GetXmlNode(@"wireless_security", LocalizationService.GetEnumText(connection.DataEntry.WifiWirelessSecurity)));
            result.AppendLine(GetXmlNode(@"wireless_network_password", connection.DataEntry.WifiWirelessNetworkPassword));
            result.AppendLine(GetXmlNode(@"attached_storage_password", connection.DataEntry.WifiAttachedStoragePassword));
            result.AppendLine(GetXmlNode(@"support_phone_number", connection.DataEntry.WifiSupportPhoneNumber));
            result.AppendLine(@"</airport>");
            return result.ToString();
        }

        /// <summary>
        /// The connection argument is not used; every call returns a fresh array of the same nine
        /// fixed column names.
        /// </summary>
        public override string[] GetCsvColumns(Connection connection)
        {
            string[] values = {@"basestation_name", @"base_station_password", @"server_ip_address", @"airport_id", @"wireless_name_SSID", @"wireless_security", @"wireless_network_password", @"attached_storage_password", @"support_phone_number"};
            return values;
        }

        /// <summary>
        /// Each position must line up with the same index in GetCsvColumns, for example index 5 is
        /// wireless_security in both.
        /// </summary>
        public override string[] GetCsvValues(Connection connection)
        {
            string[] rowValues =
            {
                connection.DataEntry.WifiBaseStationName,
                connection.DataEntry.WifiBaseStationPassword,
                connection.DataEntry.WifiServerIpAddress,
                connection.DataEntry.WifiAirPortId,
                connection.DataEntry.WifiNetworkName,
                LocalizationService.GetEnumText(connection.DataEntry.WifiWirelessSecurity),
                connection.DataEntry.WifiWirelessNetworkPassword,
                connection.DataEntry.WifiAttachedStoragePassword,
                connection.DataEntry.WifiSupportPhoneNumber
            };

            return rowValues;
        }
    }
}
