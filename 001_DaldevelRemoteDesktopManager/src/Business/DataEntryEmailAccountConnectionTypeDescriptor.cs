/*
 * Describes the email account entry type and exports its settings in four groups: identity, POP3,
 * IMAP and SMTP. The XML export separates the groups with blank lines, and the CSV export flattens
 * them into a single 23-cell row. Neither export consults SecurityManager, unlike the credential
 * and credit card descriptors. As a result, the POP3 and IMAP passwords are always written as
 * stored, and the SMTP password whenever the SMTP credentials are exported. Ports and flags become
 * text through ToString.
 */
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataEntryEmailAccountConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
    {
        public DataEntryEmailAccountConnectionTypeDescriptor() : base(BusinessResources.DataEntryConnectionType_EmailAccount, DataEntryConnectionType.EmailAccount, SvgNames.Email)
        {
        }

        public override DataEntryCategory Category => DataEntryCategory.General;

        public override string ExportToXml(Connection connection)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // An empty AppendLine only adds a line break. Every element line comes from
            // GetXmlNode, and the breaks mark where one group ends and the next begins.
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine(GetXmlNode("YourName", connection.DataEntry.EmailYourName));
            stringBuilder.AppendLine(GetXmlNode("EmailAddress", connection.DataEntry.Email));
            stringBuilder.AppendLine(GetXmlNode("EncryptedEmails", connection.DataEntry.EmailSMIME.ToString()));
            stringBuilder.AppendLine("");
            // The POP3 group uses tag names that the IMAP group repeats, so the output's groups
            // can be told apart only by their position and order.
            stringBuilder.AppendLine(GetXmlNode("IncomingMailServer", connection.DataEntry.EmailPOP3HostName));
            stringBuilder.AppendLine(GetXmlNode("Port", connection.DataEntry.EmailPOP3Port.ToString()));
            stringBuilder.AppendLine(GetXmlNode("User", connection.DataEntry.EmailPOP3UserName));
            stringBuilder.AppendLine(GetXmlNode("Password", connection.DataEntry.EmailPOP3Password));
            stringBuilder.AppendLine(GetXmlNode("UseSSL", connection.DataEntry.EmailPOP3SSL.ToString()));
            stringBuilder.AppendLine(GetXmlNode("Authentication", connection.DataEntry.EmailPOP3Authentication.ToString()));
            stringBuilder.AppendLine("");

            stringBuilder.AppendLine("");
            stringBuilder.AppendLine(GetXmlNode("IncomingMailServer", connection.DataEntry.EmailIMAPHostName));
            stringBuilder.AppendLine(GetXmlNode("Port", connection.DataEntry.EmailIMAPPort.ToString()));
            stringBuilder.AppendLine(GetXmlNode("User", connection.DataEntry.EmailIMAPUserName));
            stringBuilder.AppendLine(GetXmlNode("Password", connection.DataEntry.EmailIMAPPassword));
            stringBuilder.AppendLine(GetXmlNode("UseSSL", connection.DataEntry.EmailIMAPSSL.ToString()));
            stringBuilder.AppendLine(GetXmlNode("Authentication", connection.DataEntry.EmailIMAPAuthentication.ToString()));
            stringBuilder.AppendLine("");

            stringBuilder.AppendLine("");
            stringBuilder.AppendLine(GetXmlNode("IncomingMailServer", connection.DataEntry.EmailSMTPHostName));
            stringBuilder.AppendLine(GetXmlNode("Port", connection.DataEntry.EmailSMTPPort.ToString()));
            stringBuilder.AppendLine(GetXmlNode("RequireAuthentication", connection.DataEntry.EmailSMTPRequiresAuthentication.ToString()));
            // When SMTP reuses the incoming settings, only that flag is written, and the SMTP
            // user, password, SSL and authentication are omitted. Otherwise the flag itself is
            // omitted and those four lines are written instead.
            if (connection.DataEntry.EmailSMTPUseSamesAsIncoming)
            {
                stringBuilder.AppendLine(GetXmlNode("UseSameSettings", connection.DataEntry.EmailSMTPUseSamesAsIncoming.ToString()));
            }
            else
            {
                stringBuilder.AppendLine(GetXmlNode("User", connection.DataEntry.EmailSMTPUserName));
                stringBuilder.AppendLine(GetXmlNode("Password", connection.DataEntry.EmailSMTPPassword));
                stringBuilder.AppendLine(GetXmlNode("UseSSL", connection.DataEntry.EmailSMTPSSL.ToString()));
                stringBuilder.AppendLine(GetXmlNode("Authentication", connection.DataEntry.EmailSMTPAuthentication.ToString()));
            }
            stringBuilder.AppendLine("");
            stringBuilder.AppendLine("");
            return stringBuilder.ToString();
        }

        public override string[] GetCsvColumns(Connection connection)
        {
            // The 23 headers are in the same order as GetCsvValues: identity at 0–2, POP3 at 3–8,
            // IMAP at 9–14 and SMTP at 15–22. Header names repeat across groups, so a cell's
            // meaning comes from its index, not its header.
            var columns = new string[23];
            columns[0] = "User";
            columns[1] = "EmailAddress";
            columns[2] = "EncryptedEmails";
            columns[3] = "IncomingMailServer";
            columns[4] = "Port";
            columns[5] = "User";
            columns[6] = "Password";
            columns[7] = "UseSSL";
            columns[8] = "Authentication";
            columns[9] = "IncomingMailServer";
            columns[10] = "Port";
            columns[11] = "User";
            columns[12] = "Password";
            columns[13] = "UseSSL";
            columns[14] = "Authentication";
            columns[15] = "OutgoingMailServer";
            columns[16] = "Port";
            columns[17] = "RequireAuthentication";
            columns[18] = "UseSameSettings";
            columns[19] = "User";
            columns[20] = "Password";
            columns[21] = "UseSSL";
            columns[22] = "Authentication";
            return columns;
        }

        public override string[] GetCsvValues(Connection connection)
        {
            var dataEntry = connection.DataEntry;
            // Unlike the XML export, the CSV row always fills every SMTP cell, including
            // UseSameSettings and the SMTP credentials, whatever that flag holds. This keeps the
            // row at 23 cells to match the headers.
            var values = new string[23];
            values[0] = dataEntry.EmailYourName;
            values[1] = dataEntry.Email;
            // EmailSMIME fills the EncryptedEmails column. Boolean and numeric settings are
            // converted with ToString; for example, a port of 993 becomes the cell "993".
            values[2] = dataEntry.EmailSMIME.ToString();
            values[3] = dataEntry.EmailPOP3HostName;
            values[4] = dataEntry.EmailPOP3Port.ToString();
            values[5] = dataEntry.EmailPOP3UserName;
            values[6] = dataEntry.EmailPOP3Password;
            values[7] = dataEntry.EmailPOP3SSL.ToString();
            values[8] = dataEntry.EmailPOP3Authentication.ToString();
            values[9] = dataEntry.EmailIMAPHostName;
            values[10] = dataEntry.EmailIMAPPort.ToString();
            values[11] = dataEntry.EmailIMAPUserName;
            values[12] = dataEntry.EmailIMAPPassword;
            values[13] = dataEntry.EmailIMAPSSL.ToString();
            values[14] = dataEntry.EmailIMAPAuthentication.ToString();
            values[15] = dataEntry.EmailSMTPHostName;
            values[16] = dataEntry.EmailSMTPPort.ToString();
            values[17] = dataEntry.EmailSMTPRequiresAuthentication.ToString();
            values[18] = dataEntry.EmailSMTPUseSamesAsIncoming.ToString();
            values[19] = dataEntry.EmailSMTPUserName;
            values[20] = dataEntry.EmailSMTPPassword;
            values[21] = dataEntry.EmailSMTPSSL.ToString();
            values[22] = dataEntry.EmailSMTPAuthentication.ToString();
            return values;
        }
    }
}
