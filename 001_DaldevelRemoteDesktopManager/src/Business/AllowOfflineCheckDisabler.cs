/*
 * Turns the shared OfflineManager.AllowOfflineCheck flag off while an instance lives, so wrapping
 * work in a using block suspends the check until Dispose.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class AllowOfflineCheckDisabler : IDisposable
    {
        public AllowOfflineCheckDisabler()
        {
            OfflineManager.AllowOfflineCheck = false;
        }

        public void Dispose()
        {
            // Sets true rather than restoring the earlier value.
            OfflineManager.AllowOfflineCheck = true;
        }
    }
}
