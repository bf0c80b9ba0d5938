/*
 * Who may use the clipboard: None (0), Admin (1), Editor (2) or All (3).
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum ClipboardAccess
	{
		None = 0,
		Admin = 1,
		Editor = 2,
		All = 3
	}
}
