/*
 * Describes the credit card entry type, which registers a clipboard action that copies the card
 * number. It exports owner, type, number, expiry, security code, PIN and password as XML lines or
 * as a seven-cell CSV row. Each export computes one reveal flag from the global switch and
 * AllowRevealPassword(connection, false). The clipboard copy instead asks AllowRevealPassword with
 * true. The two private methods at the end are the handler and the availability check handed to
 * that clipboard action in the constructor.
 */
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntryCreditCardConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryCreditCardConnectionTypeDescriptor() :
            base(BusinessResources.DataEntryConnectionType_CreditCard, DataEntryConnectionType.CreditCard, SvgNames.CreditCard)
        {
            // Pairs OnCopyClipboardPassword, which performs the copy, with
            // OnIsCopyClipboardPasswordEnabled, which reports whether the entry has a card number
            // to copy.
            ClipboardCustomActionList.Add(new ConnectionCustomAction(UIResources.butCreditCardNumber, SvgNames.CreditCard, OnCopyClipboardPassword, OnIsCopyClipboardPasswordEnabled));
            IsGeneral = true;
        }

        /// <summary>
        /// Like the credential export, number, security code, PIN and password are written only
        /// when revealing is not disabled globally and is allowed for this entry.
        /// </summary>
        public override string ExportToXml(Connection connection)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine(GetXmlNode("Owner", connection.DataEntry.CreditCardOwner));
            stringBuilder.AppendLine(GetXmlNode("CardType", connection.DataEntry.CreditCardType));
            // Computed once so that the number and the later security fields share one decision.
            // AllowRevealPassword is reached only when revealing is not globally disabled, because
            // && short-circuits.
            bool reveal = !SecurityManager.RevealPasswordDisabled && SecurityManager.AllowRevealPassword(connection, false);
            if (reveal)
                stringBuilder.AppendLine(GetXmlNode("Number", connection.DataEntry.CreditCardNumber));
            // The expiration is written whether or not reveal is true. It is built by string
            // concatenation as month + "/" + year, with no formatting applied to either part.
            stringBuilder.AppendLine(GetXmlNode("ExpirationDate", connection.DataEntry.CreditCardExpirationMonth + "/" + connection.DataEntry.CreditCardExpirationYear));
            if (reveal)
            {
                stringBuilder.AppendLine(GetXmlNode("Security", connection.DataEntry.CreditCardSecurity));
                stringBuilder.AppendLine(GetXmlNode("Pin", connection.DataEntry.CreditCardPin));
                stringBuilder.AppendLine(GetXmlNode("Password", connection.DataEntry.CreditCardPassword));
            }
            stringBuilder.AppendLine("");
            return stringBuilder.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            var columns = new string[7];
            columns[0] = "Owner";
            columns[1] = "CardType";
            columns[2] = "Number";
            columns[3] = "ExpirationDate";
            columns[4] = "Security";
            columns[5] = "Pin";
            columns[6] = "Password";
            return columns;
        }

        /// <summary>
        /// Seven values in the same order as GetCsvColumns; the expiration cell uses the same
        /// month/year form as the XML export. Number, security code, PIN and password follow the
        /// XML export's reveal rule, an empty cell standing in for each one withheld.
        /// </summary>
        public override string[] GetCsvValues(Connection connection)
        {
            var dataEntry = connection.DataEntry;
            // Uses the same reveal rule as ExportToXml, so the CSV and XML exports withhold the
            // same four fields for a given connection.
            bool reveal = !SecurityManager.RevealPasswordDisabled && SecurityManager.AllowRevealPassword(connection, false);
            var values = new string[7];
            values[0] = dataEntry.CreditCardOwner;
            values[1] = dataEntry.CreditCardType;
            values[2] = reveal ? dataEntry.CreditCardNumber : string.Empty;
            values[3] = dataEntry.CreditCardExpirationMonth + "/" + dataEntry.CreditCardExpirationYear;
            values[4] = reveal ? dataEntry.CreditCardSecurity : string.Empty;
            values[5] = reveal ? dataEntry.CreditCardPin : string.Empty;
            values[6] = reveal ? dataEntry.CreditCardPassword : string.Empty;
            return values;
        }

        private bool OnIsCopyClipboardPasswordEnabled(object sender, Connection connection)
        {
            // When DataEntry.Find returns null for this descriptor's ConnectionType and SubType,
            // the action reports itself unavailable. Otherwise it is available only when the card
            // number is non-empty.
            if (connection.DataEntry.Find(ConnectionType, SubType) == null)
            {
                return false;
            }
            return string.IsNullOrEmpty(connection.DataEntry.CreditCardNumber) == false;
        }

        private bool OnCopyClipboardPassword(object sender, Connection connection)
        {
            // The prompt message is fetched before the permission check. A refusal from
            // AllowRevealPassword(connection, true) returns false before CopyToClipboardCustomData
            // is reached, so nothing is copied.
            var promptForPassword = Kernel.ConnectionService.GetMessagePasswordViewed(connection);
            if (!SecurityManager.AllowRevealPassword(connection, true))
            {
                return false;
            }
            return CopyToClipboardCustomData(sender, connection, connection.DataEntry.CreditCardNumber, promptForPassword);
        }
    }
}
