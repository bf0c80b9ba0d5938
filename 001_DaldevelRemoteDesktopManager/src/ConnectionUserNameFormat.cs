namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Default is 0. DomainBackslashUser is 1 and UserAtDomain is 2.
	/// </summary>
	public enum ConnectionUserNameFormat
	{
		Default = 0,
		DomainBackslashUser = 1,
		UserAtDomain = 2,
		User = 3,
		// Names the callers use for the members above, and the members they add.
		None = Default,
		FollowDaldevelPolicy = Default,
	}
}
