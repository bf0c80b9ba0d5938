/*
 * Describes the VirtualBox connection type, with credentials and the credential repository both
 * turned off. Each connection is identified by its VirtualBox machine name, which becomes the
 * parameter, and open sessions are found by process name.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VirtualBoxConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string APPLICATION_NAME = "Oracle VirtualBox";
        public const string APPLICATION_FILE_NAME = "vboxmanage.exe";
        public const string PROCESS_NAME = "VirtualBox";

        public VirtualBoxConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_VirtualBox, ConnectionType.VirtualBox, SvgNames.VirtualBox)
        {
            SupportCredentials = false;
            SupportCredentialRepository = false;
            ConnectionCategory = ConnectionCategory.Virtualization;
            InstallationInfoListInit();
        }

        public override string[] Keywords => new[] { "manager", "hyper" };

        public override OpenedConnection[] GetOpenedConnections()
        {
            // The process searched for is PROCESS_NAME, which differs from APPLICATION_FILE_NAME,
            // so renaming one does not affect the other.
            return GetOpenedConnectionsFromProcess(PROCESS_NAME);
        }

        public override string GetParameter(Connection connection)
        {
            // The machine name alone is the parameter, and a null connection is not checked for
            // here.
            return connection.VirtualBox.MachineName;
        }

        private void InstallationInfoListInit()
        {
        }
    }
}
