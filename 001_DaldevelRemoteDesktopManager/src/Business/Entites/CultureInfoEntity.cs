/*
 * Plain data holder pairing a culture with a layout code and a display name.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entites
{
	[AngularModelGenerator]
	public class CultureInfoEntity
	{
		public CultureInfoEntity()
		{
		}

		public string Culture { get; set; }

		public string LayoutCode { get; set; }

		public string Name { get; set; }
	}
}
