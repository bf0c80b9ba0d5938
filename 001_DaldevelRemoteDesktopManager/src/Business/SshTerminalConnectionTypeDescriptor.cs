/*
 * Describes the SSH shell connection type and maps the generic host, port, user name, password and
 * private-key operations onto the connection's Terminal settings. The constructor turns on
 * embedding, pre-connect, automatic external log close, private keys and ping. GetDefaultPort
 * always reports the standard SSH port, 22. PreparePrivateKey replaces a linked, vault or personal
 * default key with concrete Terminal key fields, and GetPrivateKey reads the same fields, so
 * PreparePrivateKey must run first for the resolved key to be seen. CreateConnector lets the
 * factory choose a connector from this descriptor alone.
 */
using Core;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public class SshTerminalConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const int SSHDefaultPort = 22;

        public SshTerminalConnectionTypeDescriptor()
            : base("SshTerminal", ConnectionType.SSHShell, Image.ImageNamed(Resources.SessionSshTerminalSmall), Image.ImageNamed(Resources.SessionSshTerminalLarge), Image.ImageNamed(Resources.SessionSshTerminal64x64))
        {
            SupportEmbedded = true;
            SupportPreConnect = true;
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            SupportPrivateKey = true;
            SupportPing = true;
        }

        public override string[] Keywords => new string[] { "ssh", "shell", "terminal"};

        /// <summary>
        /// 22 is returned for any connection, including null, since the argument is not read.
        /// </summary>
        public override int GetDefaultPort(Connection connection)
        {
            return SSHDefaultPort;
        }

        /// <summary>
        /// The getters dereference connection directly, so it must not be null.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            return connection.Terminal.Host;
        }

        /// <summary>
        /// The resolving argument does not change the result; the stored Terminal password is
        /// returned.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.Terminal.Password;
        }

        public override int GetHostPort(Connection connection)
        {
            return connection.Terminal.HostPort;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.Terminal.Username;
        }

        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }
            // A key is only read from SSH shell connections; other types get null.
            if (connection.ConnectionType != ConnectionType.SSHShell)
            {
                return null;
            }
            return connection.Terminal.ToPrivateKey();
        }

        public override void PreparePrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            // Link resolves through the main connection service and PrivateVault through the
            // private service, both keyed by PrivateKeyConnectionID.
            Connection privateKeyConnection = null;
            if (connection.Terminal.PrivateKeyType == PrivateKeyType.Link)
            {
                privateKeyConnection = Kernel.ConnectionService.FindConnection(connection.PrivateKeyConnectionID);
            }
            if (connection.Terminal.PrivateKeyType == PrivateKeyType.PrivateVault)
            {
                privateKeyConnection = Kernel.PrivateConnectionService.FindConnection(connection.PrivateKeyConnectionID);
            }
            if (privateKeyConnection != null)
            {
                // The override pass works on the result of Copy rather than on the entry returned
                // by the lookup.
                privateKeyConnection = privateKeyConnection.Copy();
                Kernel.ConnectionOverrideService.ApplyOverride(privateKeyConnection, OverrideMode.SearchMode);
                // Overwriting PrivateKeyType with the linked entry's type turns the link into
                // concrete key data for later calls.
                connection.Terminal.PrivateKeyType = privateKeyConnection.Credentials.PrivateKeyType;
                connection.Terminal.PrivateKeyData = privateKeyConnection.Credentials.PrivateKeyData;
                connection.Terminal.PrivateKeyFileName = privateKeyConnection.Credentials.PrivateKeyFileName;
                connection.Terminal.PrivateKeyPassPhrase = privateKeyConnection.Credentials.PrivateKeyPassPhrase;
                connection.Terminal.PrivateKeyPromptForPassPhrase = privateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
                // Non-empty overrides replace the connection-level HostUserName and HostPassword;
                // empty ones keep what is already there.
                if (!string.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverrideUsername))
                {
                    connection.HostUserName = privateKeyConnection.Credentials.PrivateKeyOverrideUsername;
                }

                if (!string.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverridePassword))
                {
                    connection.HostPassword = privateKeyConnection.Credentials.PrivateKeyOverridePassword;
                }
                // Returning here keeps a resolved link from reaching the MyDefault branch.
                return;
            }

            // A link whose entry was not found returns unchanged here, as does any key type other
            // than MyDefault.
            if (connection.Terminal.PrivateKeyType != PrivateKeyType.MyDefault)
            {
                return;
            }

            // The personal default key is created and copied straight in, with no
            // copy-and-override step.
            var generatedPrivateKeyConnection = Kernel.TemplateService.CreateMyPersonalPrivateKey();
            connection.Terminal.PrivateKeyType = generatedPrivateKeyConnection.Credentials.PrivateKeyType;
            connection.Terminal.PrivateKeyData = generatedPrivateKeyConnection.Credentials.PrivateKeyData;
            connection.Terminal.PrivateKeyFileName = generatedPrivateKeyConnection.Credentials.PrivateKeyFileName;
            connection.Terminal.PrivateKeyPassPhrase = generatedPrivateKeyConnection.Credentials.PrivateKeyPassPhrase;
            connection.Terminal.PrivateKeyPromptForPassPhrase = generatedPrivateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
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
            connection.Terminal.Host = host;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            // false means only that the connection was null; any password value is accepted.
            if (connection == null)
            {
                return false;
            }
            connection.Terminal.Password = password;
            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
            {
                return;
            }
            // A negative port is ignored and the existing port kept; 0 and positive values are
            // stored.
            if (port < 0)
            {
                return;
            }
            connection.Terminal.HostPort = port;
        }

        public override void SetHostUserName(Connection connection, string username)
        {
            if (connection == null)
            {
                return;
            }
            // The Terminal user name is stored as given; null and empty are not filtered.
            connection.Terminal.Username = username;
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
            {
                return;
            }

            // A key is only written into SSH shell connections, matching GetPrivateKey.
            if (connection.ConnectionType != ConnectionType.SSHShell)
            {
                return;
            }
            connection.Terminal.SetPrivateKey(dataPrivateKey);
        }
        
        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // The connector depends only on this descriptor; the connection and open mode are not
            // consulted.
            return connectorFactory.ConnectorForConnectionTypeDescriptor(this);
        }
    }
}
