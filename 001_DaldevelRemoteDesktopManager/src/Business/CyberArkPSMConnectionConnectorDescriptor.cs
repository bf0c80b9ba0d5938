/*
 * Carries no members of its own; the PSM connector descriptor inherits all its behaviour from
 * ConnectionConnectorDescriptor.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkPSMConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public CyberArkPSMConnectionConnectorDescriptor()
        {
        }
    }
}
