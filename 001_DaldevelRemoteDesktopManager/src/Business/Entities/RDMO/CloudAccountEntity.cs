/*
 * An AccountInfoEntity with an added string Id, marked for model generation on Desktop, Tablet and
 * WebBrowser device types.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
    [AngularModelGenerator(Includes = new[] { DeviceType.Desktop, DeviceType.Tablet, DeviceType.WebBrowser })]
	public class CloudAccountEntity : AccountInfoEntity
	{
		public CloudAccountEntity()
		{ }

		public string Id
		{
			get;
			set;
		}
	}
}
