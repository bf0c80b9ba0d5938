namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Default is 0. PrivateVault is 2.
	/// </summary>
	public enum ConnectionDataSourceDestination
	{
		Default,
		DataSource,
		PrivateVault,
		// Names that the callers use and that none of the members above stands for.
		CustomsOnly,
		Local,
		Offline
	}
}
