/*
 * BRAROVAN editions; the attribute's Includes list holds 0, the value of None.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator(Includes = new int[] { 0 })]
	public enum BRAROVANEdition
	{
		None,
		Team,
		Enterprise,
		Platinum
	}
}
