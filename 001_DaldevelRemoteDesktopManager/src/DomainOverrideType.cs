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
		UpnUsername,
		// Names that the callers use and that none of the members above stands for.
		UseMetaInformationDomain
	}
}
