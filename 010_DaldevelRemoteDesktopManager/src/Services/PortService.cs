/*
 * Forwards random-port requests to PortManager, passing all seven arguments in the same order.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class PortService : IPortService
    {
        public string ServiceName => nameof(PortService);

        /// <summary>
        /// The defaults (10000 to 65535, all three port classes excluded, no custom list, no in-use
        /// check) apply only to calls compiled against this class rather than the interface.
        /// </summary>
        public int RandomPort(int fromValue = 10000, int toValue = 65535, bool excludeWellKnownPorts = true, bool excludeRegisteredPorts = true, bool excludeSessionsPorts = true, int[] excludedCustomPorts = null, bool checkPortInUse = false)
        {
            return PortManager.RandomPort(fromValue, toValue, excludeWellKnownPorts, excludeRegisteredPorts, excludeSessionsPorts, excludedCustomPorts, checkPortInUse);
        }
    }
}
