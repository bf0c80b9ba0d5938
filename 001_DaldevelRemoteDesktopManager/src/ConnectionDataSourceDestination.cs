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
		CustomsOnly,
		Local,
		Offline,
		// Names a notification uses for the members above.
		Repository = DataSource,
		Vault = PrivateVault,
		UserHome = Default
	}
}
