/*
 * Describes the membership data entry type, whose single value WalletMembership is exported as one
 * XML node and one CSV column in the same order. A clipboard action copies the membership value
 * after a reveal-permission check, and AreFieldsSetup enables that action only when this type's
 * entry exists and the value is non-empty.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System.ComponentModel;

    using Daldevel.RemoteDesktopManager.Metadata;
    using Daldevel.RemoteDesktopManager.Properties;

    using Newtonsoft.Json;

    public class DataEntryMembershipConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryMembershipConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_Membership, DataEntryConnectionType.Membership, Managers.SvgNames.Membership)
        {
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(UIResources.butMembership, Managers.SvgNames.Membership, this.CopyMembership, this.AreFieldsSetup));
        }

        public override DataEntryCategory Category => DataEntryCategory.General;

        public override string[] Keywords => new[] { "Identity", "identity" };

        public override string ExportToXml(Connection connection)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("<DataEntryMembership>");

            // The inner node shares its name, DataEntryMembership, with the wrapper element.
            sb.AppendLine(GetXmlNode("DataEntryMembership", connection.DataEntry.WalletMembership));

            sb.AppendLine("</DataEntryMembership>");
            return sb.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            return new[] { "DataEntryMembership" };
        }

        public override string[] GetCsvValues(Connection connection)
        {
            DataEntryConnection dataEntryConnection = connection.DataEntry;



            // This single value lines up with the single column name from GetCsvColumns.
            string[] s = { dataEntryConnection.WalletMembership };
            return s;
        }
        /// <summary>
        /// Gets the viewed-message comment first, then asks AllowRevealPassword(c, true). A refusal
        /// returns false without copying. Otherwise the membership value and the comment go to the
        /// shared clipboard helper, whose result is returned.
        /// </summary>
        private bool CopyMembership(object o, Connection c)
        {
            OpenSessionComment comment = Kernel.ConnectionService.GetMessagePasswordViewed(c);
            if (!Managers.SecurityManager.AllowRevealPassword(c, true))
            {
                return false;
            }

            return DataEntryConnectionTypeDescriptor.CopyToClipboardCustomData(o, c, c.DataEntry.WalletMembership, comment);
        }

        /// <summary>
        /// The entry lookup must succeed before the value is checked. An empty or null membership
        /// keeps the action disabled.
        /// </summary>
        private bool AreFieldsSetup(object o, Connection c)
        {
            if (c.DataEntry.Find(this.ConnectionType, this.SubType) == null)
            {
                return false;
            }

            return string.IsNullOrEmpty(c.DataEntry.WalletMembership) == false;
        }
    }
}
