/*
 * Shows an error message through Kernel.UIService, always passing false as the second argument.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessUIService
    {
        public void ShowErrorMessage(string message)
        {
            Kernel.UIService.ShowErrorMessage(message, false);
        }
    }
}
