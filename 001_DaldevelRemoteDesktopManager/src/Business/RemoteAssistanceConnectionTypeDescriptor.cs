/*
 * Describes the remote assistance connection type: credentials and the credential repository are
 * switched off, it has one search keyword, open sessions are found by process name, and the launch
 * parameter is the host from the connection's RemoteAssistance settings.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class RemoteAssistanceConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string APPLICATION_FILE_NAME = "msra.exe";
        public const string APPLICATION_NAME = "Microsoft Remote Assistance";
        public const string PROCESS_NAME = "msra";

        public RemoteAssistanceConnectionTypeDescriptor() : 
            base(BusinessResources.ConnectionType_RemoteAssistance, ConnectionType.RemoteAssistance, SvgNames.RemoteAssistance)
        {
            // With both flags false, this type carries no user name or password of its own.
            SupportCredentials = false;
            SupportCredentialRepository = false;
            InitLocalizedResources();
        }

        public override string[] Keywords
        {
            get
            {
                return
                new[]
                {
                    "windows"
                };
            }
        }

        public override OpenedConnection[] GetOpenedConnections()
        {
            // Matches the PROCESS_NAME constant.
            return GetOpenedConnectionsFromProcess("msra");
        }

        public override string GetParameter(Connection connection)
        {
            // Only the host is passed; no port or credentials go into the parameter.
            return connection.RemoteAssistance.Host;
        }

        private void InitLocalizedResources()
        {
        }
    }
}
