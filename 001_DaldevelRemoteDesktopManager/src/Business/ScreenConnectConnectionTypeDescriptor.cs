/*
 * Marks its connection type as deprecated and makes CanOpen return false for every connection,
 * while the capability flags still describe credential, override and host repository support.
 */
using Daldevel.RemoteDesktopManager.Business.Importers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ScreenConnectConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public ScreenConnectConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_ScreenConnect, ConnectionType.ScreenConnect, SvgNames.ScreenConnect)
        {
            SupportConnectionOverrides = true;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;

            IsDeprecated = true;
        }

        public override bool CanOpen(Connection connection)
        {
            // The connection is not looked at, so no entry of this type can be opened.
            return false;
        }
    }
}
