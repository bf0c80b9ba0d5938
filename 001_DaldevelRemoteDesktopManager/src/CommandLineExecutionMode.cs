/*
 * Command-line run modes; Ssh has no explicit value and follows Capture as 3.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CommandLineExecutionMode
	{
		Default = 0,
		KeepOpen = 1,
		Capture = 2,
		Ssh,
	}
}
