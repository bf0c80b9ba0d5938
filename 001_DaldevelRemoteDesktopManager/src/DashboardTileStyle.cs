/*
 * Color styles for dashboard tiles, numbered from DarkBlue (0) to Yellow (9).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DashboardTileStyle
	{
		DarkBlue = 0,
		Blue = 1,
		DarkGreen = 2,
		LightBlue = 3,
		Green = 4,
		DarkGray = 5,
		LightGray = 6,
		Orange = 7,
		Red = 8,
		Yellow = 9
	}
}
