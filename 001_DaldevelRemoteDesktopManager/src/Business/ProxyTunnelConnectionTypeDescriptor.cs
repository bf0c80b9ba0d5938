/*
 * Registers the proxy tunnel kind under its resource name and icon, and turns on credentials, the
 * credential repository and connection overrides.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Descriptor for the proxy tunnel kind.
    /// </summary>
    public class ProxyTunnelConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public ProxyTunnelConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_ProxyTunnel, ConnectionType.ProxyTunnel, SvgNames.ProxyTunnel)
        {
            // Filed under Other rather than with the remote connections.
            ConnectionCategory = ConnectionCategory.Other;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;
        }
    }
}
