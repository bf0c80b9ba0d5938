/*
 * Audit record for checking an entry in. Its fixed checked-in text goes through FormatMessage,
 * which adds the private note on private connections.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class LogConnectionCheckedInInfo : LogConnectionInfo
	{
		public LogConnectionCheckedInInfo(Connection connection, string dataSourceId, string repositoryId) : base(connection, dataSourceId, repositoryId)
		{
		    Message = FormatMessage(BusinessResources.LogMessage_EntryCheckedIn, connection);
		}
	}
}
