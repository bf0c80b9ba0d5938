/*
 * Audit record for exporting a connection. The added-connection base first sets the add message.
 * This constructor then replaces it with the export resource text, a colon and the format's name.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    public class LogConnectionExportedInfo : LogConnectionAddedInfo
    {
        public LogConnectionExportedInfo(Connection connection, string dataSourceId, string repositoryId,
            LogConnectionExportedFormat format)
            : base(connection, dataSourceId, repositoryId)
        {
            this.Message = string.Format("{0}: {1}", BusinessResources.ConnectionLogMessage_ExportedConnection, format);
        }
    }
}
