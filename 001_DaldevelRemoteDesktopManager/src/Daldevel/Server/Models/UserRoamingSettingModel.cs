/*
 * Plain model that groups a setting string with its UserRoamingSettingType and a CacheID; the
 * constructor sets nothing, so all three start at their defaults.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Server.Models
{
    public class UserRoamingSettingModel
    {
        public UserRoamingSettingModel()
        {
        }
        public string CacheID { get; set; }
        public string Setting { get; set; }
        public RemoteDesktopManager.UserRoamingSettingType SettingType { get; set; }
    }
}
