/*
 * Company size brackets by user count, from UnKnown (0) to MoreThanFiftyUsers (6).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CompanySize
	{
		UnKnown = 0,
		OneUser = 1,
		FiveUsers = 2,
		TenUsers = 3,
		FifteenUsers = 4,
		FiftyUsers = 5,
		MoreThanFiftyUsers = 6
	}
}
