/*
 * Audit record for checking an entry out. Its fixed checked-out text goes through FormatMessage,
 * which adds the private note on private connections.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class LogConnectionCheckedOutInfo : LogConnectionInfo
	{
		public LogConnectionCheckedOutInfo(Connection connection, string dataSourceId, string repositoryId) : base(connection, dataSourceId, repositoryId)
		{
		    Message = FormatMessage(BusinessResources.LogMessage_EntryCheckedOut, connection);
		}
	}
}
