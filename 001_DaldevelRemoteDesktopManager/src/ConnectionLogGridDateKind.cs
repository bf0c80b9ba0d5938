/*
 * Date display kinds for the log grid; the attribute's Includes list holds 0, the value of
 * OriginalTime.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator(Includes = new int[] { 0 })]
	public enum ConnectionLogGridDateKind
	{
		OriginalTime = 0,
		UtcToLocalTime = 1,
		Utc = 2,
		Custom = 3
	}
}
