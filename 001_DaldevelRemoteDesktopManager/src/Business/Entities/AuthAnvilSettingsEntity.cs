/*
 * Data holder for a host name and a site identifier.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	public class AuthAnvilSettingsEntity
	{
		public AuthAnvilSettingsEntity()
		{

		}

		public string HostName { get; set; }

		public string SiteId { get; set; }
	}
}
