namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Implicit numbering: Default is 0 and UpnUsername is 3.
	/// </summary>
	public enum DomainOverrideType
	{
		Default,
		MachineName,
		CustomDomain,
		UpnUsername
	}
}
