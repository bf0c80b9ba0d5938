/*
 * Records an audit entry for a deleted connection. Its message is the delete-connection resource
 * text, formatted with that connection by the inherited FormatMessage helper.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    public class LogConnectionDeletedInfo : LogConnectionInfo
    {
        public LogConnectionDeletedInfo(Connection connection, string dataSourceId, string repositoryId)
            : base(connection, dataSourceId, repositoryId)
        {
            this.Message = this.FormatMessage(BusinessResources.ConnectionLogMessage_DeleteConnection, connection);
        }
    }
}
