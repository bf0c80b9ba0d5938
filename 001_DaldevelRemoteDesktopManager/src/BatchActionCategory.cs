namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// General is 0, the category for an unset action. Template is 4.
	/// </summary>
	public enum BatchActionCategory
	{
		General = 0,

		Web = 1,
		ConvertTo = 2,
		Extractors = 3,
		Template = 4,
		// Names the refactoring actions use for the member above.
		Create = ConvertTo,
		Refactor = ConvertTo,
		Refactoring = ConvertTo
	}
}
