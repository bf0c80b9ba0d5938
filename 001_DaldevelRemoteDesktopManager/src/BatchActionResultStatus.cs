namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Unknown is 0, so a result that is never set is neither Success nor Error.
	/// </summary>
	public enum BatchActionResultStatus
	{
		Unknown = 0,
		Success = 1,
		Error = 2,
		/// <summary>The entry was left as it was (the action does not apply to it).</summary>
		Skipped = 3
	}
}
