/*
 * Describes the application send-key data entry type and exports its path, username and password
 * to XML and CSV from the connection's DataEntry. Both exports use the same security test, so the
 * password is included only when reveal is not globally disabled and AllowRevealPassword allows it
 * for that connection.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System.Text;

    using Daldevel.RemoteDesktopManager.Metadata;
    using Daldevel.RemoteDesktopManager.Properties;

    public class DataEntryApplicationSendKeyConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryApplicationSendKeyConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_ApplicationSendKey, DataEntryConnectionType.ApplicationSendKey, Managers.SvgNames.ApplicationSendKey)
        {
            // The base constructor runs first, so this assignment takes effect after anything the
            // base sets.
            this.IsMisc = true;
        }

        public override DataEntryCategory Category => DataEntryCategory.Other;


        /// <summary>
        /// Wraps path and username nodes in a DataEntryApplicationSendKey element. When the reveal
        /// test fails, the password node is left out entirely, whereas the CSV path keeps an empty
        /// slot.
        /// </summary>
        public override string ExportToXml(Connection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<DataEntryApplicationSendKey>");

            sb.AppendLine(GetXmlNode("DataEntryApplicationSendKeyPath", connection.DataEntry.ApplicationSendKeyPath));

            sb.AppendLine(GetXmlNode("DataEntryApplicationSendKeyUsername", connection.DataEntry.ApplicationSendKeyUsername));

            // Both parts must hold. Because of short-circuiting, AllowRevealPassword is not called
            // at all when reveal is disabled globally.
            if (!Managers.SecurityManager.RevealPasswordDisabled && Managers.SecurityManager.AllowRevealPassword(connection))
            {
                sb.AppendLine(GetXmlNode("DataEntryApplicationSendKeyPassword", connection.DataEntry.ApplicationSendKeyPassword));
            }

            sb.AppendLine("</DataEntryApplicationSendKey>");

            return sb.ToString();
        }

        /// <summary>
        /// Three columns are returned here, matching GetCsvValues which returns path, username and
        /// password, so values and column names are aligned one to one.
        /// </summary>
        public override string[] GetCsvColumns(Connection connection)
        {
            return new[] { "DataEntryApplicationSendKeyPath", "DataEntryApplicationSendKeyUsername", "DataEntryApplicationSendKeyPassword" };
        }

        public override string[] GetCsvValues(Connection connection)
        {
            DataEntryConnection dataEntryConnection = connection.DataEntry;

            // Stays empty unless reveal is allowed, so the value array always has three items
            // whatever the permission.
            var password = string.Empty;
            if (!Managers.SecurityManager.RevealPasswordDisabled && Managers.SecurityManager.AllowRevealPassword(connection))
            {
                password = dataEntryConnection.ApplicationSendKeyPassword;
            }

            // The order must match GetCsvColumns: path, username, password.
            string[] s = { dataEntryConnection.ApplicationSendKeyPath, dataEntryConnection.ApplicationSendKeyUsername, password };
            return s;

        }

    }
}
