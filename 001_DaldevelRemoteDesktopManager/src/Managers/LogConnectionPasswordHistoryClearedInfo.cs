/*
 * Audit record for clearing a connection's password history. Its fixed text goes through
 * FormatMessage, which adds the private note when the connection is private.
 */
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
	
	public class LogConnectionPasswordHistoryClearedInfo : LogConnectionInfo
	{
		public LogConnectionPasswordHistoryClearedInfo(Connection connection, string dataSourceId, string repositoryId) : base(connection, dataSourceId, repositoryId)
		{
		    Message = FormatMessage(BusinessResources.ConnectionLogMessage_PasswordHistoryCleared, connection);
		}
	}
}
