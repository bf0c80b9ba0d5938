/*
 * Describes the SSH tunnel connection type and maps the generic host, port, user name, password
 * and private-key operations onto the connection's Terminal settings. The constructor turns on
 * embedding, pre-connect, automatic external log close and private keys. GetPrivateKey is the one
 * member that can read a second settings block: it uses TerminalMac when unified VPN is off and
 * the VPN mode is MacS, and Terminal otherwise. PreparePrivateKey, SetPrivateKey and every host
 * getter and setter touch only Terminal. CreateConnector leaves the choice of connector to the
 * factory, based on this descriptor.
 */
using Core;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public class SshTerminalTunnelConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// 22 is the well-known SSH port.
        /// </summary>
        public const int SSHDefaultPort = 22;

        public SshTerminalTunnelConnectionTypeDescriptor()
            : base("SshTerminalTunnel", ConnectionType.SSHTunnel, Image.ImageNamed(Resources.SessionSshTunnelSmall), Image.ImageNamed(Resources.SessionSshTunnelLarge), Image.ImageNamed(Resources.SessionSshTunnel64x64))
        {
            SupportEmbedded = true;
            SupportPreConnect = true;
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            SupportPrivateKey = true;
        }

        /// <summary>
        /// A new array is built on each access, so callers cannot change a shared copy.
        /// </summary>
        public override string[] Keywords => new string[] { "ssh", "shell", "tunnel"};

        /// <summary>
        /// There is no null guard in the getters, so connection must be non-null.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            return connection.Terminal.Host;
        }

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
            // Connections that are not SSH tunnels get null before the VPN settings are looked at.
            if (connection.ConnectionType != ConnectionType.SSHTunnel)
            {
                return null;
            }
            TerminalConnection terminalConnection;
            // Terminal is used when unified VPN is on, or when unified VPN is off and the mode is
            // anything but MacS; only unified-off with MacS selects TerminalMac.
            if (connection.VPN.UseUnifiedVPN || connection.VPN.Mode !=  VPNSystemMode.MacS)
            {
                terminalConnection = connection.Terminal;
            }
            else
            {
                terminalConnection = connection.TerminalMac;
            }
            return terminalConnection.ToPrivateKey();
        }

        public override void PreparePrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            // Link searches the main connection service and PrivateVault searches the private
            // service, both keyed by PrivateKeyConnectionID.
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
                // Overrides are applied to the result of Copy, not directly to the entry the
                // lookup returned.
                privateKeyConnection = privateKeyConnection.Copy();
                Kernel.ConnectionOverrideService.ApplyOverride(privateKeyConnection, OverrideMode.SearchMode);
                // The key fields are written to Terminal only, whichever block GetPrivateKey later
                // reads.
                connection.Terminal.PrivateKeyType = privateKeyConnection.Credentials.PrivateKeyType;
                connection.Terminal.PrivateKeyData = privateKeyConnection.Credentials.PrivateKeyData;
                connection.Terminal.PrivateKeyFileName = privateKeyConnection.Credentials.PrivateKeyFileName;
                connection.Terminal.PrivateKeyPassPhrase = privateKeyConnection.Credentials.PrivateKeyPassPhrase;
                connection.Terminal.PrivateKeyPromptForPassPhrase = privateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
                // Non-empty overrides replace the connection-level HostUserName and HostPassword;
                // empty ones leave them untouched.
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

            // A link whose entry was not found also returns here unchanged; only MyDefault goes
            // on.
            if (connection.Terminal.PrivateKeyType != PrivateKeyType.MyDefault)
            {
                return;
            }

            // The personal default key is created and copied into Terminal without the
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
            // false is returned only when the connection is null.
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
            // For example, -1 is dropped and the old port kept, while 0 is stored.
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
            connection.Terminal.Username = username;
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
            {
                return;
            }

            // The type guard matches GetPrivateKey, but the key is written to Terminal even when
            // GetPrivateKey would read TerminalMac.
            if (connection.ConnectionType != ConnectionType.SSHTunnel)
            {
                return;
            }
            connection.Terminal.SetPrivateKey(dataPrivateKey);
        }
        
        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // The connection and open mode are not consulted; only this descriptor picks the
            // connector.
            return connectorFactory.ConnectorForConnectionTypeDescriptor(this);
        }
    }
}
