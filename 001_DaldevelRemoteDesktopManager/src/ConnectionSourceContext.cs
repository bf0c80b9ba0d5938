/*
 * Where a connection was opened from, numbered from Default (0) to AdvancedSearch (4).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionSourceContext
	{
		Default,
		Dashboard,
		Virtual,
		PrivateVault,
		AdvancedSearch
	}
}
