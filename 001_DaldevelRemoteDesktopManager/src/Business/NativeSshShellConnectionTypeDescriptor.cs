/*
 * Describes SSH shell connections: the constructor declares which features the type supports, and
 * the get and set methods read and write host, domain, port, user name and password on the
 * connection's Terminal settings. GetHostWithPort and GetParameter join host and port into one
 * string, and SetHostWithPort splits such a string back through SetHost and SetHostPort.
 * PreparePrivateKey runs before a connection is opened. It fills the Terminal's key fields, or the
 * host user name and password, from a linked key entry, a key found in the user vault, or a
 * generated personal key.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeSshShellConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// GetDefaultPort returns this value whatever the connection holds.
        /// </summary>
        public const int SSHDefaultPort = 22;

        public NativeSshShellConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_SSHShell, ConnectionType.SSHShell,
                SvgNames.SshTerminal)
        {
            SupportEmbedded = true;
            SupportReconnectEmbedded = true;
            SupportPreConnect = true;
            SupportExternal = false;
            SupportNetworkScan = true;
            SupportPing = true;
            SupportPAMCredential = true;
            // Read once, when the descriptor is constructed, so later changes to
            // HostTypeManager.IsRepositorySupported do not affect this instance.
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            IsGeneral = true;
            SupportLogCloseExternal = ConnectionLogCloseMode.Off;
            SupportSessionRecording = true;
            SupportPrivateKey = true;
            SupportNoCredentialLogon = true;
        }

        /// <summary>
        /// A new array is built on each read, so callers never share or alter one instance.
        /// </summary>
        public override string[] Keywords => new[]
        {
            BusinessResources.CMM001_Names,
            BusinessResources.lblSSHTunnel,
            BusinessResources.ServicesLabel
        };

        public override int GetDefaultPort(Connection connection)
        {
            return SSHDefaultPort;
        }

        public override string GetHost(Connection connection)
        {
            return connection.Terminal.Host;
        }

        public override string GetHostDomain(Connection connection)
        {
            return connection.Terminal.Domain;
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

        /// <summary>
        /// The port is appended only when it is above zero: host "srv" with port 2222 gives "srv" +
        /// HostPortSeparator + "2222", while port 0 gives just "srv".
        /// </summary>
        public override string GetHostWithPort(Connection connection)
        {
            var port = GetHostPort(connection);

            var portString = port > 0 ? IOFile.HostPortSeparator + port : string.Empty;
            return GetHost(connection) + portString;
        }

        public override string GetParameter(Connection connection)
        {
            return GetHostWithPort(connection);
        }

        /// <summary>
        /// Returns null for a null connection or for any other connection type, so callers must
        /// handle a missing key.
        /// </summary>
        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if ((connection != null) && (connection.ConnectionType == ConnectionType.SSHShell))
            {
                return connection.Terminal.ToPrivateKey();
            }

            return null;
        }

        /// <summary>
        /// Three outcomes. A linked or vault key entry supplies either resolved credentials or key
        /// material. A MyDefault type is replaced by a generated personal key. Any other type
        /// leaves the connection unchanged.
        /// </summary>
        public override void PreparePrivateKey(Connection connection)
        {
            if ((connection == null))
            {
                return;
            }

            // This stays null when the key type is neither Link nor PrivateVault, or when the
            // lookup finds nothing; control then falls through to the MyDefault check.
            Connection privateKeyConnection = null;

            switch (connection.Terminal.PrivateKeyType)
            {
                case PrivateKeyType.Link:
                    privateKeyConnection =
                        EngineCurrencyManager.DataSourceEngine.FindConnection(
                            connection.PrivateKeyConnectionID);
                    break;
                case PrivateKeyType.PrivateVault:
                    // When no vault entry matches the search string, the null-conditional passes a
                    // null ID to FindConnection.
                    privateKeyConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(PrivateKeyManager
                        .FindPrivateKeyInUserVault(connection.PrivateKeySearchString)?.ID);
                    break;
            }

            if (privateKeyConnection != null)
            {
                // For external credentials, the override and the resolution work on the result of
                // Copy rather than on the entry that was found. Only non-empty user names and
                // passwords are written to the connection. The Terminal's key fields are not
                // touched on this path, and null credentials leave the connection as it was.
                if (PrivateKeyManager.IsExternalCredential(privateKeyConnection))
                {
                    privateKeyConnection = privateKeyConnection.Copy();
                    ConnectionOverrideService.ApplyOverride(privateKeyConnection, 
                        OverrideMode.SearchMode, true);
                    var credentials = CredentialTypeManager.ResolveCredentials(privateKeyConnection, connection,
                        CredentialRepositoryDestination.Terminal, CredentialResolveMode.Resolve,
                        true);

                    if (credentials == null)
                    {
                        return;
                    }

                    if (!string.IsNullOrEmpty(credentials.UserName))
                    {
                        connection.HostUserName = credentials.UserName;
                    }

                    if (!string.IsNullOrEmpty(credentials.Password))
                    {
                        connection.HostPassword = credentials.Password;
                    }

                    return;
                }

                //private key connection are moved to string private key
                privateKeyConnection = privateKeyConnection.Copy();
                ConnectionOverrideService.ApplyOverride(privateKeyConnection, OverrideMode.SearchMode, true);
                // PrivateKeyType is replaced by the source entry's type, so a repeated call takes
                // the path for that new type instead of following the link again.
                connection.Terminal.PrivateKeyType = privateKeyConnection.Credentials.PrivateKeyType;
                connection.Terminal.PrivateKeyData = privateKeyConnection.Credentials.PrivateKeyData;
                connection.Terminal.PrivateKeyFileName = privateKeyConnection.Credentials.PrivateKeyFileName;
                connection.Terminal.PrivateKeyPassPhrase = privateKeyConnection.Credentials.PrivateKeyPassPhrase;
                connection.Terminal.PrivateKeyPromptForPassPhrase =
                    privateKeyConnection.Credentials.PrivateKeyPromptForPassPhrase;
                // Override values replace the host credentials only when they are non-empty, so an
                // entry without overrides keeps the connection's own user name and password.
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

            //private key is not store in a connection
            if (connection.Terminal.PrivateKeyType != PrivateKeyType.MyDefault)
            {
                // Only MyDefault goes on to key generation.
                return;
            }

            // The generated key's fields are copied the same way as in the linked path, including
            // the rule that only non-empty override credentials are applied.
            var privateKeyConnectionGenerated =
                TemplateService.CreateMyPersonalPrivateKey(false);
            connection.Terminal.PrivateKeyType = privateKeyConnectionGenerated.Credentials.PrivateKeyType;
            connection.Terminal.PrivateKeyData = privateKeyConnectionGenerated.Credentials.PrivateKeyData;
            connection.Terminal.PrivateKeyFileName = privateKeyConnectionGenerated.Credentials.PrivateKeyFileName;
            connection.Terminal.PrivateKeyPassPhrase = privateKeyConnectionGenerated.Credentials.PrivateKeyPassPhrase;
            connection.Terminal.PrivateKeyPromptForPassPhrase =
                privateKeyConnectionGenerated.Credentials.PrivateKeyPromptForPassPhrase;
            if (!string.IsNullOrEmpty(privateKeyConnectionGenerated.Credentials.PrivateKeyOverrideUsername))
            {
                connection.HostUserName = privateKeyConnectionGenerated.Credentials.PrivateKeyOverrideUsername;
            }

            if (!string.IsNullOrEmpty(privateKeyConnectionGenerated.Credentials.PrivateKeyOverridePassword))
            {
                connection.HostPassword = privateKeyConnectionGenerated.Credentials.PrivateKeyOverridePassword;
            }
        }

        /// <summary>
        /// Like the other setters, this silently ignores a null connection.
        /// </summary>
        public override void SetHost(Connection connection, string host)
        {
            if ((connection == null))
            {
                return;
            }

            connection.Terminal.Host = host;
        }
        public override void SetHostDomain(Connection connection, string domain)
        {
            if ((connection == null))
            {
                return;
            }

            connection.Terminal.Domain = domain;
        }
        /// <summary>
        /// Returns false only when the connection is null. Otherwise the password is always stored.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if ((connection == null))
            {
                return false;
            }

            connection.Terminal.Password = password;
            return true;
        }
        public override void SetHostPort(Connection connection, int port)
        {
            if ((connection == null))
            {
                return;
            }
            //if no port, we prevent to override global port
            if (port < 0)
            {
                // SetHostWithPort passes -1 as the fallback to ExtractPort; if that value comes
                // back here, the stored port is kept. Zero is stored, and GetHostWithPort then
                // omits the port.
                return;
            }

            connection.Terminal.HostPort = port;
        }
        public override void SetHostUserName(Connection connection, string username)
        {
            if ((connection == null))
            {
                return;
            }

            connection.Terminal.Username = username;
        }

        public override void SetHostWithPort(Connection connection, string host)
        {
            // Host and port are set in two separate calls, each with its own null check, so the
            // host is trimmed of any port before it is stored.
            SetHost(connection,BusinessManager.HelperService.TrimPort(host));
            SetHostPort(connection,BusinessManager.HelperService.ExtractPort(host, -1));
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if ((connection == null))
            {
                return;
            }

            // Keys are stored only on SSHShell connections. Other connection types are ignored
            // without an error.
            if (connection.ConnectionType == ConnectionType.SSHShell)
            {
                connection.Terminal.SetPrivateKey(dataPrivateKey);
            }
        }
    }
}
