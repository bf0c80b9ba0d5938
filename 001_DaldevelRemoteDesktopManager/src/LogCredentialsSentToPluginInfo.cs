using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Audit record noting that a connection's credentials were sent to a plugin. The message is a
    /// fixed resource string and is not formatted with the connection.
    /// </summary>
    public class LogCredentialsSentToPluginInfo : LogConnectionInfo
    {
        public LogCredentialsSentToPluginInfo(Connection connection, string dataSourceId, string repositoryId)
            : base(connection, dataSourceId, repositoryId)
        {
            Message = BusinessResources.LogMessage_CredentialsSentToPlugin;
        }
    }
}
