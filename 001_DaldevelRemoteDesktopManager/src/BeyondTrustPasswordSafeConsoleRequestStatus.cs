namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Unknown is 0. Any status other than Approved is not an approval.
	/// </summary>
	public enum BeyondTrustPasswordSafeConsoleRequestStatus
	{
		Unknown = 0,
		NotApproved = 1,
		Approved = 2,
		SessionHasBeenLocked = 3,
		/// <summary>The request is sent and waits for approval.</summary>
		Pending = 4,
		/// <summary>Another user holds an active request on the account.</summary>
		Busy = 5
	}
}
