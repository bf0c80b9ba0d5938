/*
 * Date and time formats: Default, US or Custom, numbered 0 to 2.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DateTimeFormatMode
	{
		Default,
		US,
		Custom
	}
}
