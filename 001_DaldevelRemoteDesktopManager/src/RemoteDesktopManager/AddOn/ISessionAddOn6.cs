/*
 * Adds an extra-large image and three dashboard image sizes to the IImage members inherited from
 * IAddOn.
 */
using Core.Graphics;

namespace RemoteDesktopManager.AddOn
{
	public interface ISessionAddOn6 : ISessionAddOn5
	{
		IImage DashboardLargeImage { get; }
		IImage DashboardSmallImage { get; }
		IImage DashboardXLargeImage { get; }
		IImage XLargeImage { get; }
	}
}
