/*
 * Filter for custom installer searches: All (0), RDM (1) or PVM (2).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CustomInstallerSearchType
	{
		All = 0,
		RDM = 1,
		PVM = 2
	}
}
