/*
 * Describes the SFTP connection type and maps the generic host, port, user name, password and
 * private-key operations onto the connection's Ftp settings. The Anonymous flag links the getters
 * and setters. While it is set, the user name and password getters return null. Setting a
 * non-empty user name or password clears the flag, so the stored credentials are reported again.
 * PreparePrivateKey resolves a linked, vault or personal default key into the Ftp key fields, and
 * GetPrivateKey packages those same fields, so PreparePrivateKey must run first for GetPrivateKey
 * to return the resolved key. GetParameter and GetProperties expose the session name or host for
 * display.
 */
using Core;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public class SFTPConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public SFTPConnectionTypeDescriptor() 
            : base(BusinessResources.ConnectionType_Sftp, ConnectionType.Sftp, Image.ImageNamed(Resources.SessionSFtpSmall), Image.ImageNamed(Resources.SessionSFtpLarge), Image.ImageNamed(Resources.SessionSFtp64x64))
        {
            // SFTP is not embedded, unlike the SSH terminal types, but supports dual monitor,
            // ping, overrides and the built-in client.
            SupportEmbedded = false;
            SupportDualMonitor = true;
            SupportPing = true;
            SupportConnectionOverrides = true;
            SupportBuiltIn = true;
            SupportPrivateKey = true;
        }

        public override string[] Keywords => new string[] { "sitel" };

        /// <summary>
        /// There is no null guard here, so the caller must pass a non-null connection.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            return connection.Ftp.Host;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // An anonymous connection reports no password even if one is stored, and so does a
            // null connection.
            if (connection == null || connection.Ftp.Anonymous)
            {
                return null;
            }
            return connection.Ftp.Password;
        }

        public override int GetHostPort(Connection connection)
        {
            // -1 marks "no connection" and is kept apart from a real stored port.
            if (connection == null)
            {
                return -1;
            }
            return connection.Ftp.Port;
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection == null || connection.Ftp.Anonymous)
            {
                return null;
            }
            return connection.Ftp.UserName;
        }

        public override string GetParameter(Connection connection)
        {
            // The session name wins when set; a null or empty name falls back to the host.
            if (!string.IsNullOrEmpty(connection.Ftp.SessionName))
            {
                return connection.Ftp.SessionName;
            }
            return connection.Ftp.Host;
        }

        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }
            if (connection.ConnectionType != ConnectionType.Sftp)
            {
                return null;
            }
            return connection.Ftp.ToPrivateKey();
        }

        public override DataTable GetProperties(Connection connection)
        {
            // The Host row is appended after whatever rows the base descriptor adds; connection
            // must not be null here.
            var list = base.GetProperties(connection);
            list.Rows.Add("Host", connection.Ftp.Host);
            return list;
        }

        public override void PreparePrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            // Link searches the main connection service and PrivateVault searches the private one,
            // both by PrivateKeyConnectionID; other key types leave this null.
            Connection privateKeyConnection = null;
            if (connection.Ftp.PrivateKeyType == PrivateKeyType.Link)
            {
                privateKeyConnection = Kernel.ConnectionService.FindConnection(connection.PrivateKeyConnectionID);
            }
            if (connection.Ftp.PrivateKeyType == PrivateKeyType.PrivateVault)
            {
                privateKeyConnection = Kernel.PrivateConnectionService.FindConnection(connection.PrivateKeyConnectionID);
            }
            if (privateKeyConnection != null)
            {
                // Overrides are applied to the result of Copy, not directly to the looked-up
                // entry.
                privateKeyConnection = privateKeyConnection.Copy();
                Kernel.ConnectionOverrideService.ApplyOverride(privateKeyConnection, OverrideMode.SearchMode);
                // After this, Ftp.PrivateKeyType holds the linked entry's type, so running the
                // method again does not redo the lookup unless that type is itself Link or
                // PrivateVault.
                connection.Ftp.PrivateKeyType = privateKeyConnection.Credentials.PrivateKeyType;
                connection.Ftp.PrivateKeyData = privateKeyConnection.Credentials.PrivateKeyData;
                connection.Ftp.PrivateKeyFileName = privateKeyConnection.Credentials.PrivateKeyFileName;
                connection.Ftp.PrivateKeyPassPhrase = privateKeyConnection.Credentials.PrivateKeyPassPhrase;
                connection.Ftp.PrivateKeyPromptForPassPhrase = privateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
                // Non-empty overrides replace the connection-level HostUserName and HostPassword,
                // not the Ftp user name and password.
                if (!string.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverrideUsername))
                {
                    connection.HostUserName = privateKeyConnection.Credentials.PrivateKeyOverrideUsername;
                }

                if (!string.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverridePassword))
                {
                    connection.HostPassword = privateKeyConnection.Credentials.PrivateKeyOverridePassword;
                }
                return;
            }

            // A key link whose entry was not found lands here and returns unchanged; only
            // MyDefault goes on.
            if (connection.Ftp.PrivateKeyType != PrivateKeyType.MyDefault)
            {
                return;
            }

            // A personal key is created and its fields are copied directly, with no
            // copy-and-override step.
            var generatedPrivateKeyConnection = Kernel.TemplateService.CreateMyPersonalPrivateKey();
            connection.Ftp.PrivateKeyType = generatedPrivateKeyConnection.Credentials.PrivateKeyType;
            connection.Ftp.PrivateKeyData = generatedPrivateKeyConnection.Credentials.PrivateKeyData;
            connection.Ftp.PrivateKeyFileName = generatedPrivateKeyConnection.Credentials.PrivateKeyFileName;
            connection.Ftp.PrivateKeyPassPhrase = generatedPrivateKeyConnection.Credentials.PrivateKeyPassPhrase;
            connection.Ftp.PrivateKeyPromptForPassPhrase = generatedPrivateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
            if (!string.IsNullOrEmpty(generatedPrivateKeyConnection.Credentials.PrivateKeyOverrideUsername))
            {
                connection.HostUserName = generatedPrivateKeyConnection.Credentials.PrivateKeyOverrideUsername;
            }

            if (!string.IsNullOrEmpty(generatedPrivateKeyConnection.Credentials.PrivateKeyOverridePassword))
            {
                connection.HostPassword = generatedPrivateKeyConnection.Credentials.PrivateKeyOverridePassword;
            }
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }
            connection.Ftp.Host = host;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
            {
                return false;
            }
            connection.Ftp.Password = password;
            // Only a non-empty password clears Anonymous; storing null or an empty string leaves
            // the flag as it was.
            if (!string.IsNullOrEmpty(password))
            {
                connection.Ftp.Anonymous = false;
            }
            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
            {
                return;
            }
            // The port is stored without a range check, so negative values are kept.
            connection.Ftp.Port = port;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
            {
                return;
            }
            connection.Ftp.UserName = userName;
            // For example, setting the user name to "ftpuser" on an anonymous entry clears
            // Anonymous, and GetHostUserName then returns it instead of null.
            if (!string.IsNullOrEmpty(userName))
            {
                connection.Ftp.Anonymous = false;
            }
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
            {
                return;
            }

            // A key is only written into SFTP connections, matching the guard in GetPrivateKey.
            if (connection.ConnectionType != ConnectionType.Sftp)
            {
                return;
            }
            connection.Ftp.SetPrivateKey(dataPrivateKey);
        }
    }
}
