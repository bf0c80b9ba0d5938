/*
 * What a data entry's login field holds, numbered from Username (0) to Other (5).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DataEntryLoginType
	{
		Username = 0,
		Email = 1,
		UsernameOrEmail = 2,
		Number = 3,
		WindowsUserName = 4,
		Other = 5
	}
}
