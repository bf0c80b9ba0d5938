/*
 * Describes the driver license data entry type, whose single value WalletDriverLicense is exported
 * as one XML node and one CSV column. The constructor adds a clipboard action that pairs
 * CopyDriverLicense with AreFieldsSetup. That action is enabled only when this type's entry exists
 * and the license value is non-empty. The Keywords list both casings of "Identity".
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System.Text;

    using Daldevel.RemoteDesktopManager.Metadata;
    using Daldevel.RemoteDesktopManager.Properties;

    public class DataEntryDriverLicenseConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryDriverLicenseConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_DriverLicense, DataEntryConnectionType.DriverLicense, Managers.SvgNames.DriverLicense)
        {
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(UIResources.butDriverLicense, Managers.SvgNames.DriverLicense, this.CopyDriverLicense, this.AreFieldsSetup));
        }

        public override DataEntryCategory Category => DataEntryCategory.General;

        public override string[] Keywords => new[] { "Identity", "identity" };

        public override string ExportToXml(Connection connection)
        {
            var sb = new StringBuilder();
            sb.AppendLine("<DataEntryDriverLicense>");

            // The inner node shares its name, DataEntryDriverLicense, with the wrapper element.
            sb.AppendLine(GetXmlNode("DataEntryDriverLicense", connection.DataEntry.WalletDriverLicense));

            sb.AppendLine("</DataEntryDriverLicense>");

            return sb.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            return new[] { "DataEntryDriverLicense" };
        }


        public override string[] GetCsvValues(Connection connection)
        {
            string[] s = { connection.DataEntry.WalletDriverLicense };
            return s;
        }

        /// <summary>
        /// The viewed-message comment is obtained before the permission check and passed along with
        /// the value to the clipboard helper. When AllowRevealPassword(c, true) refuses, the method
        /// returns false and nothing is copied.
        /// </summary>
        private bool CopyDriverLicense(object o, Connection c)
        {
            OpenSessionComment text = Kernel.ConnectionService.GetMessagePasswordViewed(c);
            if (!Managers.SecurityManager.AllowRevealPassword(c, true))
            {
                return false;
            }

            return DataEntryConnectionTypeDescriptor.CopyToClipboardCustomData(o, c, c.DataEntry.WalletDriverLicense, text);
        }

        /// <summary>
        /// Returns false when DataEntry has no entry matching this descriptor's ConnectionType and
        /// SubType. Otherwise it returns whether the license text is non-empty.
        /// </summary>
        private bool AreFieldsSetup(object o, Connection c)
        {
            if (c.DataEntry.Find(this.ConnectionType, this.SubType) == null)
            {
                return false;
            }

            return string.IsNullOrEmpty(c.DataEntry.WalletDriverLicense) == false;
        }
    }
}
