/*
 * Which overrides apply to connection settings: None (0), Local (1), User (2) or Both (3).
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum ConnectionSettingOverrideMode
	{
		None = 0,
		Local = 1,
		User = 2,
		Both = 3
	}
}
