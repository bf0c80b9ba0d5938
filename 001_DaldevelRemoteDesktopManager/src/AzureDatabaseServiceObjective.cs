/*
 * Azure database service tiers, numbered in declared order from Basic (0) to P3 (7).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum AzureDatabaseServiceObjective
	{
		Basic,
		S0,
		S1,
		S2,
		S3,
		P1,
		P2,
		P3
	}
}
