/*
 * Whether an entry's text color comes from its status (0) or is a custom color (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionForeColorStyle
	{
		Status = 0,
		Custom = 1
	}
}
