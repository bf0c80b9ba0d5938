/*
 * States of a custom installer: Created (0), InProgress (1), Fail (2) or Success (3).
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CustomInstallerStatus
	{
		Created = 0,
		InProgress = 1,
		Fail = 2,
		Success = 3
	}
}
