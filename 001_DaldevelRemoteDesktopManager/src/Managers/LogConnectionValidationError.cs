/*
 * Audit record for a failed validation. It stores the caller's error message as given, with no
 * private-connection note.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class LogConnectionValidationError : LogConnectionInfo
	{
		public LogConnectionValidationError(Connection connection, string dataSourceId, string repositoryId, string errorMessage) : base(connection, dataSourceId, repositoryId)
		{
			Message = errorMessage;
		}
	}
}
