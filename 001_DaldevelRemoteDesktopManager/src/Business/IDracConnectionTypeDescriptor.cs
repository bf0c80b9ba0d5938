/*
 * Describes the iDRAC kind to the entry system: its resource name, ConnectionType.IDrac and the
 * server icon. It is filed under remote connections, with credentials, a credential repository and
 * connection overrides turned on.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the Dell iDRAC console kind.
    /// </summary>
    public class IDracConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public IDracConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_IDrac, ConnectionType.IDrac, SvgNames.Server)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
