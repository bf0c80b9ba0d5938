/*
 * Declares the connector descriptor for CyberArk jump connections with no overrides, so everything
 * comes from ConnectionConnectorDescriptor.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkJumpConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public CyberArkJumpConnectionConnectorDescriptor()
        {
        }
    }
}
