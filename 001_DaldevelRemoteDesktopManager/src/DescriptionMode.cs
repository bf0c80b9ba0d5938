/*
 * Formats of an entry description: Text, RTF, Url or Html, numbered 0 to 3.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DescriptionMode
	{
		Text = 0,
		RTF = 1,
		Url = 2,
		Html = 3
	}
}
