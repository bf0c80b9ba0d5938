/*
 * Subclasses ConnectionConnectorDescriptor for Dameware without overriding anything, relying fully
 * on the base class.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DamewareConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public DamewareConnectionConnectorDescriptor()
        {
        }
    }
}
