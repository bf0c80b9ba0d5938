/*
 * Views of the entry list, numbered from EntryList (0) to PrivateVault (4).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionViewMode
	{
		EntryList = 0,
		Custom = 1,
		Running = 2,
		Favorites = 3,
		PrivateVault = 4
	}
}
