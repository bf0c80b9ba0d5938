/*
 * Adds no members of its own, so every behaviour of the PAM dashboard connector descriptor comes
 * from ConnectionConnectorDescriptor.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Core;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BRAROVANPamDashboardConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public BRAROVANPamDashboardConnectionConnectorDescriptor()
        {
        }
    }
}
