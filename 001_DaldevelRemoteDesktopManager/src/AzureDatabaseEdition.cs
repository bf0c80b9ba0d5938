/*
 * Azure database editions, numbered 0 to 2 in declared order, so reordering changes their numbers.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum AzureDatabaseEdition
	{
		Basic,
		Standard,
		Premium
	}
}
