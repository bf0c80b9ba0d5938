namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// None is 0. Custom is 2 and sits beside plain ClearText.
	/// </summary>
	public enum ClearTextPasswordMode
	{
		None = 0,
		ClearText = 1,
		Custom = 2,
		FromDataSource,
		FromMemory,
		// The name the data source settings use for None.
		Never = None,
		Disabled = None
	}
}
