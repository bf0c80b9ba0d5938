/*
 * Audit record for a free-text comment on a connection. Unlike its siblings, the comment is stored
 * as the message exactly as given, without FormatMessage.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    public class LogConnectionCommentInfo : LogConnectionInfo
    {
        public LogConnectionCommentInfo(Connection connection, string dataSourceId, string repositoryId, string comment)
            : base(connection, dataSourceId, repositoryId)
        {
            this.Message = comment;
        }
    }
}
