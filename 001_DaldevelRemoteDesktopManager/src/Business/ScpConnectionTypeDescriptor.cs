/*
 * Describes the SCP connection type and maps the generic host, port, user name, password and
 * private-key operations onto the connection's Scp settings. While Scp.Anonymous is set, the user
 * name and password getters return null. Setting a non-empty user name or password clears the
 * flag. PreparePrivateKey copies a linked, vault or personal default key into the Scp key fields,
 * and GetPrivateKey packages those same fields, so the key is only resolved if PreparePrivateKey
 * ran first. GetProperties adds the host to the base property table.
 */
using Core;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public class ScpConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public ScpConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_Scp, ConnectionType.Scp, Image.ImageNamed(Resources.SessionScpSmall), Image.ImageNamed(Resources.SessionScpLarge), Image.ImageNamed(Resources.SessionScp64x64))
        {
            // Private-key support is the only capability flag this constructor turns on.
            SupportPrivateKey = true;
        }
        public override string[] Keywords => new string[] { "scp" };

        /// <summary>
        /// There is no null guard here, so a null connection throws.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            return connection.Scp.Host;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // A null or anonymous connection reports no password, whatever is stored.
            if (connection == null || connection.Scp.Anonymous)
            {
                return null;
            }
            return connection.Scp.Password;
        }

        public override int GetHostPort(Connection connection)
        {
            // -1 is returned for a null connection so it cannot be mistaken for a stored port.
            if (connection == null)
            {
                return -1;
            }
            return connection.Scp.Port;
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection == null || connection.Scp.Anonymous)
            {
                return null;
            }
            return connection.Scp.UserName;
        }

        public override DataTable GetProperties(Connection connection)
        {
            // The Host row is appended after the base rows; connection must be non-null.
            var list = base.GetProperties(connection);
            list.Rows.Add("Host", connection.Scp.Host);
            return list;
        }

        public override void PreparePrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            // The lookup source depends on the key type: Link searches the main service,
            // PrivateVault searches the private service, and any other type skips the lookup.
            Connection privateKeyConnection = null;
            if (connection.Scp.PrivateKeyType == PrivateKeyType.Link)
            {
                privateKeyConnection = Kernel.ConnectionService.FindConnection(connection.PrivateKeyConnectionID);
            }
            if (connection.Scp.PrivateKeyType == PrivateKeyType.PrivateVault)
            {
                privateKeyConnection = Kernel.PrivateConnectionService.FindConnection(connection.PrivateKeyConnectionID);
            }
            if (privateKeyConnection != null)
            {
                // Overrides are applied to the result of Copy rather than to the looked-up entry
                // directly.
                privateKeyConnection = privateKeyConnection.Copy();
                Kernel.ConnectionOverrideService.ApplyOverride(privateKeyConnection, OverrideMode.SearchMode);
                // PrivateKeyType takes the linked entry's type, so the link is replaced by
                // concrete key data for later calls.
                connection.Scp.PrivateKeyType = privateKeyConnection.Credentials.PrivateKeyType;
                connection.Scp.PrivateKeyData = privateKeyConnection.Credentials.PrivateKeyData;
                connection.Scp.PrivateKeyFileName = privateKeyConnection.Credentials.PrivateKeyFileName;
                connection.Scp.PrivateKeyPassPhrase = privateKeyConnection.Credentials.PrivateKeyPassPhrase;
                connection.Scp.PrivateKeyPromptForPassPhrase = privateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
                // Only non-empty overrides replace the connection-level HostUserName and
                // HostPassword; empty ones leave them alone.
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

            // A Link or PrivateVault entry that was not found also exits here unchanged.
            if (connection.Scp.PrivateKeyType != PrivateKeyType.MyDefault)
            {
                return;
            }

            // The personal default key is created and copied in without the copy-and-override step
            // used for linked keys.
            var generatedPrivateKeyConnection = Kernel.TemplateService.CreateMyPersonalPrivateKey();
            connection.Scp.PrivateKeyType = generatedPrivateKeyConnection.Credentials.PrivateKeyType;
            connection.Scp.PrivateKeyData = generatedPrivateKeyConnection.Credentials.PrivateKeyData;
            connection.Scp.PrivateKeyFileName = generatedPrivateKeyConnection.Credentials.PrivateKeyFileName;
            connection.Scp.PrivateKeyPassPhrase = generatedPrivateKeyConnection.Credentials.PrivateKeyPassPhrase;
            connection.Scp.PrivateKeyPromptForPassPhrase = generatedPrivateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
            if (!string.IsNullOrEmpty(generatedPrivateKeyConnection.Credentials.PrivateKeyOverrideUsername))
            {
                connection.HostUserName = generatedPrivateKeyConnection.Credentials.PrivateKeyOverrideUsername;
            }

            if (!string.IsNullOrEmpty(generatedPrivateKeyConnection.Credentials.PrivateKeyOverridePassword))
            {
                connection.HostPassword = generatedPrivateKeyConnection.Credentials.PrivateKeyOverridePassword;
            }
        }

        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }
            // Only SCP connections yield a key through this descriptor.
            if (connection.ConnectionType != ConnectionType.Scp)
            {
                return null;
            }
            return connection.Scp.ToPrivateKey();
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }
            connection.Scp.Host = host;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
            {
                return false;
            }
            connection.Scp.Password = password;
            // For example, setting "secret" clears Anonymous, while setting "" stores the empty
            // password and keeps the flag.
            if (!string.IsNullOrEmpty(password))
            {
                connection.Scp.Anonymous = false;
            }
            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
            {
                return;
            }
            // Unlike the SSH descriptors, a negative port is stored as given.
            connection.Scp.Port = port;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
            {
                return;
            }
            connection.Scp.UserName = userName;
            // A non-empty user name clears Anonymous, so GetHostUserName stops returning null.
            if (!string.IsNullOrEmpty(userName))
            {
                connection.Scp.Anonymous = false;
            }
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
            {
                return;
            }

            // A key is only written into SCP connections, mirroring the read guard.
            if (connection.ConnectionType != ConnectionType.Scp)
            {
                return;
            }
            connection.Scp.SetPrivateKey(dataPrivateKey);
        }
    }
}
