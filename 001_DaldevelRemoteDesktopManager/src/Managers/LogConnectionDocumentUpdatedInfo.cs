/*
 * Audit record for an updated document, built on LogConnectionEditedInfo. Its fixed text goes
 * through FormatMessage, which tags private connections.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class LogConnectionDocumentUpdatedInfo : LogConnectionEditedInfo
	{
		public LogConnectionDocumentUpdatedInfo(Connection connection, string dataSourceId, string repositoryId) : base(connection, dataSourceId, repositoryId)
		{
			Message = FormatMessage(BusinessResources.LogMessage_DocumentUpdated, connection);
		}
	}
}
