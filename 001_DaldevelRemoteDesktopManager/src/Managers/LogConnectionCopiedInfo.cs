/*
 * Audit record for copying a connection. Its fixed copied text goes through FormatMessage, which
 * adds the private note on private connections.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class LogConnectionCopiedInfo : LogConnectionInfo
	{
		public LogConnectionCopiedInfo(Connection connection, string dataSourceId, string repositoryId) : base(connection, dataSourceId, repositoryId)
		{
			Message = FormatMessage(BusinessResources.ConnectionLogMessage_ConnectionCopied, connection);
		}
	}
}
