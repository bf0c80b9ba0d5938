/*
 * Publishes cookie lookup as the "Cookies" service. Each URL goes to
 * CookiesManager.GetCookieContainer, which builds a new container per call.
 */
using System.Net;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class CookiesService : ICookiesService
    {
        public string ServiceName => "Cookies";

        public CookieContainer GetCookieContainer(string url)
        {
            return CookiesManager.GetCookieContainer(url);
        }
    }
}
