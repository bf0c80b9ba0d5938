namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// None is 0. Embedded is 3.
	/// </summary>
	public enum ConnectionOverrideMode
	{
		None = 0,
		UserSpecific = 1,
		LocalMachineSpecific = 2,
		Embedded = 3,
		// Names that the callers use and that none of the members above stands for.
		ConnectionSettings,
		CurrentSettings
	}
}
