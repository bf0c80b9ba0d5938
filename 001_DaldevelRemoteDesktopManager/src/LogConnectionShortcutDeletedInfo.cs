using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Audit record for deleting a shortcut. The inherited deleted-connection constructor first
    /// sets a formatted delete message, which this constructor replaces with the fixed
    /// shortcut-deleted text.
    /// </summary>
    public class LogConnectionShortcutDeletedInfo : LogConnectionDeletedInfo
    {
        public LogConnectionShortcutDeletedInfo(Connection connection, string dataSourceId, string repositoryId)
            : base(connection, dataSourceId, repositoryId)
        {
            this.Message = BusinessResources.ConnectionLogMessage_ShortcutDeleted;
        }
    }
}
