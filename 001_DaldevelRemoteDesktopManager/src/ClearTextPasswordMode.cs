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
		// Names that the callers use and that none of the members above stands for.
		Disabled,
		FromDataSource,
		FromMemory
	}
}
