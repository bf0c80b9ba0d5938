/*
 * Describes the passport data entry type, which is filed under the Other category. The constructor
 * registers a clipboard action that copies the passport number. IsPassportNumberEnabled decides
 * whether that action is offered, and OnPassportNumber performs the copy. The XML and CSV exports
 * write the same seven fields in the same order. In both exports, gender is written as localized
 * enum text, the expiration as a short date and the country code as a country name.
 */
using System.Text;
using Daldevel.RemoteDesktopManager.DataSourceTask;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntryPassportConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryPassportConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_Passport, DataEntryConnectionType.Passport, (SvgNames.Passport))
        {
            // The action pairs the copy handler with its enable check, so the button's state
            // follows IsPassportNumberEnabled.
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(UIResources.butPassportNumber, SvgNames.Passport, this.OnPassportNumber, this.IsPassportNumberEnabled));
        }


        public override DataEntryCategory Category
        {
            get { return DataEntryCategory.Other; }
        }

        public override string ExportToXml(Connection connection)
        {
            var builder = new StringBuilder();
            // Each field is written as a node indented four spaces inside the two-space Passport
            // element.
            builder.AppendLine("  <Passport>");
            builder.AppendLine("    " + DataEntryConnectionTypeDescriptor.GetXmlNode("LastName", connection.DataEntry.PassportLastName));
            builder.AppendLine("    " + DataEntryConnectionTypeDescriptor.GetXmlNode("FirstName", connection.DataEntry.PassportFirstName));
            builder.AppendLine("    " + DataEntryConnectionTypeDescriptor.GetXmlNode("MiddleName", connection.DataEntry.PassportMiddleName));
            builder.AppendLine("    " + DataEntryConnectionTypeDescriptor.GetXmlNode("Gender", LocalizationService.GetEnumText(connection.DataEntry.PassportGender)));
            builder.AppendLine("    " + DataEntryConnectionTypeDescriptor.GetXmlNode("Number", connection.DataEntry.PassportNumber));
            // ToShortDateString follows the current culture, so the same date can be exported
            // differently on different machines.
            builder.AppendLine("    " + DataEntryConnectionTypeDescriptor.GetXmlNode("ExpirationDate", connection.DataEntry.PassportExpiration.ToShortDateString()));
            builder.AppendLine("    " + DataEntryConnectionTypeDescriptor.GetXmlNode("Country", Kernel.CountryService.GetCountryName(connection.DataEntry.PassportCountryCode)));
            builder.AppendLine("  </Passport>");
            return builder.ToString();

        }

        public override string[] GetCsvColumns(Connection connection)
        {
            // These seven headers line up by index with GetCsvValues, for example index 5 with the
            // expiration date and index 6 with the country name.
            var ret = new string[7];
            ret[0] = "    <LastName>";
            ret[1] = "    <FirstName>";
            ret[2] = "    <MiddleName>";
            ret[3] = "    <Gender>";
            ret[4] = "    <Number>";
            ret[5] = "    <ExpirationDate>";
            ret[6] = "    <Country>";
            return ret;
        }

        public override string[] GetCsvValues(Connection connection)
        {
            DataEntryConnection dc = connection.DataEntry;
            var ret = new string[7];
            ret[0] = dc.PassportLastName;
            ret[1] = dc.PassportFirstName;
            ret[2] = dc.PassportMiddleName;
            ret[3] = LocalizationService.GetEnumText(connection.DataEntry.PassportGender);
            ret[4] = dc.PassportNumber;
            ret[5] = dc.PassportExpiration.ToShortDateString();
            // The country is exported as a resolved name rather than the stored code, so an import
            // would need to map it back.
            ret[6] = Kernel.CountryService.GetCountryName(connection.DataEntry.PassportCountryCode);
            return ret;
        }

        private bool IsPassportNumberEnabled(object sender, Connection connection)
        {
            // The action is off when the entry holds no data for this type and subtype; otherwise
            // it is on only when a passport number is present.
            if (connection.DataEntry.Find(this.ConnectionType, this.SubType) == null)
                return false;

            return !string.IsNullOrEmpty(connection.DataEntry.PassportNumber);
        }

        /// <summary>
        /// The copy is logged with the comment the entry asks for when a secret is viewed; a
        /// refused reveal stops it with false.
        /// </summary>
        private bool OnPassportNumber(object sender, Connection connection)
        {
            OpenSessionComment comment = ConnectionService.GetMessagePasswordViewed(connection);

            if (!Managers.SecurityManager.AllowRevealPassword(connection, true))
                return false;

            // The copy's own result becomes the action's result.
            return CopyToClipboardCustomData(sender, connection, connection.DataEntry.PassportNumber, comment);
        }
    }
}
