/*
 * Describes the deprecated credential entry type and exports an entry's user name, domain and
 * password, either as XML lines or as a three-cell CSV row. Both export paths use the same
 * two-step check before including the password. If revealing is disabled globally, the password is
 * left out. Otherwise it is included when the entry is not flagged WebPasswordForAdministrator, or
 * when SecurityManager.AllowRevealPassword(connection, false) grants it.
 */
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntryCredentialConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryCredentialConnectionTypeDescriptor()
            : base(BusinessResources.DataEntryConnectionType_Credential, DataEntryConnectionType.Credential, SvgNames.Account)
        {
            // Every instance is flagged deprecated here, since no other member sets IsDeprecated.
            IsDeprecated = true;
        }

        public override DataEntryCategory Category => DataEntryCategory.General;

        public override bool SupportExternal => true;

        public override string ExportToXml(Connection connection)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine(GetXmlNode("User", connection.DataEntry.UserName));
            stringBuilder.AppendLine(GetXmlNode("Domain", connection.DataEntry.Domain));

            if (!SecurityManager.RevealPasswordDisabled)
            {
                // The || short-circuits, so AllowRevealPassword is called only for entries flagged
                // WebPasswordForAdministrator. Unflagged entries export their password whenever
                // global revealing is on.
                if (!connection.DataEntry.WebPasswordForAdministrator || SecurityManager.AllowRevealPassword(connection, false))
                {
                    stringBuilder.AppendLine(GetXmlNode("Password", connection.DataEntry.Password));
                }
            }
            
            stringBuilder.AppendLine("");
            return stringBuilder.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            var columns = new string[3];
            columns[0] = "User";
            columns[1] = "Domain";
            columns[2] = "Password";
            return columns;
        }

        public override string[] GetCsvValues(Connection connection)
        {
            var dataEntry = connection.DataEntry;
            // Starts empty so that a withheld password still fills the third cell. This keeps the
            // row aligned with the three headers from GetCsvColumns.
            var password = string.Empty;
            if (!SecurityManager.RevealPasswordDisabled)
            {
                if (!connection.DataEntry.WebPasswordForAdministrator || SecurityManager.AllowRevealPassword(connection, false))
                {
                    password = dataEntry.Password;
                }
            }

            var values = new string[3];
            values[0] = dataEntry.UserName;
            values[1] = dataEntry.Domain;
            values[2] = password;
            return values;
        }
    }
}
