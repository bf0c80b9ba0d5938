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
		SessionHasBeenLocked = 3
	}
}
