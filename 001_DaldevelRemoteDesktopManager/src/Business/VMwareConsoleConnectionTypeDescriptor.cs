/*
 * Describes the VMware console connection type. The constructor sets its capability flags and the
 * virtualization category, and the overrides map host, user name and password onto the
 * connection's VMWare settings, so the server value serves as both the host and the parameter.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VMwareConsoleConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public VMwareConsoleConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_VMWareConsole, ConnectionType.VMWareConsole, SvgNames.VMWare)
        {
            SupportConnectionOverrides = true;
            SupportBuiltIn = true;
            SupportCredentials = true;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            SupportCredentialRepository = true;

            ConnectionCategory = ConnectionCategory.Virtualization;
        }

        public override string GetHost(Connection connection)
        {
            // Only GetHost and SetHost accept a null connection, returning null or doing nothing;
            // the other accessors read connection.VMWare directly and need a non-null connection.
            if (connection == null)
                return null;
            return connection.VMWare.Server;
        }

        public override string GetParameter(Connection connection)
        {
            return connection.VMWare.Server;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.VMWare.UserName;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.VMWare.UserName = userName;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.VMWare.Password;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            connection.VMWare.Password = password;
            // The password is stored as given in the VMWare settings, so this always reports
            // success.
            return true;
        }
        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;
            connection.VMWare.Server = host;
        }
    }
}
