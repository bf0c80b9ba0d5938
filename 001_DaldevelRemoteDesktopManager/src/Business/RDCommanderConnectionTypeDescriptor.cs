/*
 * Registers the remote desktop commander kind under its resource name as a remote connection that
 * takes credentials, a credential repository and overrides.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the remote desktop commander kind.
    /// </summary>
    public class RDCommanderConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public RDCommanderConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_RDCommander, ConnectionType.RDCommander, SvgNames.RDP)
        {
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
