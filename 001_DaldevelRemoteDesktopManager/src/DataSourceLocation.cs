/*
 * Places in the window for data source information, numbered from Default (0) to None (4).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DataSourceLocation
	{
		Default,
		Statusbar,
		NavigationPanelBottom,
		NavigationPanelTop,
		None
	}
}
