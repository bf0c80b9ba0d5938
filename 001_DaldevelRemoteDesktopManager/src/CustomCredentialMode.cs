/*
 * Custom credential sources: PowerShell (0) or Link (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CustomCredentialMode
	{
		PowerShell = 0,
		Link = 1
	}
}
