/*
 * Data entry categories: General (0) or Other (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DataEntryCategory
	{
		General = 0,
		Other = 1
	}
}
