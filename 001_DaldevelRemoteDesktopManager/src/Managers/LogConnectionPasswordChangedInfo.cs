/*
 * Audit record for a changed connection password. Its fixed password-changed text goes through
 * FormatMessage, which adds the private note on private connections.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	
	public class LogConnectionPasswordChangedInfo : LogConnectionInfo
	{
	    public LogConnectionPasswordChangedInfo(Connection connection, string dataSourceId, string repositoryId) : base(connection, dataSourceId, repositoryId)
		{
		    Message = FormatMessage(BusinessResources.ConnectionLogMessage_PasswordChanged, connection);
		}
	}
}
