using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Audit record for adding a shortcut. The inherited added-connection constructor first sets a
    /// formatted add message, which this constructor replaces with the fixed shortcut-added text.
    /// </summary>
    public class LogConnectionShortcutAddedInfo : LogConnectionAddedInfo
    {
        public LogConnectionShortcutAddedInfo(Connection connection, string dataSourceId, string repositoryId)
            : base(connection, dataSourceId, repositoryId)
        {
            this.Message = BusinessResources.ConnectionLogMessage_ShortcutAdded;
        }
    }
}
