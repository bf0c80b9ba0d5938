/*
 * Describes a remote-control connection type whose host, domain, user name and password are all
 * read from and written to the connection's Radmin settings object. Setters do nothing when given
 * a null connection, and PrepareCustomOpen sets full-control mode before a custom open.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class RadminConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string APPLICATION_FILE_NAME = "radmin.exe";
        public const string APPLICATION_NAME = "Radmin Viewer";
        public const string PROCESS_NAME = "radmin";

        public RadminConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_Radmin, ConnectionType.Radmin, SvgNames.Radmin)
        {
            // Credentials and the credential repository are supported, but connection overrides
            // are turned off.
            SupportCredentials = true;
            SupportConnectionOverrides = false;
            SupportCustomOpen = true;
            SupportCredentialRepository = true;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            InitLocalizedResources();
        }

        public override string GetHost(Connection connection)
        {
            return connection.Radmin.Host;
        }

        public override string GetHostDomain(Connection connection)
        {
            return connection.Radmin.Domain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.Radmin.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.Radmin.Username;
        }

        public override OpenedConnection[] GetOpenedConnections()
        {
            // Open sessions are found by process name, which is the same text as PROCESS_NAME.
            return GetOpenedConnectionsFromProcess("radmin");
        }

        public override bool PrepareCustomOpen(Connection connection)
        {
            // The mode is written onto the connection itself, so it is still set to full control
            // after the open.
            connection.Radmin.Mode = RadminMode.FullControl;
            return true;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection != null)
            {
                connection.Radmin.Host = host;
            }
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection != null)
            {
                connection.Radmin.Domain = domain;
            }
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            // False is returned only for a null connection; otherwise the password is stored and
            // true is returned.
            if (connection == null)
            {
                return false;
            }

            connection.Radmin.Password = password;
            return true;
        }

        public override void SetHostUserName(Connection connection, string username)
        {
            if (connection != null)
            {
                connection.Radmin.Username = username;
            }
        }

        private void InitLocalizedResources()
        {
        }
    }
}
