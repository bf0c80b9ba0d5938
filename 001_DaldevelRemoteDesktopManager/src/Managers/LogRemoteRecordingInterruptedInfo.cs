/*
 * Audit record for an interrupted recording. Its fixed text goes through FormatMessage, which adds
 * the private note on private connections.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class LogRemoteRecordingInterruptedInfo : LogConnectionInfo
	{
		public LogRemoteRecordingInterruptedInfo(Connection connection, string dataSourceId, string repositoryId) :base(connection, dataSourceId, repositoryId)
		{
			Message = FormatMessage(BusinessResources.ConnectionLogMessage_RecordingInterrupted, connection);
		}
	}
}
