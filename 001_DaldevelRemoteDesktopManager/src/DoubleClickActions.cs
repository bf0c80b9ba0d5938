/*
 * What a double click selects: a template (0) or a sub-connection (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DoubleClickActions
	{
		SelectTemplate = 0,
		SelectSubConnection = 1
	}
}
