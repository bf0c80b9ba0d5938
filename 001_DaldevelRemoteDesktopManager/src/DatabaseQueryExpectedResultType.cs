/*
 * Expected result of a database query: a SingleCommand (0) or a DataReport (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DatabaseQueryExpectedResultType
	{
		SingleCommand,
		DataReport
	}
}
