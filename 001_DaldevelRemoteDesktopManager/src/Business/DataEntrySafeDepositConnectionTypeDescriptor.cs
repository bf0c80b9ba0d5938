using Daldevel.RemoteDesktopManager.DataSourceTask;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using System.Text;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for safe deposit box entries; adds a clipboard action that copies the passcode.
    /// </summary>
    public class DataEntrySafeDepositConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntrySafeDepositConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_SafetyDeposit, DataEntryConnectionType.SafetyDeposit, (SvgNames.SafeDeposit))
        {
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(UIResources.butSafetyDepositPasscode, SvgNames.SafeDeposit, this.OnSafetyDepositPasscode, this.IsSafetyDepositPasscodeEnabled));
         
        }

        public override DataEntryCategory Category
        {
            get { return DataEntryCategory.Other; }
        }

        /// <summary>
        /// Unlike the passport export, this goes through ExportXmlManager.GetXmlNode rather than
        /// the descriptor's own helper.
        /// </summary>
        public override string ExportToXml(Connection connection)
        {
            var builder = new StringBuilder();
            builder.AppendLine("  <SafeDeposit>");
            builder.AppendLine(Managers.ExportXmlManager.GetXmlNode("    <Institution>", connection.DataEntry.SafeDepositInstitution));
            builder.AppendLine(Managers.ExportXmlManager.GetXmlNode("    <Address>", connection.DataEntry.SafeDepositAddress));
            builder.AppendLine(Managers.ExportXmlManager.GetXmlNode("    <BoxNumber>", connection.DataEntry.SafeDepositBoxNumber));
            builder.AppendLine(Managers.ExportXmlManager.GetXmlNode("    <CustomerService>", connection.DataEntry.SafeDepositCustomerServiceNumber));
            builder.AppendLine(Managers.ExportXmlManager.GetXmlNode("    <Passcode>", connection.DataEntry.SafeDepositPasscode));
            builder.AppendLine("  </SafeDeposit>");
            return builder.ToString();
        }

        /// <summary>
        /// Five columns whose order must match GetCsvValues index for index.
        /// </summary>
        public override string[] GetCsvColumns(Connection connection)
        {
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

        /// <summary>
        /// Enabled only when the entry holds data of this type and subtype and the passcode is
        /// non-empty.
        /// </summary>
        private bool IsSafetyDepositPasscodeEnabled(object sender, Connection connection)
        {
            if (connection.DataEntry.Find(this.ConnectionType, this.SubType) == null)
                return false;

            return !string.IsNullOrEmpty(connection.DataEntry.SafeDepositPasscode);
        }

        /// <summary>
        /// Same lookup order as the passport action: the latest login overrides the favorite info,
        /// and null stops the copy with false.
        /// </summary>
        private bool OnSafetyDepositPasscode(object sender, Connection connection)
        {
            OpenSessionComment comment = Favorites.GetConnectionInfo(connection);
            if (Favorites.IsFavoriteUIEnabled(connection, true))
            {
                comment = OpenConnectionHistory.GetLatestLoginInfo(connection);
            }

            if (comment == null)
                return false;

            return CopyToClipboardCustomData(sender, connection, connection.DataEntry.SafeDepositPasscode, comment);
        }
    }
}
