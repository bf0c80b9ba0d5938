/*
 * Describes the social security number data entry type, whose single value
 * WalletSocialSecurityNumber is exported under the DataEntryWalletSocialSecurityNumber name in
 * both XML and CSV. A clipboard action copies the number only after the reveal-permission check
 * allows it. AreFieldsSetup enables that action only when this type's entry exists and the number
 * is non-empty.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System.ComponentModel;
    using Daldevel.RemoteDesktopManager.Metadata;
    using Daldevel.RemoteDesktopManager.Properties;
    using Newtonsoft.Json;

    public class DataEntrySocialSecurityNumberConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntrySocialSecurityNumberConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_SocialSecurityNumber, DataEntryConnectionType.SocialSecurityNumber, Managers.SvgNames.SocialNumber)
        {
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(UIResources.butSocialSecurityNumber, Managers.SvgNames.SocialNumber, this.CopyWalletSocialSecurityNumber, this.AreFieldsSetup));
        }

        public override DataEntryCategory Category => DataEntryCategory.General;

        public override string[] Keywords => new[] { "Identity", "identity" };



        public override string ExportToXml(Connection connection)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Both the wrapper and the inner node use the DataEntryWalletSocialSecurityNumber
            // name, which is also the CSV column name.
            sb.AppendLine("<DataEntryWalletSocialSecurityNumber>");

            sb.AppendLine(GetXmlNode("DataEntryWalletSocialSecurityNumber", connection.DataEntry.WalletSocialSecurityNumber));

            sb.AppendLine("</DataEntryWalletSocialSecurityNumber>");

            return sb.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            return new[] { "DataEntryWalletSocialSecurityNumber" };
        }

        public override string[] GetCsvValues(Connection connection)
        {
            DataEntryConnection value = connection.DataEntry;
            // Returns one value, matching the single column from GetCsvColumns.
            string[] s = { value.WalletSocialSecurityNumber };
            return s;
        }
        /// <summary>
        /// The viewed-message comment is fetched before AllowRevealPassword(c, true) is asked. When
        /// access is refused, the method returns false and the clipboard is left untouched.
        /// Otherwise the number and the comment are passed to CopyToClipboardCustomData.
        /// </summary>
        private bool CopyWalletSocialSecurityNumber(object o, Connection c)
        {
            OpenSessionComment comment = Kernel.ConnectionService.GetMessagePasswordViewed(c);
            if (!Managers.SecurityManager.AllowRevealPassword(c, true))
            {
                return false;
            }

            return DataEntryConnectionTypeDescriptor.CopyToClipboardCustomData(o, c, c.DataEntry.WalletSocialSecurityNumber, comment);
        }

        /// <summary>
        /// Checks that DataEntry holds an entry for this ConnectionType and SubType before testing
        /// that the number is non-empty.
        /// </summary>
        private bool AreFieldsSetup(object o, Connection c)
        {
            if (c.DataEntry.Find(this.ConnectionType, this.SubType) == null)
            {
                return false;
            }

            return string.IsNullOrEmpty(c.DataEntry.WalletSocialSecurityNumber) == false;
        }
    }
}
