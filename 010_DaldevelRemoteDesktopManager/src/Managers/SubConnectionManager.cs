using Android.OS;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.SharedMembers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class SubConnectionManager
    {
        /// <summary>
        /// The free edition never allows sub-entries; otherwise the data source setting decides,
        /// and Default counts as allowed.
        /// </summary>
        public static bool IsSupported
        {
            get
            {
                if (RegistrationManager.IsFreeEdition)
                    return false;

                if (ConnectionManager.DataSourceSettings.AllowSubConnection != DefaultBoolean.Default)
                    return ConnectionManager.DataSourceSettings.AllowSubConnection != DefaultBoolean.False;

                return true;
            }
        }
    }
}
