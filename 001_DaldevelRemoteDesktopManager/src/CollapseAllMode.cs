/*
 * How far collapse all goes: everything except the roots (0), everything except the sessions root
 * (1), or everything (2).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CollapseAllMode
	{
		ExcludeRoots = 0,
		ExcludeSessionsRootOnly = 1,
		Full = 2
	}
}
