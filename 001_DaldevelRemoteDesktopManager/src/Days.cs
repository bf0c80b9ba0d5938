/*
 * Weekday bit flags from Monday (0x01) to Sunday (0x40); Monday | Friday gives 0x11.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	[Flags]
	public enum Days
	{
		Monday = 0x01,
		Tuesday = 0x02,
		Wednesday = 0x04,
		Thursday = 0x08,
		Friday = 0x010,
		Saturday = 0x020,
		Sunday = 0x040,
	}
}
