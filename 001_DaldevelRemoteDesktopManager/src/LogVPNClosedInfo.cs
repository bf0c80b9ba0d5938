/*
 * A connection log record saying that an entry's VPN was closed.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    public class LogVPNClosedInfo : LogConnectionInfo
    {
        public LogVPNClosedInfo(Connection connection, string dataSourceId, string repositoryId)
            : base(connection, dataSourceId, repositoryId)
        {
            // Set after the base constructor has run, so it replaces any message the base sets.
            this.Message = BusinessResources.ConnectionLogMessage_CloseVPN;
        }
    }
}
