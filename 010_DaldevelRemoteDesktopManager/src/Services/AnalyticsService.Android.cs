/*
 * Implements IAnalyticsService with empty method bodies, so recording a credential connection
 * event, whether by connection or by credential type string, has no effect.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Common;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class AnalyticsService : IAnalyticsService
    {
        public string ServiceName => nameof(AnalyticsService);
        public void AddCredentialConnectionEvent(Connection connection)
        {
        }

        public void AddCredentialConnectionEvent(string credentialType)
        {
        }
    }
}
