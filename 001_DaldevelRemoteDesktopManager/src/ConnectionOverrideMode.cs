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
		Embedded = 3
	}
}
