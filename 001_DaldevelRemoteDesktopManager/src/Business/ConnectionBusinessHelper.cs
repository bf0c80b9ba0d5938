/*
 * Pulls host, domain, user name and password strings out of a Connection, choosing the field by
 * connection type. Credential passwords are picked by the credential resolver type. Data entry
 * values walk a fixed fallback order of fields and stop at the first non-empty one. Every data
 * entry and web browser method returns an empty string when the connection is null or of another
 * type, so callers get a value without checking the type first.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class ConnectionBusinessHelper
    {
        /// <summary>
        /// Returns the password stored for the credential resolver named by CredentialType, and
        /// each listed resolver has its own property, returned as stored. Any other type falls back
        /// to the plain Password, with null turned into an empty string.
        /// </summary>
        public static string GetCredentialHostPassword(Connection connection)
        {
            switch (connection.Credentials.CredentialType)
            {
                case CredentialResolverConnectionType.LastPass:
                    return connection.Credentials.LastPassPassword;

                case CredentialResolverConnectionType.OnePassword:
                    return connection.Credentials.OnePasswordDatabasePassword;

                case CredentialResolverConnectionType.AuthAnvilPasswordServer:
                    return connection.Credentials.AuthAnvilPasswordServerPassword;

                case CredentialResolverConnectionType.PasswordBox:
                    return connection.Credentials.PasswordBoxPassword;

                case CredentialResolverConnectionType.PassPortal:
                    return connection.Credentials.PassPortalPassword;

                case CredentialResolverConnectionType.Hub:
                    return connection.Credentials.HubPassword;

                case CredentialResolverConnectionType.ZohoPassword:
                    return connection.Credentials.ZohoVaultPassword;

                case CredentialResolverConnectionType.Dashlane:
                    return connection.Credentials.DashlanePassword;

                default:
                    return string.IsNullOrEmpty(connection.Credentials.Password) ? string.Empty : connection.Credentials.Password;
            }
        }

        public static string GetDataEntryHost(Connection connection)
        {
            return connection == null || connection.ConnectionType != ConnectionType.DataEntry ? string.Empty : connection.DataEntry.Host;
        }

        public static string GetDataEntryHostDomain(Connection connection)
        {
            if (connection == null || connection.ConnectionType != ConnectionType.DataEntry)
                return string.Empty;

            var result = connection.DataEntry.Domain;

            // An empty Domain falls back to WebDomain, which is returned as stored.
            return result.IsNotNullOrEmpty() ? result : connection.DataEntry.WebDomain;
        }

        public static string GetDataEntryHostPassword(Connection connection)
        {
            if (connection == null || connection.ConnectionType != ConnectionType.DataEntry)
                return string.Empty;
            else if (connection.DataEntry.Password.IsNotNullOrEmpty())
                return connection.DataEntry.Password;
            else if (connection.DataEntry.WebPassword.IsNotNullOrEmpty())
                return connection.DataEntry.WebPassword;
            else if (connection.DataEntry.EmailPOP3Password.IsNotNullOrEmpty())
                return connection.DataEntry.EmailPOP3Password;
            else if (connection.DataEntry.EmailIMAPPassword.IsNotNullOrEmpty())
                return connection.DataEntry.EmailIMAPPassword;
            else if (connection.DataEntry.EmailSMTPPassword.IsNotNullOrEmpty())
                return connection.DataEntry.EmailSMTPPassword;
            else if (connection.DataEntry.WifiWirelessNetworkPassword.IsNotNullOrEmpty())
                return connection.DataEntry.WifiWirelessNetworkPassword;
            else if (connection.DataEntry.WifiBaseStationPassword.IsNotNullOrEmpty())
                return connection.DataEntry.WifiBaseStationPassword;
            else
                return string.Empty;
        }

        public static string GetDataEntryHostUserName(Connection connection)
        {
            if (connection == null || connection.ConnectionType != ConnectionType.DataEntry)
                return string.Empty;
            else if (connection.DataEntry.UserName.IsNotNullOrEmpty())
                return connection.DataEntry.UserName;
            else if (connection.DataEntry.WebUserName.IsNotNullOrEmpty())
                return connection.DataEntry.WebUserName;
            else if (connection.DataEntry.Email.IsNotNullOrEmpty())
                return connection.DataEntry.Email;

            return string.Empty;
        }

        public static string GetWebBrowserHost(Connection connection)
        {
            if (connection == null || connection.ConnectionType != ConnectionType.WebBrowser)
                return string.Empty;

            try
            {
                // Only the host part of WebBrowserUrlMain is returned, without scheme, port or
                // path.
                return new Uri(connection.WebBrowserUrlMain).Host;
            }
            catch
            {
                return null;
            }
        }
    }
}
