using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Audit record for opening a VPN on a connection. Its message is a fixed resource string, left
    /// unformatted, unlike the opened-session record.
    /// </summary>
    public class LogVPNOpenedInfo : LogConnectionInfo
    {
        public LogVPNOpenedInfo(Connection connection, string dataSourceId, string repositoryId)
            : base(connection, dataSourceId, repositoryId)
        {
            this.Message = BusinessResources.ConnectionLogMessage_OpenVPN;
        }
    }
}
