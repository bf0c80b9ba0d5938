/*
 * Where the tab close buttons show; Default is 0 and None is the last value, 4.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CloseTabButton
	{
		Default,
		InActiveTabPage,
		InActiveTabPageAndOnMouseOver,
		InAllTabPage,
		None
	}
}
