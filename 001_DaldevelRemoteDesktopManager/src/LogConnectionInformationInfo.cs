/*
 * Audit record with a caller-supplied informational message, formatted with the connection the
 * same way as LogConnectionInfo's message constructor.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
    public class LogConnectionInformationInfo : LogConnectionInfo
    {
        public LogConnectionInformationInfo(Connection connection, string dataSourceId, string repositoryId,
            string message)
            : base(connection, dataSourceId, repositoryId)
        {
            this.Message = this.FormatMessage(message, connection);
        }
    }
}
