/*
 * Groups of data entry templates, numbered in declared order from Social (0) to Store (5).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DataEntryTemplateGroup
	{
		Social,
		Banking,
		Email,
		Media,
		Business,
		Store
	}
}
