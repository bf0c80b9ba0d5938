/*
 * The five custom field slots, numbered 0 to 4, each one less than the number in its name.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CustomFields
	{
		CustomField1 = 0,
		CustomField2 = 1,
		CustomField3 = 2,
		CustomField4 = 3,
		CustomField5 = 4
	}
}
