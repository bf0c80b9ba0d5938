/*
 * Describes the ILO kind to the entry system: its resource name, ConnectionType.Ilo and the server
 * icon. It is filed under remote connections, with credentials, a credential repository and
 * connection overrides turned on.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the HP Integrated Lights Out console kind.
    /// </summary>
    public class ILOConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public ILOConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_Ilo, ConnectionType.Ilo, SvgNames.Server)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
