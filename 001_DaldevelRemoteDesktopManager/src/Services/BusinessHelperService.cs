/*
 * Wraps host and port string helpers. Building, extracting and trimming ports call the static
 * BusinessHelper class, while URL extraction goes through Kernel.WebBrowserService.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessHelperService
    {
        /// <summary>
        /// The host with its port appended (host:port), as BusinessHelper writes it.
        /// </summary>
        public string BuildHost(string host, int port)
        {
            return Daldevel.RemoteDesktopManager.Business.BusinessHelper.BuildHost(host, port);
        }

        /// <summary>
        /// When the caller gives no default, -1 is sent to BusinessHelper.ExtractPort together with
        /// the address.
        /// </summary>
        public int ExtractPort(string address, int defaultValue = -1)
        {
            return Daldevel.RemoteDesktopManager.Business.BusinessHelper.ExtractPort(address, defaultValue);
        }

        public string ExtractUrl(string url)
        {
            return Kernel.WebBrowserService.ExtractUrl(url);
        }

        public string TrimPort(string address)
        {
            return Daldevel.RemoteDesktopManager.Business.BusinessHelper.TrimPort(address);
        }

    }
}
