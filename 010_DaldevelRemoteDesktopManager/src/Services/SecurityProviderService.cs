/*
 * Lists the security providers known to SecurityProviderManager and creates one by name,
 * forwarding both to the manager. The array and the created provider come back just as the manager
 * returns them.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class SecurityProviderService : ISecurityProviderService
    {
        public ISecurityProvider[] Providers => SecurityProviderManager.Providers;

        public string ServiceName => nameof(SecurityProviderService);

        public ISecurityProvider CreateSecurityProvider(string securityProviderName)
        {
            return SecurityProviderManager.CreateSecurityProvider(securityProviderName);
        }
    }
}
