namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// How a session's log entry is closed, reported separately for external and embedded sessions.
	/// </summary>
	public enum ConnectionLogCloseMode
	{
		Off,
		Automatic,
		Manual,
		// Names that the callers use and that none of the members above stands for.
		External,
		CloseChild
	}
}
