/*
 * Audit record for an updated attachment. The caller's message goes through FormatMessage, so a
 * private connection's message gets the private note.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class LogConnectionAttachmentUpdatedInfo : LogConnectionEditedInfo
	{
		public LogConnectionAttachmentUpdatedInfo(Connection connection, string dataSourceId, string repositoryId, string message) : base(connection, dataSourceId, repositoryId)
		{
			Message = FormatMessage(message, connection);
		}
	}
}
