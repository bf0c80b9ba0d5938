/*
 * Outcomes of a directory services call: Unknown is 0, Ok is 1, and the error cases are 2 to 5.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DirectoryServicesResultStatus
	{
		Unknown = 0,
		Ok = 1,
		NullParams = 2,
		PrincipalNotFound = 3,
		PrincipalServerDownException = 4,
		DirectoryServicesCOMException = 5
	}
}
