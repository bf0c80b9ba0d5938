/*
 * How an installer is downloaded: Default, WebClient or FileStream, numbered 0 to 2.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DownloadInstallerMode
	{
		Default,
		WebClient,
		FileStream
	}
}
