/*
 * Records an audit entry for a newly added connection. Its message is the add-connection resource
 * text, formatted with that connection by the inherited FormatMessage helper.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    public class LogConnectionAddedInfo : LogConnectionInfo
    {
        public LogConnectionAddedInfo(Connection connection, string dataSourceId, string repositoryId)
            : base(connection, dataSourceId, repositoryId)
        {
            this.Message = this.FormatMessage(BusinessResources.ConnectionLogMessage_AddConnection, connection);
        }
    }
}
