/*
 * Turns the go-offline prompt off for an object's lifetime: construction sets
 * Kernel.UIService.DisablePromptGoOffline and Dispose clears it, so it suits a using block.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GoOfflineDisabler: IDisposable
    {
        public GoOfflineDisabler()
        {
            Kernel.UIService.DisablePromptGoOffline = true;
        }

        public void Dispose()
        {
            Kernel.UIService.DisablePromptGoOffline = false;
        }
    }
}
