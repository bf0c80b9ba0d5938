/*
 * Lists the update choices, numbered 0 to 3, from Default to Beta.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum AutoUpdateType
	{
		Default = 0,
		MajorOnly = 1,
		All = 2,
		Beta = 3
	}
}
