/*
 * Enumerates nine log-close modes; with no explicit values, Off is 0 and IntegratedAutomatically
 * is 8.
 */
namespace RemoteDesktopManager.AddOn
{
	public enum ConnectionLogCloseMode
	{
		Off,
		Automatic,
		Manual,
		None,
		External,
		Session,
		CloseChild,
		ProcessName,
		IntegratedAutomatically
	}
}
