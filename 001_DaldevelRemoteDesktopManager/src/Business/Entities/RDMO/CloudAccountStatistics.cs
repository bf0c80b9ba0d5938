/*
 * Pairs an account id with an integer DataSourceOwned count; these start as null and 0.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
    [AngularModelGenerator(Includes = new[] { DeviceType.Desktop, DeviceType.WebBrowser })]
	public class CloudAccountStatistics
	{
		public CloudAccountStatistics()
		{
        }

		public string AccountId
		{
			get;
			set;
		}

		public int DataSourceOwned
        {
			get;
			set;
        }
	}
}
