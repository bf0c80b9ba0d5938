/*
 * Thin static access to Lucid settings held by OptionManager: the device key kept in the sensitive
 * options, and refresh tokens stored per username in the general options.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class LucidManager
    {
        public static LucidDeviceKey GetDeviceKey()
        {
            return OptionManager.OptionSensitive.DeviceKey;
        }

        /// <summary>
        /// Creates and stores a new device key only when none exists, so repeated calls return the
        /// same stored instance.
        /// </summary>
        public static LucidDeviceKey GetOrSetDeviceKey()
        {
            if (OptionManager.OptionSensitive.DeviceKey == null)
                OptionManager.OptionSensitive.DeviceKey = new LucidDeviceKey();

            return OptionManager.OptionSensitive.DeviceKey;
        }

        public static string GetRefreshToken(string username)
        {
            return OptionManager.Options.GetLucidRefreshToken(username);
        }

        public static void AddRefreshToken(string username, string refreshToken)
        {
            OptionManager.Options.AddLucidRefreshToken(username, refreshToken);
        }

        public static void RemoveRefreshToken(string username)
        {
            OptionManager.Options.RemoveLucidRefreshToken(username);
        }
    }
}
