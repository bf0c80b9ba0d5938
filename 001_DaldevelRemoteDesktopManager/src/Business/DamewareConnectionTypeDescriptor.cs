/*
 * Describes the remote-control connection type named by its constants. Host, domain, user name and
 * password are stored in the connection's Dameware data, and open sessions are found by the
 * process name in PROCESS_NAME.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class DamewareConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
        /// <summary>
        /// Executable name, display name, relative default folder and process name for the external
        /// viewer; only PROCESS_NAME is used within this class.
        /// </summary>
        public const string APPLICATION_FILE_NAME = "DWRCC.exe";
        public const string APPLICATION_NAME = "DameWare Mini Remote Control";
        public const string DEFAULT_PATH = "SolarWinds\\DameWare Remote Support";
        public const string PROCESS_NAME = "dwrcc";

		public DamewareConnectionTypeDescriptor()
			: base(Properties.BusinessResources.ConnectionType_Dameware, ConnectionType.Dameware, SvgNames.Dameware)
		{
			this.SupportEmbedded = true;
            this.SupportConnectionOverrides = true;
            // Read once when the descriptor is built, so a later change in HostTypeManager is not
            // reflected here.
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
        }

        public override string GetHost(Connection connection)
        {
            return connection.Dameware.Host;
        }

        public override string GetHostDomain(Connection connection)
        {
            return connection.Dameware.Domain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.Dameware.Password;
        }

        /// <summary>
        /// Lets the base class build the list from the process named by PROCESS_NAME.
        /// </summary>
        public override OpenedConnection[] GetOpenedConnections()
        {
            return base.GetOpenedConnectionsFromProcess(PROCESS_NAME);
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
            {
                return;
            }

            connection.Dameware.Host = host;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.Dameware.Domain = domain;
        }

        /// <summary>
        /// Stores the value and always reports success.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
		{            
            connection.Dameware.Password = password;
            return true;
		}

		public override void SetHostUserName(Connection connection, string userName)
		{
            connection.Dameware.UserName = userName;
		}
	}
}
