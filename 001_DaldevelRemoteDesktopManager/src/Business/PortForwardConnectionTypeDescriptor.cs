/*
 * Describes the port-forward connection type to the rest of the application. The constructor
 * registers its name, type value and three icon sizes, and turns on embedding, pre-connect,
 * automatic external log close and private-key support. Host, port, user name, password and key
 * are all read from and written to the connection's Terminal settings. PreparePrivateKey resolves
 * a linked, vault or personal default key into those Terminal fields, and GetPrivateKey packages
 * the same fields, so PreparePrivateKey has to run first for GetPrivateKey to return the resolved
 * key. CreateConnector leaves the choice of connector to the factory, keyed only on this
 * descriptor.
 */
using Core;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public class PortForwardConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// 22 is the well-known SSH port number.
        /// </summary>
        public const int SSHDefaultPort = 22;

        public PortForwardConnectionTypeDescriptor()
            : base("PortForward", ConnectionType.PortForward, Image.ImageNamed(Resources.SessionPortForwardSmall), Image.ImageNamed(Resources.SessionPortForwardLarge), Image.ImageNamed(Resources.SessionPortForward64x64))
        {
            // These flags are set on the base descriptor once, at construction, and are the same
            // for every connection this descriptor handles.
            SupportEmbedded = true;
            SupportPreConnect = true;
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            SupportPrivateKey = true;
        }

        /// <summary>
        /// A new array is built on each access, so a caller that edits the returned array does not
        /// change what later callers get.
        /// </summary>
        public override string[] Keywords => new string[] {"ssh", "port", "forward" };
        
        /// <summary>
        /// The getters have no null guard, so the caller must pass a non-null connection; a null
        /// one throws NullReferenceException.
        /// </summary>
        public override string GetHost(Connection connection)
        {
            return connection.Terminal.Host;
        }

        /// <summary>
        /// The stored Terminal password is returned whatever the resolving argument is.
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

        /// <summary>
        /// A connection of another type gets null, even if its Terminal holds key data, so this
        /// descriptor only reads keys from port-forward entries.
        /// </summary>
        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }
            if (connection.ConnectionType != ConnectionType.PortForward)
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

            // Link looks the key entry up in the main connection service and PrivateVault looks it
            // up in the private service, both by PrivateKeyConnectionID; any other key type leaves
            // this null.
            Connection privateKeyConnection = null;
            if (connection.Terminal.PrivateKeyType == PrivateKeyType.Link)
            {
                privateKeyConnection  = Kernel.ConnectionService.FindConnection(connection.PrivateKeyConnectionID);
            }
            if (connection.Terminal.PrivateKeyType == PrivateKeyType.PrivateVault)
            {
                privateKeyConnection = Kernel.PrivateConnectionService.FindConnection(connection.PrivateKeyConnectionID);
            }
            if (privateKeyConnection != null)
            {
                // Overrides are applied to the result of Copy, not directly to the entry returned
                // by the lookup.
                privateKeyConnection = privateKeyConnection.Copy();
                Kernel.ConnectionOverrideService.ApplyOverride(privateKeyConnection, OverrideMode.SearchMode);
                // PrivateKeyType is replaced by the linked entry's own type, so a second call no
                // longer sees Link or PrivateVault unless the linked entry itself has that type.
                connection.Terminal.PrivateKeyType = privateKeyConnection.Credentials.PrivateKeyType;
                connection.Terminal.PrivateKeyData = privateKeyConnection.Credentials.PrivateKeyData;
                connection.Terminal.PrivateKeyFileName = privateKeyConnection.Credentials.PrivateKeyFileName;
                connection.Terminal.PrivateKeyPassPhrase = privateKeyConnection.Credentials.PrivateKeyPassPhrase;
                connection.Terminal.PrivateKeyPromptForPassPhrase = privateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
                // The override user name and password replace the connection-level HostUserName
                // and HostPassword only when non-empty; an empty override keeps the existing
                // values.
                if (!string.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverrideUsername))
                {
                    connection.HostUserName = privateKeyConnection.Credentials.PrivateKeyOverrideUsername;
                }

                if (!string.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverridePassword))
                {
                    connection.HostPassword = privateKeyConnection.Credentials.PrivateKeyOverridePassword;
                }
                // Returning here keeps a resolved link from also falling into the MyDefault branch
                // below.
                return;
            }

            // A Link or PrivateVault whose entry was not found also reaches this point and returns
            // unchanged, because only MyDefault goes on.
            if (connection.Terminal.PrivateKeyType != PrivateKeyType.MyDefault)
            {
                return;
            }

            // The same fields are copied as in the linked branch, but from a freshly created
            // personal key and without the copy-and-override step.
            var generatedPrivateKeyConnection =  Kernel.TemplateService.CreateMyPersonalPrivateKey();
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
            // A null connection is ignored silently by every setter here.
            if (connection == null)
            {
                return;
            }
            connection.Terminal.Host = host;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            // false is returned only for a null connection; any password, including null or empty,
            // is stored.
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

            // Negative ports are dropped and the old value stays; for example, -1 leaves the port
            // unchanged, while 0 is stored.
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

            // The same type guard as in GetPrivateKey, so a key is only written into port-forward
            // connections.
            if (connection.ConnectionType != ConnectionType.PortForward)
            {
                return;
            }
            connection.Terminal.SetPrivateKey(dataPrivateKey);
        }
        
        protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            // The connection and open mode are not consulted; the connector depends only on this
            // descriptor instance.
            return connectorFactory.ConnectorForConnectionTypeDescriptor(this);
        }
    }
}
