/*
 * Forwards quick-connect requests to QuickConnectManager and returns its bool result.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class QuickConnectService : IQuickConnectService
    {
        public string ServiceName => nameof(QuickConnectService);

        public bool QuickConnect(QuickConnectParameter parameter)
        {
            // The full name pins the call to Services.Managers.QuickConnectManager, since the
            // Managers namespace is imported as well.
            return Daldevel.RemoteDesktopManager.Services.Managers.QuickConnectManager.QuickConnect(parameter);
        }
    }
}
