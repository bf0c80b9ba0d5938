/*
 * Describes the wallet data entry type, which stores one of three values: a driver license, a
 * social security number or a membership. The constructor registers three clipboard actions, each
 * pairing a copy handler with an enabled check. HTML export writes all three fields and routes the
 * social security number through a protected block. XML and CSV export only the field selected by
 * WalletType, and they differ on unknown types: XML throws, CSV yields a single empty string.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntryWalletConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor {
        /// <summary>
        /// Each action uses the wallet icons and binds to one copy handler and its matching
        /// IsEnabled handler. The actions are added in the order driver license, social security
        /// number, membership.
        /// </summary>
        public DataEntryWalletConnectionTypeDescriptor() : base (RemoteDesktopManager.Properties.BusinessResources.DataEntryConnectionType_Wallet, DataEntryConnectionType.Wallet, Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.DataEntryWalletSmall), Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.DataEntryWalletLarge), Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.DataEntryWallet64x64)) {
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(RemoteDesktopManager.Properties.UIResources.butDriverLicense, Core.Graphics.Image.ImageNamed(RemoteDesktopManager.Properties.Resources.DataEntryWalletSmall), Core.Graphics.Image.ImageNamed(RemoteDesktopManager.Properties.Resources.DataEntryWalletLarge), new ConnectionCustomAction.ExecuteActionHandler(this.CopyToClipboardCustomData_DriverLicense), new ConnectionCustomAction.IsEnabledActionHandler(this.IsEnabledClipboardCustomData_DriverLicense)));
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(RemoteDesktopManager.Properties.UIResources.butSocialSecurityNumber, Core.Graphics.Image.ImageNamed(RemoteDesktopManager.Properties.Resources.DataEntryWalletSmall), Core.Graphics.Image.ImageNamed(RemoteDesktopManager.Properties.Resources.DataEntryWalletLarge), new ConnectionCustomAction.ExecuteActionHandler(this.CopyToClipboardCustomData_SocialSecurityNumber), new ConnectionCustomAction.IsEnabledActionHandler(this.IsEnabledClipboardCustomData_SocialSecurityNumber)));
            this.ClipboardCustomActionList.Add(new ConnectionCustomAction(RemoteDesktopManager.Properties.UIResources.butMembership, Core.Graphics.Image.ImageNamed(RemoteDesktopManager.Properties.Resources.DataEntryWalletSmall), Core.Graphics.Image.ImageNamed(RemoteDesktopManager.Properties.Resources.DataEntryWalletLarge), new ConnectionCustomAction.ExecuteActionHandler(this.CopyToClipboardCustomData_Membership), new ConnectionCustomAction.IsEnabledActionHandler(this.IsEnabledClipboardCustomData_Membership)));
        }

        /// <summary>
        /// A new array is built on each read. "SSN" is included next to the full name so that
        /// either term matches this type.
        /// </summary>
        public override string[] Keywords {
            get {
                return new string[] {
                        "DriverLicense",
                        "SocialSecurityNumber",
                        "Membership",
                        "Wallet",
                        "SSN"};
            }
        }

        /// <summary>
        /// Returns an empty string when parameters is null, since the protected block for the
        /// social security number is built from them. The other two values are written as they are,
        /// and all three rows are written whatever WalletType is set.
        /// </summary>
        public override string ExportToHtml(Connection connection, HtmlExportParameters parameters) {
            if (parameters == null) {
                return string.Empty;
            }
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            Kernel.HtmlExportService.WriteItemContentStart(HtmlStyleName, null, true, html);
            Kernel.HtmlExportService.WriteLabelRow("trWalletDriverLicense", RemoteDesktopManager.Properties.UIResources.lblDriverLicense, connection.DataEntry.WalletDriverLicense, html, true);
            Kernel.HtmlExportService.WriteLabelRow("trWalletSocialSecurityNumber", RemoteDesktopManager.Properties.UIResources.lblSocialSecurityNumber, Kernel.HtmlExportService.GetProtectedBlock(connection.DataEntry.WalletSocialSecurityNumber, parameters), html, false);
            Kernel.HtmlExportService.WriteLabelRow("trWalletMembership", RemoteDesktopManager.Properties.UIResources.lblMembership, connection.DataEntry.WalletMembership, html, false);
            Kernel.HtmlExportService.WriteItemContentEnd(true, html);
            return html.ToString();
        }

        /// <summary>
        /// Only the field for the current WalletType becomes a node, and the node names reuse the
        /// HTML row ids. A WalletType outside the three cases throws ArgumentOutOfRangeException.
        /// </summary>
        public override string ExportToXml(Connection connection) {
            System.Text.StringBuilder xml = new System.Text.StringBuilder();
            xml.AppendLine("<dataEntry>");
            switch (connection.DataEntry.WalletType) {
                case DataEntryWalletType.DriverLicense:
                    xml.AppendLine(Kernel.ImportExportService.GetXmlNode("trWalletDriverLicense", connection.DataEntry.WalletDriverLicense));
                    break;
                case DataEntryWalletType.SocialSecurityNumber:
                    xml.AppendLine(Kernel.ImportExportService.GetXmlNode("trWalletSocialSecurityNumber", connection.DataEntry.WalletSocialSecurityNumber));
                    break;
                case DataEntryWalletType.Membership:
                    xml.AppendLine(Kernel.ImportExportService.GetXmlNode("trWalletMembership", connection.DataEntry.WalletMembership));
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            xml.AppendLine("</dataEntry>");
            return xml.ToString();
        }

        /// <summary>
        /// Returns a single column whose header matches the value chosen by GetCsvValues for the
        /// same WalletType. Social security numbers use the short label.
        /// </summary>
        public override string[] GetCsvColumnns(Connection connection) {
            switch (connection.DataEntry.WalletType) {
                case DataEntryWalletType.DriverLicense:
                    return new string[] {
                            RemoteDesktopManager.Properties.UIResources.lblDriverLicense};
                case DataEntryWalletType.SocialSecurityNumber:
                    return new string[] {
                            RemoteDesktopManager.Properties.UIResources.lblSocialSecurityNumberShort};
                case DataEntryWalletType.Membership:
                    return new string[] {
                            RemoteDesktopManager.Properties.UIResources.lblMembership};
                default:
                    return new string[] {
                            string.Empty};
            }
        }

        /// <summary>
        /// Uses the same switch as GetCsvColumnns so the one value lines up with its header. An
        /// unknown type gives a single empty string, which matches the empty header.
        /// </summary>
        public override string[] GetCsvValues(Connection connection) {
            var data = connection.DataEntry;
            switch (connection.DataEntry.WalletType) {
                case DataEntryWalletType.DriverLicense:
                    return new string[] {
                            data.WalletDriverLicense};
                case DataEntryWalletType.SocialSecurityNumber:
                    return new string[] {
                            data.WalletSocialSecurityNumber};
                case DataEntryWalletType.Membership:
                    return new string[] {
                            data.WalletMembership};
                default:
                    return new string[] {
                            string.Empty};
            }
        }

        /// <summary>
        /// Copies the driver license value through the shared base helper and returns that helper's
        /// result.
        /// </summary>
        private bool CopyToClipboardCustomData_DriverLicense(object sender, Connection connection) {
            return DataEntryConnectionTypeDescriptor.CopyToClipboardCustomData(sender, connection, connection.DataEntry.WalletDriverLicense);
        }

        /// <summary>
        /// Enabled only when the connection's data entry matches this descriptor's ConnectionType
        /// and SubType and the driver license value is non-empty.
        /// </summary>
        private bool IsEnabledClipboardCustomData_DriverLicense(object sender, Connection connection) {
            if (connection.DataEntry.Find(this.ConnectionType, this.SubType) == null) {
                return false;
            }
            return !string.IsNullOrEmpty(connection.DataEntry.WalletDriverLicense);
        }

        /// <summary>
        /// Copies the membership value through the same base helper.
        /// </summary>
        private bool CopyToClipboardCustomData_Membership(object sender, Connection connection) {
            return DataEntryConnectionTypeDescriptor.CopyToClipboardCustomData(sender, connection, connection.DataEntry.WalletMembership);
        }

        /// <summary>
        /// Enabled only when the data entry matches this descriptor's ConnectionType and SubType
        /// and the membership value is non-empty.
        /// </summary>
        private bool IsEnabledClipboardCustomData_Membership(object sender, Connection connection) {
            if (connection.DataEntry.Find(this.ConnectionType, this.SubType) == null) {
                return false;
            }
            return !string.IsNullOrEmpty(connection.DataEntry.WalletMembership);
        }

        /// <summary>
        /// Copies the social security number through the base helper.
        /// </summary>
        private bool CopyToClipboardCustomData_SocialSecurityNumber(object sender, Connection connection) {
            return DataEntryConnectionTypeDescriptor.CopyToClipboardCustomData(sender, connection, connection.DataEntry.WalletSocialSecurityNumber);
        }

        /// <summary>
        /// Enabled only when the data entry matches this descriptor's ConnectionType and SubType
        /// and the social security number is non-empty.
        /// </summary>
        private bool IsEnabledClipboardCustomData_SocialSecurityNumber(object sender, Connection connection) {
            if (connection.DataEntry.Find(this.ConnectionType, this.SubType) == null) {
                return false;
            }
            return !string.IsNullOrEmpty(connection.DataEntry.WalletSocialSecurityNumber);
        }
    }
}
