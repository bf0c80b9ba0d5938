/*
 * Describes the Telnet connection type. The constructor sets capability flags such as embedded
 * use, ping, network scan and session recording. The host accessors map generic host fields onto
 * the connection's Terminal settings, and no private key support is declared.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Core.Managers;
using RemoteDesktopManager.AddOn;


namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeTelnetConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// GetDefaultPort returns this for every connection, independent of the stored
        /// Terminal.HostPort.
        /// </summary>
        public const int TelnetDefaultPort = 23;

        public NativeTelnetConnectionTypeDescriptor() : base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.ConnectionType_Telnet, ConnectionType.Telnet, Managers.SvgNames.Telnet)
        {
            SupportEmbedded = true;
            // External launching is turned off explicitly, while SupportLogCloseExternal is still
            // set to Automatic.
            SupportExternal = false;
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            SupportPreConnect = true;
            SupportNoCredentialLogon = true;
            SupportPing = true;
            SupportNetworkScan = true;
            SupportSessionRecording = true;
            IsGeneral = true;
        }

        public override string[] Keywords
        {
            get { return new string[] { Properties.Resources.keywordConnectionTypeGeneral, Properties.Resources.keywordFamilyNative}; }
        }

        public override int GetDefaultPort(Connection connection)
        {
            return TelnetDefaultPort;
        }

        /// <summary>
        /// The getters dereference connection and Terminal without null checks, so callers must
        /// pass a non-null connection.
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
        /// For example, host "router" with port 23 gives "router:23". A port of 0 or less gives
        /// "router", with no colon.
        /// </summary>
        public override string GetHostWithPort(Connection connection)
        {
            var port = GetHostPort(connection);
            var portStr = port > 0 ? ":" + port : string.Empty;
            return this.GetHost(connection) + portStr;
        }

        public override string GetParameter(Connection connection)
        {
            return GetHostWithPort(connection);
        }

        /// <summary>
        /// The setters return early on a null connection. SetHostPassword reports that case by
        /// returning false.
        /// </summary>
        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;
            connection.Terminal.Host= host;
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

        /// <summary>
        /// A negative port is ignored and the previous value is kept. A port of 0 is accepted.
        /// </summary>
        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
                return;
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
    }
}
