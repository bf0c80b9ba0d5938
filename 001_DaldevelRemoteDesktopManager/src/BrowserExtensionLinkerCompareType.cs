/*
 * How the browser extension matches entries: Default (0), or a regex on the domain (1) or on the
 * full URL (2).
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum BrowserExtensionLinkerCompareType
	{
		Default = 0,
		RegexDomain = 1,
		RegexURL = 2
	}
}
