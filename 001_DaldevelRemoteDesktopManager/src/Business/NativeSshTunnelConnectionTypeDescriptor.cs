/*
 * Describes the SSH tunnel connection type. The constructor sets its capability flags, and the
 * host accessors map the generic host, port, domain, user name and password onto the connection's
 * Terminal settings. Host-with-port text is built by appending ":port" only for a positive port,
 * and it is split back through the helper service's trim and extract calls. PreparePrivateKey
 * copies key material from a linked entry, a user vault entry or the personal default template
 * into Terminal. GetPrivateKey later reads the key from Terminal, and it and SetPrivateKey act
 * only on SSHTunnel connections.
 */
using Core.Managers;
using Daldevel.RemoteDesktopManager.Managers;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeSshTunnelConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// GetDefaultPort returns this for every connection. The port stored in Terminal.HostPort
        /// is separate and can be 0.
        /// </summary>
        public const int SSHDefaultPort = 22;

        /// <summary>
        /// SupportPrivateKey is turned on here and is not set on the Telnet descriptor. It matches
        /// the private key overrides further down.
        /// </summary>
        public NativeSshTunnelConnectionTypeDescriptor() : base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.ConnectionType_SSHTunnel, ConnectionType.SSHTunnel, Managers.SvgNames.SshTunnel)
        {
            SupportEmbedded = true;
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            SupportPreConnect = true;
            SupportNoCredentialLogon = true;
            SupportPrivateKey = true;
        }

        public override string[] Keywords
        {
            get { return new string[] { Properties.Resources.keywordConnectionTypeGeneral, Properties.Resources.keywordFamilyNative, Properties.Resources.keywordSsh }; }
        }

        public override int GetDefaultPort(Connection connection)
        {
            return SSHDefaultPort;
        }

        /// <summary>
        /// The getters dereference connection and Terminal without null checks, unlike the setters,
        /// so callers must pass a non-null connection.
        /// </summary>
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
        /// For example, host "srv" with port 2222 gives "srv:2222". A port of 0 or less gives just
        /// "srv", with no colon.
        /// </summary>
        public override string GetHostWithPort(Connection connection)
        {
            var port = GetHostPort(connection);
            var portStr = port > 0 ? ":" + port : string.Empty;
            return this.GetHost(connection) + portStr;
        }

        /// <summary>
        /// The parameter for this type is the same host:port text built above.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return GetHostWithPort(connection);
        }

        /// <summary>
        /// Returns null for a null connection or any type other than SSHTunnel; the unified,
        /// non-basic and basic VPN modes all read the key from Terminal.
        /// </summary>
        public override DataPrivateKey GetPrivateKey(Connection connection)
        {
            if (connection != null && 
                connection.ConnectionType == ConnectionType.SSHTunnel) 
            {

                if (connection.VPN.UseUnifiedVPN ||  
                    connection.VPN.Mode != VPNMode.None)
                {
                    return connection.Terminal.ToPrivateKey();
                }
                else
                {
                    return connection.Terminal.ToPrivateKey();
                }

            }
            return null;
        }

        /// <summary>
        /// The key source is chosen from Terminal.PrivateKeyType. Key types other than Link,
        /// PrivateVault and MyDefault leave the connection untouched. So does a Link or vault
        /// lookup that finds nothing, because it falls to the else branch, where the type is not
        /// MyDefault.
        /// </summary>
        public override void PreparePrivateKey(Connection connection)
        {
            if (connection == null)
                return;

            Connection linkedConnection = null;

            switch (connection.Terminal.PrivateKeyType)
            {
                case PrivateKeyType.Link:
                    // Link resolves the entry through the connection ID stored on this connection.
                    linkedConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.PrivateKeyConnectionID);
                    break;
                case PrivateKeyType.PrivateVault:
                    // PrivateVault searches the user vault with the stored search string. The ?.
                    // operator passes a null ID to FindConnection when the search returns nothing.
                    linkedConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(PrivateKeyManager.FindPrivateKeyInUserVault(connection.PrivateKeySearchString)?.ID);
                    break;
            }

            if (linkedConnection != null)
            {
                // For non-external credentials, the override applied below runs on the result of
                // Copy() rather than on the entry returned by FindConnection.
                if (!PrivateKeyManager.IsExternalCredential(linkedConnection))
                {
                    linkedConnection = linkedConnection.Copy();
                }

                // A linked entry with neither key data nor a key file is treated as a credential.
                // It is resolved against this connection for the Terminal destination, and only
                // its non-empty user name and password are written, so the Terminal key fields
                // stay as they were.
                if (System.String.IsNullOrEmpty(linkedConnection.Credentials.PrivateKeyData) && System.String.IsNullOrEmpty(linkedConnection.Credentials.PrivateKeyFileName))
                {
                    var templateCredential = CredentialTypeManager.ResolveCredentials(linkedConnection, connection, CredentialRepositoryDestination.Terminal, CredentialResolveMode.Resolve, true);

                    // If the credential does not resolve, the connection is left unchanged.
                    if ((templateCredential == null))
                        return;

                    if (!System.String.IsNullOrEmpty(templateCredential.UserName))
                        connection.HostUserName = templateCredential.UserName;

                    if (!System.String.IsNullOrEmpty(templateCredential.Password))
                        connection.HostPassword = templateCredential.Password;

                    return;
                }

                // Overrides are applied before the Credentials fields are read, so the copied
                // values reflect them.
                Kernel.ConnectionOverrideService.ApplyOverride(linkedConnection, OverrideMode.All);

                // PrivateKeyType is replaced with the linked entry's own type. A second call then
                // no longer sees Link or PrivateVault and stops at the MyDefault check.
                connection.Terminal.PrivateKeyType = linkedConnection.Credentials.PrivateKeyType;
                connection.Terminal.PrivateKeyData = linkedConnection.Credentials.PrivateKeyData;
                connection.Terminal.PrivateKeyFileName = linkedConnection.Credentials.PrivateKeyFileName;
                connection.Terminal.PrivateKeyPromptForPassPhrase = linkedConnection.Credentials.PrivateKeyPromptForPassPhrase;
                connection.Terminal.PrivateKeyPassPhrase = linkedConnection.Credentials.PrivateKeyPassPhrase;

                // The override user name and password replace the host credentials only when they
                // are non-empty. Empty values keep the existing ones.
                if (!System.String.IsNullOrEmpty(linkedConnection.Credentials.PrivateKeyOverrideUsername))
                    connection.HostUserName = linkedConnection.Credentials.PrivateKeyOverrideUsername;

                if (!System.String.IsNullOrEmpty(linkedConnection.Credentials.PrivateKeyOverridePassword))
                    connection.HostPassword = linkedConnection.Credentials.PrivateKeyOverridePassword;
            }
            else
            {

                // Only MyDefault falls back to the personal template. Every other type that
                // reaches this point returns with nothing changed.
                if (connection.Terminal.PrivateKeyType != PrivateKeyType.MyDefault)
                    return;

                // The template's fields are copied the same way as a linked entry's, but with no
                // Copy() or override step.
                var templateConnection = Kernel.TemplateService.CreateMyPersonalPrivateKey();

                connection.Terminal.PrivateKeyType = templateConnection.Credentials.PrivateKeyType;
                connection.Terminal.PrivateKeyData = templateConnection.Credentials.PrivateKeyData;
                connection.Terminal.PrivateKeyFileName = templateConnection.Credentials.PrivateKeyFileName;
                connection.Terminal.PrivateKeyPromptForPassPhrase = templateConnection.Credentials.PrivateKeyPromptForPassPhrase;
                connection.Terminal.PrivateKeyPassPhrase = templateConnection.Credentials.PrivateKeyPassPhrase;

                if (!System.String.IsNullOrEmpty(templateConnection.Credentials.PrivateKeyOverrideUsername))
                    connection.HostUserName = templateConnection.Credentials.PrivateKeyOverrideUsername;

                if (!System.String.IsNullOrEmpty(templateConnection.Credentials.PrivateKeyOverridePassword))
                    connection.HostPassword = templateConnection.Credentials.PrivateKeyOverridePassword;
            }
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;
            connection.Terminal.Host = host;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;
            connection.Terminal.Domain = domain;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;
            connection.Terminal.Password = password;
            return true;
        }

        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
                return;
            // A negative port is ignored and the previous port is kept. A port of 0 is stored.
            if (port < 0)
                return;
            connection.Terminal.HostPort = port;
        }

        public override void SetHostUserName(Connection connection, string username)
        {
            if (connection == null)
                return;
            connection.Terminal.Username = username;
        }

        /// <summary>
        /// The helper service splits the text into host and port. If the extracted port is
        /// negative, the host is still replaced but the old port stays.
        /// </summary>
        public override void SetHostWithPort(Connection connection, string host)
        {
            SetHost(connection, Managers.BusinessManager.HelperService.TrimPort(host));
            SetHostPort(connection, Managers.BusinessManager.HelperService.ExtractPort(host));
        }

        public override void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
            if (connection == null)
                return;
            // Keys are stored only for SSHTunnel connections, mirroring the type check in
            // GetPrivateKey.
            if (connection.ConnectionType != ConnectionType.SSHTunnel) 
                return;
            connection.Terminal.SetPrivateKey(dataPrivateKey);
        }
    }
}
