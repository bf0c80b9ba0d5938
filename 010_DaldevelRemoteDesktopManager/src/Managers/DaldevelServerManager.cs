/*
 * Checks a data source's reported server version against an accepted range, sends two-factor
 * validation codes by email or SMS, and tests SQL Server connection strings. The public email
 * senders format a message body and pass it to the private Send overload that builds a
 * MailMessage, which in turn hands it to the SMTP overload. A missing recipient stops that chain
 * early with false. The two connection tests differ: one opens only the server after clearing the
 * catalog and failover partner, while the other opens the full connection and queries the VERSIONS
 * table. Both log failures and return them as result codes instead of throwing.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Twilio.Model;
using Daldevel.RemoteDesktopManager.Business.WebDAV;
using Daldevel.RemoteDesktopManager.DAL.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Mail;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class DaldevelServerManager
    {
        /// <summary>
        /// Minimum and maximum are equal, so only exactly 2020.1.0.0 falls inside the range;
        /// 2020.1.0.1 is already above it.
        /// </summary>
        private static readonly Version MinimumServerVersion = new Version(2020, 1, 0, 0);
        private static readonly Version MaximumServerVersion = new Version(2020, 1, 0, 0);
        private const string DefaultFromEmailAddress = "info@vendor.example";

        /// <summary>
        /// Returns true when there is no data source or it reports no version. It returns false
        /// when the version cannot be parsed or lies outside the range. For example "2019.2.0.0"
        /// shows a warning and returns false, while "2021.1.0.0" returns false with no warning.
        /// </summary>
        public static bool CheckServerVersion(RDMSConnectionDataSource dataSource)
        {
            if (dataSource != null)
            {
                if (dataSource == null || string.IsNullOrEmpty(dataSource.ServerVersion))
                {
                    return true;
                }

                string serverVersion = dataSource.ServerVersion;

                // An unparsable version string skips this block and reaches the false return
                // without any message.
                if (VersionUtils.IsValid(serverVersion))
                {
                    Version version = new Version(serverVersion);

                    if (string.IsNullOrEmpty(serverVersion) == false && version >= MinimumServerVersion && version <= MaximumServerVersion)
                    {
                        return true;
                    }

                    // Only versions below the minimum warn the user; versions above the maximum
                    // fail silently.
                    if (version < MinimumServerVersion)
                    {
                        UIService.ShowWarningMessage(string.Format(MsgResources.DataSourceServerVersionCheckFailled, MinimumServerVersion), false);
                    }
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Although named for SMS, this builds the code text from a resource string and delivers it
        /// through the email Send path as plain text, since isBodyHtml is false.
        /// </summary>
        public static bool SendTwoFactorSmsCode(string host, int port, bool emailEnableSSL, string userName, string password, string twoFactorValidationCode, string specificEmail, string fromEmail)
        {
            string msg = string.Format(MsgResources.YourValidationCodeIsX, twoFactorValidationCode);
            return Send(host, port, emailEnableSSL, userName, password, specificEmail, msg, false, fromEmail);
        }

        public static Message SendTwoFactorSmsTwilio(string twilioAccountSid, string twilioAuthToken, string twilioFrom, TwoFactorInfo twoFactorInfo)
        {
            // All three account values must be non-empty before the SMS provider is called;
            // twoFactorInfo itself is passed on unchecked.
            if (string.IsNullOrEmpty(twilioAccountSid) == false && string.IsNullOrEmpty(twilioAuthToken) == false && string.IsNullOrEmpty(twilioFrom) == false)
            {
                return SmsManager.SendSms(twilioAccountSid, twilioAuthToken, twilioFrom, twoFactorInfo);
            }

            // Missing account values come back as a Message carrying an error text instead of an
            // exception.
            return new Message() { ErrorMessage = "Missing Twilio information" };
        }

        public static bool SendTwoFactorValidationCode(string host, int port, bool emailEnableSSL, string userName, string password, string twoFactorValidationCode, string specificEmail, string fromEmail, bool isPlainText)
        {
            string msgSource = @"Thank you for using Daldevel Remote Desktop Manager.

Your validation code is {0}

If you did not request this code, please contact support@vendor.example.";

            string msgSourceHTML = @"Thank you for using <b>Daldevel</b> Remote Desktop Manager.<br/><br/>Your validation code is <b>{0}</b><br/><br/>If you did not request this code, please contact support@vendor.example.";

            // isPlainText picks the template, and its negation becomes IsBodyHtml, so the HTML
            // template is always sent as HTML.
            string msg = string.Format(isPlainText ? msgSource : msgSourceHTML, twoFactorValidationCode);
            return Send(host, port, emailEnableSSL, userName, password, specificEmail, msg, isPlainText == false, fromEmail);
        }

        public static TestDatabaseConnectionResult TestConnection(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString) == false)
            {
                // Clearing InitialCatalog and FailoverPartner means only server reachability and
                // login are tested, not access to a particular database.
                using (SqlConnection conn = new SqlConnection((new SqlConnectionStringBuilder(connectionString) { InitialCatalog = string.Empty, FailoverPartner = string.Empty }).ToString()))
                {
                    try
                    {
                        conn.Open();
                        return new TestDatabaseConnectionResult(TestDatabaseConnectionCode.Ok);
                    }
                    catch (Exception e)
                    {
                        // The error is logged, and its message is returned with the
                        // UnableToConnectServer code.
                        LogManager.LogSilentError(e, true);
                        return new TestDatabaseConnectionResult(TestDatabaseConnectionCode.UnableToConnectServer, e.Message);
                    }
                }
            }

            return new TestDatabaseConnectionResult(TestDatabaseConnectionCode.EmptyConnectionString);
        }

        public static TestDatabaseConnectionResult TestDatabaseConnection(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString) == false)
            {
                using (SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    try
                    {
                        // At Normal debug level the connection string is displayed before opening,
                        // with any password replaced by the mask value.
                        if (OptionManager.Options.IsDebugLevel(DebugLevel.Normal))
                        {
                            SqlConnectionStringBuilder scsb = new SqlConnectionStringBuilder(connectionString);

                            if (string.IsNullOrEmpty(scsb.Password) == false)
                                scsb.Password = Daldevel.Crypto.Crypto.MaskedValue;

                            UIService.ShowMessage(string.Format(MsgResources.UsingConnectionStringX, scsb));
                        }
                        conn.Open();

                        // This query succeeds only if the target database has a VERSIONS table
                        // with a Version column, so a reachable server holding some other database
                        // yields UnableToConnectDatabase.
                        using (SqlCommand sqlCmd = new SqlCommand("SELECT Version FROM VERSIONS", conn))
                        {
                            sqlCmd.ExecuteReader();
                            return new TestDatabaseConnectionResult(TestDatabaseConnectionCode.Ok);
                        }
                    }
                    catch (Exception e)
                    {
                        LogManager.LogSilentError(e, true);
                        // A failure in either step, opening the connection or running the query,
                        // maps to the same UnableToConnectDatabase code.
                        return new TestDatabaseConnectionResult(TestDatabaseConnectionCode.UnableToConnectDatabase, e.Message);
                    }
                }
            }

            return new TestDatabaseConnectionResult(TestDatabaseConnectionCode.EmptyConnectionString);
        }

        #region Internal Methods

        /// <summary>
        /// Credentials are attached only when userName is non-empty; otherwise the mail is sent
        /// with no credentials, because default credentials are switched off. Exceptions from Send
        /// propagate to the caller, and true is returned only after Send completes.
        /// </summary>
        private static bool Send(MailMessage message, string host, int port, bool enableSSL, string userName, string password)
        {
            SmtpClient smtpClient = new SmtpClient(host, port);

            smtpClient.UseDefaultCredentials = false;
            smtpClient.EnableSsl = enableSSL;

            if (string.IsNullOrEmpty(userName) == false)
                smtpClient.Credentials = new NetworkCredential(userName, password);

            smtpClient.Send(message);
            return true;
        }

        /// <summary>
        /// Drops everything up to a case-sensitive "Mailto:" and anything from the first '?'. For
        /// example, "Mailto:name?subject=x" becomes "name", and "name" with neither marker is
        /// returned unchanged.
        /// </summary>
        private static string GetUserEmail(string uri)
        {
            if (uri.Contains("Mailto:"))
            {
                uri = uri.Split(new string[] { "Mailto:" }, StringSplitOptions.None)[1];
            }

            return uri.Split(new char[] { '?' }, StringSplitOptions.None)[0];
        }

        private static bool Send(string host, int port, bool emailEnableSSL, string userName, string password, string specificEmail, string body, bool isBodyHtml, string fromEmail)
        {
            // An empty recipient returns false before any message or SMTP client is created.
            if (string.IsNullOrEmpty(specificEmail))
                return false;

            MailMessage mail = new MailMessage();
            // A null or empty fromEmail falls back to the default sender.
            mail.From = new MailAddress(string.IsNullOrEmpty(fromEmail) ? DefaultFromEmailAddress : fromEmail);

            if (string.IsNullOrEmpty(specificEmail) == false)
                mail.To.Add(new MailAddress(specificEmail));

            // Both the SMS-named and the email code paths use this same fixed subject.
            mail.Subject = "RDM Validation Code";
            mail.Body = body;
            mail.IsBodyHtml = isBodyHtml;

            return Send(mail, host, port, emailEnableSSL, userName, password);
        }

        #endregion
    }
}
