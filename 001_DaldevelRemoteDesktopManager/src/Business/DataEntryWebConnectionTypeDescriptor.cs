/*
 * Describes the web data entry type, a general type that supports external use, and exports the
 * connection's web user name, domain and password to XML or CSV. Both exports apply the same test
 * before they write the password. Reveal must not be disabled, and a password marked for
 * administrators is written only when SecurityManager.AllowRevealPassword allows it for this
 * connection.
 */
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntryWebConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryWebConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_Web, DataEntryConnectionType.Web, SvgNames.Web)
        {
            IsGeneral = true;
        }

        public override bool SupportExternal
        {
            get
            {
                return true;
            }
        }

        public override string ExportToXml(Connection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<dataentry web=\"true\">");
            sb.AppendLine(GetXmlNode("webUserName", connection.DataEntry.WebUserName));
            // The XML leaves out webDomain when it is null or empty, while the CSV always keeps a
            // domain column.
            if (!string.IsNullOrEmpty(connection.DataEntry.WebDomain))
            {
                sb.AppendLine(GetXmlNode("webDomain", connection.DataEntry.WebDomain));
            }
            if (!SecurityManager.RevealPasswordDisabled && (!connection.DataEntry.WebPasswordForAdministrator || SecurityManager.AllowRevealPassword(connection)))
            {
                sb.AppendLine(GetXmlNode("webPassword", connection.DataEntry.WebPassword));
            }
            sb.AppendLine("</dataentry>");
            return sb.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            return new[] { "WEB_USERNAME", "WEB_DOMAIN", "WEB_PASSWORD" };
        }

        public override string[] GetCsvValues(Connection connection)
        {
            DataEntryConnection dataentry = connection.DataEntry;
            string password = string.Empty;
            // When the password may not be revealed, the CSV still has three values, with an empty
            // string in the password column, so rows line up with GetCsvColumns.
            if (SecurityManager.RevealPasswordDisabled || dataentry.WebPasswordForAdministrator && !SecurityManager.AllowRevealPassword(connection))
            {
            }
            else
            {
                password = dataentry.WebPassword;
            }
            return new[] { dataentry.WebUserName, dataentry.WebDomain, password };
        }
    }
}
