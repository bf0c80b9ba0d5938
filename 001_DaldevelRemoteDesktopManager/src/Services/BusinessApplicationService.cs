/*
 * Exposes the current options object and the internet-connection flag. Each is read from its
 * Kernel service on every access rather than stored.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessApplicationService
    {
        public IOption Options
        {
            get
            {
                return Kernel.OptionService.Options;
            }
        }

        public bool IsInternetConnected
        {
            get
            {
                return Kernel.ApplicationService.IsInternetConnected;
            }
        }
    }
}
