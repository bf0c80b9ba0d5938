/*
 * Describes a remote desktop gateway as its own connection type. Its host and credential accessors
 * do not use separate gateway settings; they read and write the Gateway fields inside the
 * connection's RDP settings, so editing a gateway entry changes the same values an RDP connection
 * uses for its gateway. The type can be opened and embedded and supports the host and credential
 * repositories.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class GatewayConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public GatewayConnectionTypeDescriptor()
            : base(Properties.BusinessResources.ConnectionType_Gateway, ConnectionType.Gateway, Managers.SvgNames.Gateway)
        {
            SupportOpen = true;

            SupportExternal = false;
            SupportEmbedded = true;

            SupportHostRepository = Managers.HostTypeManager.IsRepositorySupported;

            SupportCredentials = true;
            SupportConnectionOverrides = true;
            SupportCredentialRepository = true;
            // Puts gateways in the general group of remote connection subcategories.
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
        }

        public override string[] Keywords => new string[] { "Gateway" };
        public override string GetHost(Connection connection)
        {
            return connection == null ? null : connection.RDP.GatewayHostname;
        }
        public override string GetHostDomain(Connection connection)
        {
            return connection == null ? null : connection.RDP.GatewayDomain;
        }
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection == null ? null : connection.RDP.GatewayPassword;
        }
        public override string GetHostUserName(Connection connection)
        {
            return connection == null ? null : connection.RDP.GatewayUserName;
        }

        /// <summary>
        /// Shows the gateway host name as the entry's parameter.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return connection.RDP.GatewayHostname;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;

            connection.RDP.GatewayHostname = host;
        }
        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;

            connection.RDP.GatewayDomain = domain;
        }
        /// <summary>
        /// Returns false when no connection is given, and true after the gateway password is
        /// written.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;

            connection.RDP.GatewayPassword = password;
            return true;
        }
        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.RDP.GatewayUserName = userName;
        }
    }
}
