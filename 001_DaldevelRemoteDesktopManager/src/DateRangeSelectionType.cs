namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Before is 0, Between is 1 and After is 2.
	/// </summary>
	public enum DateRangeSelectionType
	{
		Before,
		Between,
		After
	}
}
