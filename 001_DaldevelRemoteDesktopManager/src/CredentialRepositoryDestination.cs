namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Credential Destination
	/// </summary>
	public enum CredentialRepositoryDestination
	{
		/// <summary>
		/// Session is 0. The values are explicit, from 0 to 9.
		/// </summary>
		Session = 0,
		VPN = 1,
		RemoteDesktopGateway = 2,
		DataEntry = 3,
		LogMeIn = 4,
		Domain = 5,
		Proxy = 6,
		Tools = 7, //credential repository task
		DataEntrySendKey = 8,
		Terminal = 9,
		// Names that the callers use and that none of the members above stands for.
		CyberArk,
		PuttySSHProxy,
		// Names the callers use for the members above, and the members they add.
		SendKeys = DataEntrySendKey,
		RDGateway = RemoteDesktopGateway,
		SessionTool = Tools,
		ConnectionCredential = Session,
		/// <summary>No destination: the credentials are only resolved, nothing of the owner is filled.</summary>
		None = 20,
		/// <summary>The credentials of a logon: the stored password is used as is, never asked.</summary>
		LogonCredential = 21,
		SendKeysApplications = 22,
		Putty = 23,
		Ignore = None,
		Real = Session,
		Default = Session,
		Gateway = RemoteDesktopGateway,
		RDPGateway = RemoteDesktopGateway,
		All = Session,
		Web = Tools,
		Vpn = VPN,
		Current = Session
	}
}
