/*
 * Holds the four strings of a Duo configuration: API host name, user name, integration key and
 * secret key.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class DuoSettingsEntity
    {
        public DuoSettingsEntity() { }

        public string ApiHostname { get; set; }
        public string DuoUsername { get; set; }
        public string IntegrationKey { get; set; }
        public string SecretKey { get; set; }
    }
}
