/*
 * Which monitor to use; Primary and Secondary are 0 and 1, while First through Sixth are 5 to 10.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DisplayMonitor
	{
		Primary = 0,
		Secondary = 1,
		Current = 2,
		Configured = 3,
		Default = 4,
		First = 5,
		Second = 6,
		Third = 7,
		Fourth = 8,
		Fifth = 9,
		Sixth = 10
	}
}
