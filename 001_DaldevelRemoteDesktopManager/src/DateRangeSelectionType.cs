namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Before is 0, Between is 1 and After is 2.
	/// </summary>
	public enum DateRangeSelectionType
	{
		Before,
		Between,
		After,
		// Names the callers use for the members above, and the members they add.
		In = Between
	}
}
