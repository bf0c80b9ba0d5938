/*
 * Adds no members to ConnectionConnectorDescriptor, so gateway connections use the inherited
 * connector handling.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Core;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GatewayConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public GatewayConnectionConnectorDescriptor()
        {
        }
    }
}
