/*
 * Where captured command-line output goes: Default (0) or File (1).
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CommandLineCaptureOutputMode
	{
		Default = 0,
		File = 1
	}
}
