using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteManagement
{
    public static class WmiManager
    {
        # region Methods
        /// <summary>
        /// Always false, whatever ids are passed.
        /// </summary>
        public static bool ContainsCameraID(string ids)
        {
            return false;
        }

        /// <summary>
        /// The device has no WMI to list its cameras by, so the list holds one empty id.
        /// </summary>
        public static string[] GetHumanInterfaceDeviceCameras()
        {
            return GetEmptyIds();
        }
        # endregion

        #region Private Methods
        /// <summary>
        /// Returns an array with one empty string in it, not an empty array.
        /// </summary>
        internal static string[] GetEmptyIds()
        {
            return ExtensionUtils.ToSingleArray<string>(string.Empty);
        }
        #endregion
    }
}
