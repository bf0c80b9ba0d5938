/*
 * Describes the safe deposit data entry type, which is filed under the Other category. The
 * constructor registers a clipboard action for the passcode. IsSafetyDepositPasscodeEnabled
 * decides whether the action is offered, and OnSafetyDepositPasscode performs the copy. The XML
 * and CSV exports both write five fields in the same order, and the passcode appears in both
 * exports as its stored text.
 */
using Daldevel.RemoteDesktopManager.DataSourceTask;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using System.Text;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntrySafeDepositConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntrySafeDepositConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_SafetyDeposit, DataEntryConnectionType.SafetyDeposit, (SvgNames.SafeDeposit))
        {
            // The copy handler is paired with its enable check, so the button's state follows
            // IsSafetyDepositPasscodeEnabled.
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(UIResources.butSafetyDepositPasscode, SvgNames.SafeDeposit, this.OnSafetyDepositPasscode, this.IsSafetyDepositPasscodeEnabled));
         
        }

        public override DataEntryCategory Category
        {
            get { return DataEntryCategory.Other; }
        }

        public override string ExportToXml(Connection connection)
        {
            var builder = new StringBuilder();
            builder.AppendLine("  <SafeDeposit>");
            // These nodes are appended without leading spaces, so only the SafeDeposit tags are
            // indented in the output.
            builder.AppendLine(GetXmlNode("Institution", connection.DataEntry.SafeDepositInstitution));
            builder.AppendLine(GetXmlNode("Address", connection.DataEntry.SafeDepositAddress));
            builder.AppendLine(GetXmlNode("BoxNumber", connection.DataEntry.SafeDepositBoxNumber));
            builder.AppendLine(GetXmlNode("CustomerService", connection.DataEntry.SafeDepositCustomerServiceNumber));
            builder.AppendLine(GetXmlNode("Passcode", connection.DataEntry.SafeDepositPasscode));
            builder.AppendLine("  </SafeDeposit>");
            return builder.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            // The five headers line up by index with GetCsvValues, with the passcode at index 4.
            var ret = new string[5];
            ret[0] = "    <Institution>";
            ret[1] = "    <Address>";
            ret[2] = "    <BoxNumber>";
            ret[3] = "    <CustomerService>";
            ret[4] = "    <Passcode>";
            return ret;
        }

        public override string[] GetCsvValues(Connection connection)
        {
            DataEntryConnection dc = connection.DataEntry;
            var ret = new string[5];
            ret[0] = dc.SafeDepositInstitution;
            ret[1] = dc.SafeDepositAddress;
            ret[2] = dc.SafeDepositBoxNumber;
            ret[3] = dc.SafeDepositCustomerServiceNumber;
            ret[4] = dc.SafeDepositPasscode;
            return ret;
        }

        private bool IsSafetyDepositPasscodeEnabled(object sender, Connection connection)
        {
            // The action is off when the entry holds no data for this type and subtype; otherwise
            // it is on only when a passcode is set.
            if (connection.DataEntry.Find(this.ConnectionType, this.SubType) == null)
                return false;

            return !string.IsNullOrEmpty(connection.DataEntry.SafeDepositPasscode);
        }

        /// <summary>
        /// The copy is logged with the comment the entry asks for when a secret is viewed; a
        /// refused reveal stops it with false.
        /// </summary>
        private bool OnSafetyDepositPasscode(object sender, Connection connection)
        {
            OpenSessionComment comment = ConnectionService.GetMessagePasswordViewed(connection);

            if (!Managers.SecurityManager.AllowRevealPassword(connection, true))
                return false;

            // The copy's own result becomes the action's result.
            return CopyToClipboardCustomData(sender, connection, connection.DataEntry.SafeDepositPasscode, comment);
        }
    }
}
