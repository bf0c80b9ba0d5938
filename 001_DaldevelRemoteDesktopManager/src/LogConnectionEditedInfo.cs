/*
 * Records an audit entry for an edited connection. Its message is the edit-connection resource
 * text, formatted with that connection by the inherited FormatMessage helper.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    public class LogConnectionEditedInfo : LogConnectionInfo
    {
        public LogConnectionEditedInfo(Connection connection, string dataSourceId, string repositoryId)
            : base(connection, dataSourceId, repositoryId)
        {
            this.Message = this.FormatMessage(BusinessResources.ConnectionLogMessage_EditConnection, connection);
        }
    }
}
